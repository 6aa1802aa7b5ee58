/*
 * On creation the activity runs Android's base handler, then the Xamarin.Forms set-up, diagnostics
 * named "ParkingLite", and the dependency registrations that shared code resolves later.
 */
namespace ParkingLite.Droid {
    
    
    public class MainActivity : Android.App.Activity {
        
        protected override void OnCreate(Android.OS.Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            ParkingLite.Droid.Startup.DebugDiagnostics.Init("ParkingLite");
            ParkingLite.Droid.Startup.DependencySetup.Init();
        }
    }
}
