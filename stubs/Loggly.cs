// Stand-in for loggly-csharp (not served by NuGet here): the Loggly settings that the Loggly sink stand-in posts with.
namespace Loggly.Config {
    
    
    public interface ILogglyConfig {
        
        string CustomerToken {
            get;
            set;
        }
        
        string ApplicationName {
            get;
            set;
        }
        
        Loggly.Config.TransportConfiguration Transport {
            get;
        }
        
        Loggly.Config.TagConfiguration TagConfig {
            get;
        }
    }
    
    
    public class LogglyConfig : Loggly.Config.ILogglyConfig {
        
        public static Loggly.Config.ILogglyConfig Instance {
            get;
        } = new Loggly.Config.LogglyConfig();
        
        public string CustomerToken {
            get;
            set;
        }
        
        public string ApplicationName {
            get;
            set;
        }
        
        public Loggly.Config.TransportConfiguration Transport {
            get;
        } = new Loggly.Config.TransportConfiguration();
        
        public Loggly.Config.TagConfiguration TagConfig {
            get;
        } = new Loggly.Config.TagConfiguration();
    }
    
    
    public class TransportConfiguration {
        
        public string EndpointHostname {
            get;
            set;
        }
        
        public int EndpointPort {
            get;
            set;
        }
        
        public Loggly.Config.LogTransport LogTransport {
            get;
            set;
        }
    }
    
    
    public class TagConfiguration {
        
        public System.Collections.Generic.List<Loggly.ApplicationNameTag> Tags {
            get;
        } = new System.Collections.Generic.List<Loggly.ApplicationNameTag>();
    }
    
    
    public enum LogTransport {
        
        /// <summary>
        /// Only Https is declared here; loggly-csharp's own enum also has syslog transports.
        /// </summary>
        Https,
    }
}
namespace Loggly {
    
    
    public class ApplicationNameTag {
        
        public string Formatter {
            get;
            set;
        }
        
        public string Value {
            get {
                return string.Format(this.Formatter, Loggly.Config.LogglyConfig.Instance.ApplicationName);
            }
        }
    }
}
