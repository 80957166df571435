/*
 * Lists the operation phases, numbered 1 to 5, which the user information wrapper translates to
 * the runtime's phases by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("C4E3C408-08E4-4e8a-970F-F72AD4862E6A")]
    public enum UnityOperationPhaseEnum
    {
        engineering = 1,
        commissioning = 2,
        runtime = 3,
        notSupported = 4,
        service = 5
    };
}
