/*
 * The log listener handed to the runtime: each log entry goes on to the tool's listener, through
 * LogEvent_2 when it carries parameters, its type mapped to UnityLogEventTypeEnum by name.
 */
using System;

using OEMFDTContainer.Runtime.Callbacks;

namespace Zallanex.Electric.Unity
{
    class UnityLogEventListenerInstance : IUnitytLogEventListenerInterface, ILogEventListener
    {
        readonly IUnityLogEventListenerWrapper m_unitylogeventlistenerobject;

        public UnityLogEventListenerInstance( IUnityLogEventListenerWrapper unitylogeventlistenerobject )
        {
            m_unitylogeventlistenerobject = unitylogeventlistenerobject;
        }

        public void LogEvent( LogEventTypeEnum eventType, string eventSource, string message )
        {
            m_unitylogeventlistenerobject.LogEvent( ConvertLogEventTypeEnum( eventType ), eventSource, message );
        }

        public void LogEvent( LogEventTypeEnum eventType, string eventSource, string message, string parameters )
        {
            m_unitylogeventlistenerobject.LogEvent_2( ConvertLogEventTypeEnum( eventType ), eventSource, message, parameters );
        }

        public void Dispose()
        {
        }

        static UnityLogEventTypeEnum ConvertLogEventTypeEnum( LogEventTypeEnum eventType )
        {
            return (UnityLogEventTypeEnum)Enum.Parse( typeof( UnityLogEventTypeEnum ), eventType.ToString() );
        }
    }
}
