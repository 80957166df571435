/*
 * Lists the log entry kinds passed to LogEvent, with explicit values from 1 to 6 for COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("D9897C38-D74F-4a0f-AD5F-1ECB1DC1223E")]
    public enum UnityLogEventTypeEnum
    {
        fdtInfo = 1,
        info = 2,
        warning = 3,
        error = 4,
        exception = 5,
        intern = 6
    };
}
