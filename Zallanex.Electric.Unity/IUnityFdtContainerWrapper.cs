/*
 * Declares the COM factory for everything the tool needs to drive the runtime. It creates
 * runtime-frame instances from a config folder and a schema folder. It also creates user
 * information, version and log-listener objects, plus an environment for a named catalog file. The
 * created objects are the ones Start and GetDtmCatalog take as arguments. It also reports where
 * the runtime frame is located and which version it is.
 */
using System;
using System.Runtime.InteropServices;


using OEMFDTContainer.Runtime;
using OEMFDTContainer.Runtime.Callbacks;

using Zallanex.Electric.Unity.Properties;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("82E216CD-2BD6-4e4b-BBDB-7731C88884D6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnityFdtContainerWrapper
    {
        #region Методы

        // Dispose method
        void Dispose();

        void ForceGarbageCollection();

        // Properties
        String RuntimeFramePath { get; }
        String RuntimeFrameVersion { get; }

        // Methods

        //	CreateRuntimeFrameInstance method
        IUnityRuntimeFrameWrapper CreateUnityRuntimeFrameInstance( string xmlConfigurationPath, string strDtmSchemaPath );

        //	Create a IUnityUserInformationInstance
        IUnityUserInformationWrapper CreateUnityUserInformationInstance();

        // Create a IUnityFDTVersion instance
        IUnityFdtVersionWrapper CreateUnityFdtVersionInstance();

        // Create a IUnityInfoInterface instance
        IUnitytLogEventListenerInterface CreateUnitytLogEventListenerInterface( IUnityLogEventListenerWrapper unitylogeventlistenerobject );


        //Create a IUnityEnvironmentInterface Instance
        IUnityEnvironmentInterface CreateCustomizeDtmCatalogUnityEnvironmentInterface( IUnityEnvironmentWrapper unityEnvironment, string strDtmCatalogFullName );

        #endregion
    };
}
