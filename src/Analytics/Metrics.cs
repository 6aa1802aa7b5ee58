/*
 * Fans one debug switch out to several backends. CreateInstance wraps the given list in a new
 * Metrics and publishes it as Current, which stays null until then and is replaced by each later
 * call. Each set of DebugLevelOn keeps the value and copies it to every backend in the list.
 */
namespace ParkingLite.Analytics {
    
    
    public class Metrics : ParkingLite.Analytics.IMetrics {
        
        private readonly System.Collections.Generic.List<ParkingLite.Analytics.IMetrics> metrics;
        
        private bool debugLevelOn;
        
        private Metrics(System.Collections.Generic.List<ParkingLite.Analytics.IMetrics> metrics) {
            this.metrics = metrics;
        }
        
        public static ParkingLite.Analytics.Metrics Current {
            get;
            private set;
        }
        
        public bool DebugLevelOn {
            // Reports the last value set here, not what the backends hold.
            get {
                return this.debugLevelOn;
            }
            set {
                this.debugLevelOn = value;
                foreach (ParkingLite.Analytics.IMetrics metric in this.metrics) {
                    metric.DebugLevelOn = value;
                }
            }
        }
        
        public static void CreateInstance(System.Collections.Generic.List<ParkingLite.Analytics.IMetrics> metrics) {
            ParkingLite.Analytics.Metrics.Current = new ParkingLite.Analytics.Metrics(metrics);
        }
    }
}
