/*
 * Declares the COM-side log listener object, which the runtime-frame code casts to the runtime's
 * listener type.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    //external IUnityInfoInterface object interface
    [ComVisible(true)]
    [Guid("069EC30F-F5E7-4fe5-B3FA-ADB09072720C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnitytLogEventListenerInterface
    {
        void Dispose();
    }
}
