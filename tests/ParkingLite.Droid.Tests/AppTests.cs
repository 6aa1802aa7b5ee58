/*
 * Runs against the device that AppFixture has set up and started once. The tests check the
 * Styleable ids, the registered Android services, the debug switch and Loggly posting, the
 * device-info strings with UniqueId's fallbacks, and a keychain round trip. Tests that change the
 * serial or standard output put them back in finally blocks.
 */
namespace ParkingLite.Droid.Tests {
    
    
    /// <summary>
    /// Joining the App collection makes xUnit build AppFixture once, before the first of these
    /// tests, and run them one at a time rather than in parallel.
    /// </summary>
    [Xunit.Collection("App")]
    public class AppTests {
        
        [Xunit.Fact]
        public void StyleableHoldsTheGeneratedIds() {
            Xunit.Assert.Equal(new int[] { 16842931 }, ParkingLite.Droid.Resource.Styleable.ActionBarLayout);
            Xunit.Assert.Equal(new int[] { 16842960, 16842994, 16842995 }, ParkingLite.Droid.Resource.Styleable.ViewStubCompat);
        }
        
        [Xunit.Fact]
        public void StartRegistersTheAndroidServices() {
            Xunit.Assert.IsType<ParkingLite.Droid.Helpers.AndroidDeviceInfo>(Xamarin.Forms.DependencyService.Get<ParkingLite.Helpers.IDeviceInfo>());
            Xunit.Assert.IsType<ParkingLite.Droid.Helpers.AndroidKeyChain>(Xamarin.Forms.DependencyService.Get<ParkingLite.Helpers.IKeyChain>());
        }
        
        [Xunit.Fact]
        public void DiagnosticsFollowTheDebugLevelAndPostErrorsToLoggly() {
            // Start-up leaves the flag off, so Serilog rejects Debug.
            Xunit.Assert.False(ParkingLite.Analytics.Metrics.Current.DebugLevelOn);
            Xunit.Assert.False(Serilog.Log.IsEnabled(Serilog.Events.LogEventLevel.Debug));
            ParkingLite.Analytics.Metrics.Current.DebugLevelOn = true;
            Xunit.Assert.True(Serilog.Log.IsEnabled(Serilog.Events.LogEventLevel.Debug));
            Xunit.Assert.False(Serilog.Log.IsEnabled(Serilog.Events.LogEventLevel.Verbose));
            ParkingLite.Analytics.Metrics.Current.DebugLevelOn = false;
            Xunit.Assert.False(Serilog.Log.IsEnabled(Serilog.Events.LogEventLevel.Debug));

            System.IO.TextWriter standardOutput = System.Console.Out;
            System.IO.StringWriter output = new System.IO.StringWriter();
            System.Console.SetOut(output);
            try {
                Serilog.Log.Information("Space found");
                Serilog.Log.Error("Payment refused");
                // Flushing forces the batched events out now; without it the batch could be posted
                // after output is restored.
                Serilog.Log.CloseAndFlush();
            }
            finally {
                System.Console.SetOut(standardOutput);
            }
            string[] post = output.ToString().Split(System.Environment.NewLine, System.StringSplitOptions.RemoveEmptyEntries);
            // Two lines mean one header and one event: only the Error reached the Loggly sink, not
            // the Information event.
            Xunit.Assert.Equal(2, post.Length);
            // The tag joins raw Build values with hyphens after "ParkingLite-V1-Android". The
            // model appears as "galaxy s10", not DeviceInfo's "Galaxy S10", followed by the serial
            // and the manufacturer.
            Xunit.Assert.Equal("POST https://logs-01.loggly.com:443/bulk/YOUR_LOGGLY_CUSTOMER_TOKEN/tag/ParkingLite-V1-Android-galaxy s10-R58M12ABC-samsung/", post[0]);
            Xunit.Assert.Equal("Payment refused", System.Text.Json.JsonDocument.Parse(post[1]).RootElement.GetProperty("RenderedMessage").GetString());
        }
        
        [Xunit.Fact]
        public void DeviceInfoGivesTheDevicesIdentity() {
            ParkingLite.Helpers.IDeviceInfo deviceInfo = Xamarin.Forms.DependencyService.Get<ParkingLite.Helpers.IDeviceInfo>();
            Xunit.Assert.Equal(ParkingLite.Droid.Tests.AppFixture.Serial, deviceInfo.UniqueId);
            // string.GetHashCode is randomised per process in .NET, so the expected PhoneId is
            // computed in this process rather than written as a number.
            Xunit.Assert.Equal(ParkingLite.Droid.Tests.AppFixture.Serial.GetHashCode().ToString(), deviceInfo.PhoneId);
            // The raw values "galaxy s10" and "samsung" come back with each word capitalised.
            Xunit.Assert.Equal("Galaxy S10", deviceInfo.Model);
            Xunit.Assert.Equal("Samsung", deviceInfo.Manufacturer);
            Xunit.Assert.Equal("Android-Samsung", deviceInfo.PlatformName);
            Xunit.Assert.Equal("10-API29", deviceInfo.PlatformVersion);
            Xunit.Assert.Equal("1", deviceInfo.AppInternalVersion);
            Xunit.Assert.Equal("1.0", deviceInfo.AppUserVersion);
        }
        
        [Xunit.Fact]
        public void UniqueIdFallsBackFromSerialToAndroidIdToGuid() {
            Android.Content.ContentResolver resolver = Android.App.Application.Context.ContentResolver;
            try {
                Android.Provider.Settings.Secure.PutString(resolver, "android_id", "9f3c2a7b");
                Xunit.Assert.Equal(ParkingLite.Droid.Tests.AppFixture.Serial, new ParkingLite.Droid.Helpers.AndroidDeviceInfo().UniqueId);
                Android.OS.Build.Serial = "unknown";
                // Serial "unknown" counts as none, so android_id is used, upper-cased: "9f3c2a7b"
                // becomes "9F3C2A7B".
                Xunit.Assert.Equal("9F3C2A7B", new ParkingLite.Droid.Helpers.AndroidDeviceInfo().UniqueId);
                Android.Provider.Settings.Secure.PutString(resolver, "android_id", null);
                // With neither value, UniqueId is 32 lowercase hex digits, the shape of a Guid in
                // "N" format.
                Xunit.Assert.Matches("^[0-9a-f]{32}$", new ParkingLite.Droid.Helpers.AndroidDeviceInfo().UniqueId);
            }
            finally {
                // Other tests in the collection expect the fixture's serial, so it is restored
                // even when an assertion fails.
                Android.OS.Build.Serial = ParkingLite.Droid.Tests.AppFixture.Serial;
            }
        }
        
        [Xunit.Fact]
        public void KeyChainKeepsGivesBackAndDeletesThePassword() {
            ParkingLite.Helpers.IKeyChain keyChain = Xamarin.Forms.DependencyService.Get<ParkingLite.Helpers.IKeyChain>();
            string keyFile = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), Android.App.Application.Context.PackageName + ".keychain");
            keyChain.SetPasswordKeyChain("Sesame-4711");
            Xunit.Assert.Equal("Sesame-4711", keyChain.GetPasswordKeyChain());
            // The file must not hold the password as plain text.
            Xunit.Assert.DoesNotContain("Sesame-4711", System.IO.File.ReadAllText(keyFile));
            keyChain.DeletePasswordKeyChain();
            Xunit.Assert.Null(keyChain.GetPasswordKeyChain());
        }
    }
}
