/*
 * Implements IMetrics with plain stored flags, so setting DebugLevelOn affects nothing beyond this
 * object.
 */
namespace ParkingLite.Analytics {
    
    
    public class AppCenterAnalytics : ParkingLite.Analytics.IMetrics {
        
        public bool Active {
            get;
            set;
        }
        
        public bool DebugLevelOn {
            get;
            set;
        }
    }
}
