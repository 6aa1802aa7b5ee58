namespace ParkingLite.Droid.Tests {
    
    
    // The jobs share static state (the device's values, Serilog's Log.Logger, LogglyConfig.Instance, DependencyService):
    // every test runs in this one collection, after the emulated device has launched MainActivity once.
    [Xunit.CollectionDefinition("App")]
    public class AppCollection : Xunit.ICollectionFixture<ParkingLite.Droid.Tests.AppFixture> {
    }
    
    
    public class AppFixture {
        
        public const string Serial = "R58M12ABC";
        
        public AppFixture() {
            Android.OS.Build.Model = "galaxy s10";
            Android.OS.Build.Manufacturer = "samsung";
            Android.OS.Build.Brand = "samsung";
            Android.OS.Build.Serial = Serial;
            Android.OS.Build.VERSION.Release = "10";
            Android.OS.Build.VERSION.Sdk = "29";
            new Android.App.Instrumentation().CallActivityOnCreate(new ParkingLite.Droid.MainActivity(), null);
        }
    }
}
