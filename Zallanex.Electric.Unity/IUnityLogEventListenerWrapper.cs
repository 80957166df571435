/*
 * Declares the callback the tool implements to receive log entries from the runtime. The second
 * method adds a parameters string and has a distinct name because COM dispatch identifies members
 * by name, so two members cannot share one.
 */
using System;
using System.Runtime.InteropServices;

using OEMFDTContainer.Runtime.Callbacks;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("42268617-2DCF-48e1-A86A-9FE4AA9EB62B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnityLogEventListenerWrapper
    {
        [DispId(1)]
        void LogEvent(UnityLogEventTypeEnum eventType, string eventSource, string message);

        [DispId(2)]
        void LogEvent_2(UnityLogEventTypeEnum eventType, string eventSource, string message, string parameters);
    };
}
