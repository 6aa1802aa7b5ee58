/*
 * Contract for a metrics or logging backend whose debug level can be switched.
 */
namespace ParkingLite.Analytics {
    
    
    public interface IMetrics {
        
        bool DebugLevelOn {
            get;
            set;
        }
    }
}
