/*
 * The factory a COM client creates first: it makes the runtime-frame instances and the objects
 * that Start and GetDtmCatalog take, and reports the folder and version of the runtime assembly.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using OEMFDTContainer.Runtime;

namespace Zallanex.Electric.Unity
{
    /// <summary>
    /// A COM-creatable factory with no class interface, so clients reach it through
    /// IUnityFdtContainerWrapper. Each Create method builds its wrapper with a plain new, returns
    /// it as its COM interface and keeps no reference to it, so the caller owns and disposes every
    /// object it gets. RuntimeFramePath and RuntimeFrameVersion read the file location and assembly
    /// version of the assembly that declares RuntimeFrame.
    /// </summary>
    [ComVisible(true)]
    [Guid("D4B7A1E6-2C9F-4E53-8B1D-7F3A60C52E98"), ProgId("Zallanex.Electric.Unity.UnityFdtContainerWrapper"), ClassInterface(ClassInterfaceType.None)]
    public class UnityFdtContainerWrapper : IUnityFdtContainerWrapper
    {
        /// <summary>
        /// Holds nothing to release; the objects it created are disposed by their users one by one.
        /// </summary>
        public void Dispose()
        {
        }

        public void ForceGarbageCollection()
        {
            // Collect queues unreachable finalizable objects, and WaitForPendingFinalizers blocks
            // until their finalizers have run, so objects the caller has dropped are finalized
            // before this returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public String RuntimeFramePath
        {
            get
            {
                return Path.GetDirectoryName( typeof( RuntimeFrame ).Assembly.Location );
            }
        }

        public String RuntimeFrameVersion
        {
            get
            {
                return typeof( RuntimeFrame ).Assembly.GetName().Version.ToString();
            }
        }

        public IUnityRuntimeFrameWrapper CreateUnityRuntimeFrameInstance( string xmlConfigurationPath, string strDtmSchemaPath )
        {
            return new UnityRuntimeFrameInstance( xmlConfigurationPath, strDtmSchemaPath );
        }

        public IUnityUserInformationWrapper CreateUnityUserInformationInstance()
        {
            return new UnityUserInformationInstance();
        }

        public IUnityFdtVersionWrapper CreateUnityFdtVersionInstance()
        {
            return new UnityFdtVersionInstance();
        }

        public IUnitytLogEventListenerInterface CreateUnitytLogEventListenerInterface( IUnityLogEventListenerWrapper unitylogeventlistenerobject )
        {
            return new UnityLogEventListenerInstance( unitylogeventlistenerobject );
        }

        public IUnityEnvironmentInterface CreateCustomizeDtmCatalogUnityEnvironmentInterface( IUnityEnvironmentWrapper unityEnvironment, string strDtmCatalogFullName )
        {
            return new UnityEnvironmentInstance( unityEnvironment, strDtmCatalogFullName );
        }
    }
}
