/*
 * Declares what a runtime-frame instance is inside this assembly: the COM interface and
 * IDisposable, whose Dispose releases the frame by force.
 */
using System;

namespace Zallanex.Electric.Unity
{
    internal interface IUnityRuntimeFrameInstance : IUnityRuntimeFrameWrapper, IDisposable
    {
    }
}
