// Stand-in for Serilog.Sinks.Loggly (not served by NuGet here; the Loggly service cannot be reached from these machines):
// it batches events with Serilog's own batching and makes each batch into the bulk post that the sink sends, built from
// the Loggly settings, but writes that post to standard output instead of sending it.
namespace Serilog {
    
    
    public static class LoggerConfigurationLogglyExtensions {
        
        // The buffer file's settings, the event size limit, the message handler and the failure callback serve a sink
        // that sends over the network and keeps what it could not send; this one writes each post at once, and takes them as given.
        public static Serilog.LoggerConfiguration Loggly(this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration, Serilog.Events.LogEventLevel restrictedToMinimumLevel, int batchPostingLimit, System.TimeSpan? period, System.IFormatProvider formatProvider, string bufferBaseFilename, long? bufferFileSizeLimitBytes, long? eventBodyLimitBytes, Serilog.Core.LoggingLevelSwitch controlLevelSwitch, long? retainedInvalidPayloadsLimitBytes, int? retainedFileCountLimit, global::Loggly.Config.ILogglyConfig logglyConfig, bool? bufferFileShared, System.TimeSpan? bufferRetentionPeriod, System.Net.Http.HttpMessageHandler messageHandler, System.Action<System.Exception> failureCallback) {
            Serilog.Configuration.BatchingOptions batchingOptions = new Serilog.Configuration.BatchingOptions() {
                    BatchSizeLimit = batchPostingLimit};
            if (period.HasValue) {
                batchingOptions.BufferingTimeLimit = period.Value;
            }
            Serilog.Sinks.Loggly.LogglySink sink = new Serilog.Sinks.Loggly.LogglySink(logglyConfig ?? global::Loggly.Config.LogglyConfig.Instance, formatProvider);
            return loggerConfiguration.Sink(sink, batchingOptions, restrictedToMinimumLevel, controlLevelSwitch);
        }
    }
}
namespace Serilog.Sinks.Loggly {
    
    
    public class LogglySink : Serilog.Core.IBatchedLogEventSink {
        
        private readonly global::Loggly.Config.ILogglyConfig config;
        
        private readonly Serilog.Formatting.Json.JsonFormatter formatter;
        
        public LogglySink(global::Loggly.Config.ILogglyConfig config, System.IFormatProvider formatProvider) {
            this.config = config;
            this.formatter = new Serilog.Formatting.Json.JsonFormatter("", true, formatProvider);
        }
        
        public System.Threading.Tasks.Task EmitBatchAsync(System.Collections.Generic.IReadOnlyCollection<Serilog.Events.LogEvent> batch) {
            System.IO.StringWriter post = new System.IO.StringWriter();
            post.WriteLine("POST {0}://{1}:{2}/bulk/{3}/tag/{4}/", this.config.Transport.LogTransport.ToString().ToLowerInvariant(), this.config.Transport.EndpointHostname, this.config.Transport.EndpointPort, this.config.CustomerToken, string.Join(",", this.config.TagConfig.Tags.ConvertAll(tag => tag.Value)));
            foreach (Serilog.Events.LogEvent logEvent in batch) {
                this.formatter.Format(logEvent, post);
                post.WriteLine();
            }
            System.Console.Out.Write(post.ToString());
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
