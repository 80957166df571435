/*
 * Declares the COM view of a four-part version number, whose objects GetValidOperationPhase casts
 * to the runtime's FDTVersion.
 */
using System;
using System.Runtime.InteropServices;

using OEMFDTContainer.Runtime;
using OEMFDTContainer.Runtime.Callbacks;

using Zallanex.Electric.Unity.Properties;

namespace Zallanex.Electric.Unity
{
    [ComVisible( true )]
    [Guid( "4D17892B-AFAB-4c1f-9628-A3F17F74CE16" ), InterfaceType( ComInterfaceType.InterfaceIsDual )]
    public interface IUnityFdtVersionWrapper
    {
        void Dispose();

        int Major { get; }
        int Minor { get; }
        int Release { get; }
        int Build { get; }

    };
}
