/*
 * Ties the debug flag to a Serilog level switch: construction keeps the switch and runs the logger
 * start-up action once. On means Debug, and off means Information.
 */
namespace ParkingLite.Analytics {
    
    
    public class SerilogDiagnostics : ParkingLite.Analytics.IMetrics {
        
        private readonly Serilog.Core.LoggingLevelSwitch levelSwitch;
        
        public SerilogDiagnostics(System.Action startLogger, Serilog.Core.LoggingLevelSwitch levelSwitch) {
            this.levelSwitch = levelSwitch;
            startLogger();
        }
        
        public bool DebugLevelOn {
            get {
                // Any other level, Verbose included, reads as off.
                return (this.levelSwitch.MinimumLevel == Serilog.Events.LogEventLevel.Debug);
            }
            set {
                this.levelSwitch.MinimumLevel = value ? Serilog.Events.LogEventLevel.Debug : Serilog.Events.LogEventLevel.Information;
            }
        }
    }
}
