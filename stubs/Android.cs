// Stand-in for Android (Mono.Android): these machines have no Android device or runtime. It holds only the members that
// the app calls, plus the setters through which the host (the example, the tests) plays the device's part. The installed
// app's package name and versions come from its AndroidManifest.xml beside the program, as Android reads them from the APK.
namespace Android.App {
    
    
    public static class Application {
        
        public static Android.Content.Context Context {
            get;
        } = new Android.Content.Context();
    }
    
    
    public class Activity : Android.Content.Context {
        
        /// <summary>
        /// OnCreate does nothing here. Android's Activity.OnCreate sets up the activity, and
        /// Android throws SuperNotCalledException when an override does not call it.
        /// </summary>
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) {
        }
        
        internal void PerformCreate(Android.OS.Bundle icicle) {
            this.OnCreate(icicle);
        }
    }
    
    
    public class Instrumentation {
        
        public void CallActivityOnCreate(Android.App.Activity activity, Android.OS.Bundle icicle) {
            activity.PerformCreate(icicle);
        }
    }
}
namespace Android.Content {
    
    
    public class Context {
        
        private static readonly Android.Content.PM.PackageManager InstalledPackage = new Android.Content.PM.PackageManager(System.IO.Path.Combine(System.AppContext.BaseDirectory, "AndroidManifest.xml"));
        
        private static readonly Android.Content.ContentResolver Resolver = new Android.Content.ContentResolver();
        
        public string PackageName {
            get {
                return InstalledPackage.PackageName;
            }
        }
        
        public Android.Content.PM.PackageManager PackageManager {
            get {
                return InstalledPackage;
            }
        }
        
        public Android.Content.ContentResolver ContentResolver {
            get {
                return Resolver;
            }
        }
    }
    
    
    public class ContentResolver {
    }
}
namespace Android.Content.PM {
    
    
    public class PackageManager {
        
        private readonly System.Xml.Linq.XElement manifest;
        
        internal PackageManager(string manifestPath) {
            this.manifest = System.Xml.Linq.XDocument.Load(manifestPath).Root;
        }
        
        internal string PackageName {
            get {
                return this.manifest.Attribute("package").Value;
            }
        }
        
        public Android.Content.PM.PackageInfo GetPackageInfo(string packageName, int flags) {
            // Android throws PackageManager.NameNotFoundException for a package that is not
            // installed; this stub throws ArgumentException instead and ignores the flags.
            if (packageName != this.PackageName) {
                throw new System.ArgumentException("Package not installed: " + packageName);
            }
            System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
            return new Android.Content.PM.PackageInfo() {
                    VersionCode = int.Parse(this.manifest.Attribute(android + "versionCode").Value),
                    VersionName = this.manifest.Attribute(android + "versionName").Value};
        }
    }
    
    
    public class PackageInfo {
        
        public int VersionCode {
            get;
            set;
        }
        
        public string VersionName {
            get;
            set;
        }
    }
}
namespace Android.OS {
    
    
    public class Bundle {
    }
    
    
    public static class Build {
        
        public static string Model {
            get;
            set;
        }
        
        public static string Serial {
            get;
            set;
        }
        
        public static string Manufacturer {
            get;
            set;
        }
        
        public static string Brand {
            get;
            set;
        }
        
        public static class VERSION {
            
            public static string Release {
                get;
                set;
            }
            
            public static string Sdk {
                get;
                set;
            }
        }
    }
}
namespace Android.Provider {
    
    
    public static class Settings {
        
        public static class Secure {
            
            private static readonly System.Collections.Generic.Dictionary<string, string> Values = new System.Collections.Generic.Dictionary<string, string>();
            
            public static string GetString(Android.Content.ContentResolver resolver, string name) {
                string value;
                return Values.TryGetValue(name, out value) ? value : null;
            }
            
            /// <summary>
            /// Any caller can store any name here, null included. On Android, writing secure
            /// settings needs the WRITE_SECURE_SETTINGS permission, which ordinary apps are not
            /// granted.
            /// </summary>
            public static void PutString(Android.Content.ContentResolver resolver, string name, string value) {
                Values[name] = value;
            }
        }
    }
}
namespace Android.Runtime {
    
    
    public static class ResourceIdManager {
        
        // Android maps a library's resource ids to the app's here; a stand-in with no resources has nothing to map.
        public static void UpdateIdValues() {
        }
    }
}
