/*
 * Runs the Android app once on emulated device values and prints what its shared services report.
 * It fills in the build values and android_id, then launches MainActivity so that start-up
 * registers the services. After that it reads the device info, stores, reads and deletes a
 * password through the keychain, and logs two events.
 */
namespace ParkingLite.Droid.Example {
    
    
    // Does Android's part: an emulated device launches MainActivity, then the app is used as its shared code uses it.
    public static class Program {
        
        public static void Main(string[] args) {
            // These are set before the activity starts because start-up reads them; the Loggly tag
            // that the tests check carries raw Build values such as the model and serial.
            Android.OS.Build.Model = "sdk_gphone64_x86_64";
            Android.OS.Build.Manufacturer = "Google";
            Android.OS.Build.Brand = "google";
            Android.OS.Build.Serial = "unknown";
            Android.OS.Build.VERSION.Release = "13";
            Android.OS.Build.VERSION.Sdk = "33";
            // With Serial "unknown", as here, the tests expect UniqueId to fall back to this
            // android_id, upper-cased.
            Android.Provider.Settings.Secure.PutString(Android.App.Application.Context.ContentResolver, "android_id", "3f2a9c1b7d4e8a60");
            new Android.App.Instrumentation().CallActivityOnCreate(new ParkingLite.Droid.MainActivity(), null);

            ParkingLite.Helpers.IDeviceInfo deviceInfo = Xamarin.Forms.DependencyService.Get<ParkingLite.Helpers.IDeviceInfo>();
            System.Console.WriteLine("UniqueId: " + deviceInfo.UniqueId);
            System.Console.WriteLine("PhoneId: " + deviceInfo.PhoneId);
            System.Console.WriteLine("Model: " + deviceInfo.Model);
            System.Console.WriteLine("Manufacturer: " + deviceInfo.Manufacturer);
            System.Console.WriteLine("PlatformName: " + deviceInfo.PlatformName);
            System.Console.WriteLine("PlatformVersion: " + deviceInfo.PlatformVersion);
            System.Console.WriteLine("AppInternalVersion: " + deviceInfo.AppInternalVersion);
            System.Console.WriteLine("AppUserVersion: " + deviceInfo.AppUserVersion);

            ParkingLite.Helpers.IKeyChain keyChain = Xamarin.Forms.DependencyService.Get<ParkingLite.Helpers.IKeyChain>();
            // The password comes from the first command-line argument, so the program needs one.
            keyChain.SetPasswordKeyChain(args[0]);
            System.Console.WriteLine("Password: " + keyChain.GetPasswordKeyChain());
            keyChain.DeletePasswordKeyChain();
            System.Console.WriteLine("Password after delete: " + (keyChain.GetPasswordKeyChain() ?? "(none)"));

            Serilog.Log.Information("Example started");
            Serilog.Log.Error("Example failed: {Reason}", "no parking space free");
            // Disposing the logger makes batched events get written before the process ends.
            Serilog.Log.CloseAndFlush();
        }
    }
}
