// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android), which needs Android's runtime: Forms.Init
// gives Xamarin.Forms the platform services that DependencyService asks for. Only those are served; the rest, which draw
// and run the UI on a device, throw NotSupportedException.
namespace Xamarin.Forms {
    
    
    public static class Forms {
        
        /// <summary>
        /// Both arguments are ignored and only the platform services are set. Xamarin.Forms' own
        /// Init also keeps the activity as its context and sets up renderers and resources.
        /// </summary>
        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle) {
            Xamarin.Forms.Device.PlatformServices = new Xamarin.Forms.AndroidPlatformServices();
        }
    }
    
    
    internal class AndroidPlatformServices : Xamarin.Forms.Internals.IPlatformServices {
        
        public string RuntimePlatform {
            get {
                return Xamarin.Forms.Device.Android;
            }
        }
        
        public System.Reflection.Assembly[] GetAssemblies() {
            return System.AppDomain.CurrentDomain.GetAssemblies();
        }
        
        public bool IsInvokeRequired {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        public Xamarin.Forms.OSAppTheme RequestedTheme {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        public void BeginInvokeOnMainThread(System.Action action) {
            throw new System.NotSupportedException();
        }
        
        public Xamarin.Forms.Internals.Ticker CreateTicker() {
            throw new System.NotSupportedException();
        }
        
        public string GetHash(string input) {
            throw new System.NotSupportedException();
        }
        
        public string GetMD5Hash(string input) {
            throw new System.NotSupportedException();
        }
        
        public double GetNamedSize(Xamarin.Forms.NamedSize size, System.Type targetElementType, bool useOldSizes) {
            throw new System.NotSupportedException();
        }
        
        public Xamarin.Forms.Color GetNamedColor(string name) {
            throw new System.NotSupportedException();
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetStreamAsync(System.Uri uri, System.Threading.CancellationToken cancellationToken) {
            throw new System.NotSupportedException();
        }
        
        public Xamarin.Forms.Internals.IIsolatedStorageFile GetUserStoreForApplication() {
            throw new System.NotSupportedException();
        }
        
        public void OpenUriAction(System.Uri uri) {
            throw new System.NotSupportedException();
        }
        
        public void StartTimer(System.TimeSpan interval, System.Func<bool> callback) {
            throw new System.NotSupportedException();
        }
        
        public void QuitApplication() {
            throw new System.NotSupportedException();
        }
        
        public Xamarin.Forms.SizeRequest GetNativeSize(Xamarin.Forms.VisualElement view, double widthConstraint, double heightConstraint) {
            throw new System.NotSupportedException();
        }
    }
}
