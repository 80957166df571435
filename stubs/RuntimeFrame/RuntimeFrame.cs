/*
 * Stand-in for the FDT container runtime (OEMFDTContainer.Runtime), which no registry serves. It
 * holds only what the Zallanex.Electric.Unity wrapper calls. The frame reads its configuration XML:
 * under /configuration/appSettings/directorypaths, FDTXMLSchemas names the folder of XML schemas
 * that DTM descriptors are checked against, and InstalledDTMs (this replacement's own setting)
 * names the folder of installed DTMs, one XML descriptor file each. A relative folder is taken from
 * the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

using OEMFDTContainer.Runtime.Callbacks;
using OEMFDTContainer.Runtime.Exceptions;

namespace OEMFDTContainer.Runtime
{
    public enum DataAccessModeEnum
    {
        read,
        readwrite,
        exclusive
    }

    public class RuntimeFrame
    {
        const string cs_directorypaths = "/configuration/appSettings/directorypaths/add[@key='{0}']/@value";

        readonly string m_schemaFolder;
        readonly string m_dtmFolder;
        readonly XmlSchemaSet m_schemas = new XmlSchemaSet();
        readonly List<DTMCatalog> m_openCatalogs = new List<DTMCatalog>();
        IEnvironment m_environment;
        bool m_disposed;

        public RuntimeFrame( string xmlConfiguration )
        {
            XmlDocument configuration = new XmlDocument();
            try
            {
                configuration.LoadXml( xmlConfiguration );
            }
            catch( XmlException e )
            {
                throw new RuntimeException( "The runtime configuration is not readable: " + e.Message, e );
            }
            m_schemaFolder = ConfiguredFolder( configuration, "FDTXMLSchemas" );
            m_dtmFolder = ConfiguredFolder( configuration, "InstalledDTMs" );
            foreach( string schemaFile in Directory.GetFiles( m_schemaFolder, "*.xsd" ) )
            {
                m_schemas.Add( null, schemaFile );
            }
        }

        static string ConfiguredFolder( XmlDocument configuration, string key )
        {
            XmlNode value = configuration.SelectSingleNode( String.Format( cs_directorypaths, key ) );
            if( null == value || false == Directory.Exists( value.Value ) )
            {
                throw new RuntimeException( String.Format( "The {0} folder '{1}' does not exist.", key, null == value ? null : value.Value ) );
            }
            return Path.GetFullPath( value.Value );
        }

        public void Start( IEnvironment environment, UserInformation userInformation, ILogEventListener logEventListener )
        {
            if( null == environment || null == userInformation || null == logEventListener )
            {
                throw new ArgumentNullException( null == environment ? "environment" : null == userInformation ? "userInformation" : "logEventListener" );
            }
            m_environment = environment;
            logEventListener.LogEvent( LogEventTypeEnum.fdtInfo, "RuntimeFrame", "Runtime frame started for " + userInformation.UserName,
                String.Format( "FDTXMLSchemas={0}; DTMCatalog={1}", m_schemaFolder, environment.DTMCatalogFile ) );
        }

        public IDTMCatalog GetDTMCatalog( DataAccessModeEnum requestedAccessMode, UserInformation userInformation, ILogEventListener logEventListener )
        {
            if( null == m_environment )
            {
                throw new RuntimeException( "The runtime frame is not started." );
            }
            if( m_openCatalogs.Count > 0 && ( DataAccessModeEnum.exclusive == requestedAccessMode || m_openCatalogs.Exists( c => DataAccessModeEnum.exclusive == c.AccessMode ) ) )
            {
                throw new RuntimeException( "The DTM catalog is already open, and exclusive access shares it with no one." );
            }
            DTMCatalog catalog = new DTMCatalog( this, m_environment.DTMCatalogFile, requestedAccessMode, logEventListener );
            m_openCatalogs.Add( catalog );
            return catalog;
        }

        /// <summary>
        /// Refuses while catalogs are open, unless forced, which disposes them first.
        /// </summary>
        public void DisposeRequest( bool force )
        {
            if( m_disposed )
            {
                throw new ObjectDisposedException( "RuntimeFrame" );
            }
            if( m_openCatalogs.Count > 0 && false == force )
            {
                throw new RuntimeException( String.Format( "{0} DTM catalog(s) still open.", m_openCatalogs.Count ) );
            }
            foreach( DTMCatalog catalog in m_openCatalogs.ToArray() )
            {
                catalog.Dispose();
            }
            m_disposed = true;
        }

        internal void Closed( DTMCatalog catalog )
        {
            m_openCatalogs.Remove( catalog );
        }

        internal string[] DescriptorFiles()
        {
            string[] files = Directory.GetFiles( m_dtmFolder, "*.xml" );
            Array.Sort( files, StringComparer.Ordinal );
            return files;
        }

        /// <summary>
        /// Reads one descriptor, checked against the schemas of the schema folder.
        /// </summary>
        internal XElement ReadDescriptor( string file )
        {
            XmlReaderSettings settings = new XmlReaderSettings { Schemas = m_schemas, ValidationType = m_schemas.Count > 0 ? ValidationType.Schema : ValidationType.None };
            using( XmlReader reader = XmlReader.Create( file, settings ) )
            {
                XElement dtm = XElement.Load( reader );
                if( "DTM" != dtm.Name.LocalName || null == dtm.Attribute( "id" ) )
                {
                    throw new XmlException( "Not a DTM descriptor." );
                }
                return dtm;
            }
        }
    }
}
