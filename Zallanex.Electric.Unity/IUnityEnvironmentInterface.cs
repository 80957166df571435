/*
 * Declares the COM-side environment object, which Start casts to the runtime's environment type.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    //external IUnityEnvironment object interface

    [ComVisible( true )]
    [Guid( "40E53041-A464-430f-AED7-04431E09E57F" ), InterfaceType( ComInterfaceType.InterfaceIsDual )]
    public interface IUnityEnvironmentInterface
    {
        void Dispose();
    }
}
