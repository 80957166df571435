/*
 * Part of the FDT container runtime stand-in: what the runtime's caller hands in, the environment
 * naming the DTM catalog file and the listener receiving log entries.
 */
namespace OEMFDTContainer.Runtime.Callbacks
{
    public enum LogEventTypeEnum
    {
        fdtInfo,
        info,
        warning,
        error,
        exception,
        intern
    }

    public interface IEnvironment
    {
        string DTMCatalogFile { get; }
    }

    public interface ILogEventListener
    {
        void LogEvent( LogEventTypeEnum eventType, string eventSource, string message );

        void LogEvent( LogEventTypeEnum eventType, string eventSource, string message, string parameters );
    }
}
