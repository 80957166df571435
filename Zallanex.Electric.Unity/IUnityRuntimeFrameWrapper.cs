/*
 * Declares the COM interface for one runtime-frame instance: start it, open the catalog in a
 * chosen access mode, and dispose it.
 */
using System;
using System.Runtime.InteropServices;

using OEMFDTContainer.Runtime;
using OEMFDTContainer.Runtime.Callbacks;

using Zallanex.Electric.Unity.Properties;

namespace Zallanex.Electric.Unity
{
    //This interface defines the public properties and methods of the UnityRuntimeFrameInstance ComVisible Wrapper Class.
    [ComVisible( true )]
    [Guid( "0B3BFBAB-DCAF-4d99-8D0D-D6CE403C1D71" ), InterfaceType( ComInterfaceType.InterfaceIsDual )]
    public interface IUnityRuntimeFrameWrapper
    {
        /// <summary>
        /// The flag is forwarded to the runtime's DisposeRequest.
        /// </summary>
        void Dispose( bool bforce );

        void Start(
            IUnityEnvironmentInterface environment,
            IUnityUserInformationInstance userInfo,
            IUnitytLogEventListenerInterface logEventListener );


        /// <summary>
        /// Failures come back as ApplicationException with the original exception attached.
        /// </summary>
        IUnityDtmCatalogWrapper GetDtmCatalog(
            UnityDataAccessModeEnum requestedAccessMode,
            IUnityUserInformationInstance userInfo,
            IUnitytLogEventListenerInterface logEventListener );
    };
}
