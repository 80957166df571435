/*
 * Lists the catalog access modes; values are implicit (0 to 2) and mapped to the runtime by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible( true )]
    [Guid( "67333142-62AB-4a35-922A-D0E463AA662E" )]
    public enum UnityDataAccessModeEnum
    {
        read,
        readwrite,
        exclusive
    };
}
