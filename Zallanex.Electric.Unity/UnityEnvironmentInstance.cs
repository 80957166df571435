/*
 * The environment handed to the runtime's Start: it names the DTM catalog file the factory was
 * given, or, when given none, the one the tool's own environment names.
 */
using System;

using OEMFDTContainer.Runtime.Callbacks;

namespace Zallanex.Electric.Unity
{
    class UnityEnvironmentInstance : IUnityEnvironmentInterface, IEnvironment
    {
        readonly IUnityEnvironmentWrapper m_unityEnvironment;
        readonly string m_strDtmCatalogFullName;

        public UnityEnvironmentInstance( IUnityEnvironmentWrapper unityEnvironment, string strDtmCatalogFullName )
        {
            m_unityEnvironment = unityEnvironment;
            m_strDtmCatalogFullName = strDtmCatalogFullName;
        }

        public string DTMCatalogFile
        {
            get
            {
                return String.IsNullOrEmpty( m_strDtmCatalogFullName ) ? m_unityEnvironment.DTMCatalogFile : m_strDtmCatalogFullName;
            }
        }

        public void Dispose()
        {
        }
    }
}
