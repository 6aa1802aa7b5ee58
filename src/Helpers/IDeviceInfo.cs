/*
 * Read-only strings about the device and the installed app, resolved per platform through
 * DependencyService. The tests expect Android's implementation to give, for example, "10-API29"
 * for release 10 on SDK 29.
 */
namespace ParkingLite.Helpers {
    
    
    public interface IDeviceInfo {
        
        string UniqueId {
            get;
        }
        
        string Model {
            get;
        }
        
        string Manufacturer {
            get;
        }
        
        string PlatformName {
            get;
        }
        
        string PlatformVersion {
            get;
        }
        
        string PhoneId {
            get;
        }
        
        string AppUserVersion {
            get;
        }
        
        string AppInternalVersion {
            get;
        }
    }
}
