/*
 * Starts the container runtime from a configuration file whose schema-folder setting is rewritten
 * in memory before use. The constructor first finds the config file, either in the given folder or
 * in the executable's folder. It then loads the XML and replaces the FDTXMLSchemas value with the
 * first folder that exists on disk. It passes the resulting XML text to a new RuntimeFrame. Start
 * and GetDtmCatalog forward to that RuntimeFrame, converting the COM-facing types to the runtime's
 * types, and both Dispose paths release it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

using OEMFDTContainer.Runtime.Callbacks;
using OEMFDTContainer.Runtime.Exceptions;
using OEMFDTContainer.Runtime;

using Zallanex.Electric.Unity.Properties;

namespace Zallanex.Electric.Unity
{
    internal class UnityRuntimeFrameInstance : IUnityRuntimeFrameInstance
    {
        #region Members

        const string cs_runtimeConfigFileName = "RuntimeFrame.dll.config";
        /// <summary>
        /// XPath to the add element keyed FDTXMLSchemas; only its value attribute is rewritten, and
        /// nothing else in the file changes.
        /// </summary>
        const string cs_runtimeframe_schema_path = "/configuration/appSettings/directorypaths/add[@key=\"FDTXMLSchemas\"]";
        /// <summary>
        /// Begins with a backslash, so it is appended directly to a directory name with no
        /// separator in between.
        /// </summary>
        const string cs_default_relative_fdtschema_path = "\\FDT XML Schemas";
        const string cs_default_relative_catalog_file = "\\DTMCatalog\\DTMCatalog.xml";

        /// <summary>
        /// Assigned once by the constructor and set to null by Dispose.
        /// </summary>
        public RuntimeFrame m_runtimeFrame;
        /// <summary>
        /// Built by InitializeRuntimeFrameConfigFile and read by
        /// LoadAndCustomizeRuntimeFrameConfigFile, so the two must run in that order.
        /// </summary>
        string m_runtimeConfigFilePath;


        #endregion
        #region Public functions

        /// <summary>
        /// Any failure (missing file, missing node or attribute, no usable schema folder) throws
        /// from here, so no RuntimeFrame is created.
        /// </summary>
        public UnityRuntimeFrameInstance( string xmlConfigurationPath, string strDtmSchemaPath )
        {
            //create the config file.
            InitializeRuntimeFrameConfigFile( xmlConfigurationPath );

            //Update the config file to works well (when executed inside BTW for example)
            string strConfigContent = LoadAndCustomizeRuntimeFrameConfigFile(strDtmSchemaPath);


            //instantiate the RuntimeFrame object with a serialized XML configuration
            m_runtimeFrame = new RuntimeFrame(strConfigContent);

        }

        /// <summary>
        /// Clearing the field after DisposeRequest makes a second call do nothing.
        /// </summary>
        private void Dispose( bool bforce )
        {
            if( null != m_runtimeFrame )
            {
                m_runtimeFrame.DisposeRequest(bforce);
                m_runtimeFrame = null;
            }
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Initialize the full path to the RuntimeFrame.dll.config file.
        /// </summary>
        /// <param name="xmlConfigurationPath">folder containing the RuntimeFrame.dll.config file, or null to start at the Unity evolution directory</param>
        void InitializeRuntimeFrameConfigFile( string xmlConfigurationPath )
        {
            string strPath = xmlConfigurationPath;
            // A null folder means the file is expected next to the running executable, not next to
            // this assembly.
            if( null == strPath )
            {
                //Starting at Unity Evolution
                strPath = Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath );
            }

            // For example, folder C:\App gives C:\App\RuntimeFrame.dll.config.
            m_runtimeConfigFilePath = new StringBuilder( strPath ).Append( Path.DirectorySeparatorChar ).Append( cs_runtimeConfigFileName ).ToString();
            if( false == File.Exists( m_runtimeConfigFilePath ) )
            {
                throw new FileNotFoundException( String.Format( Resources.Err_Standard_File_Not_Found, m_runtimeConfigFilePath ) );
            }
        }

        /// <summary>
        /// Changes only the in-memory document; the file on disk is never saved, so each instance
        /// re-reads the original value.
        /// </summary>
        string LoadAndCustomizeRuntimeFrameConfigFile( string strDtmSchemaPath )
        {
            XmlDocument runtimeFrameConfigDoc = new XmlDocument();
            runtimeFrameConfigDoc.Load( m_runtimeConfigFilePath );
            if( null == runtimeFrameConfigDoc )
            {
                throw new ApplicationException( Resources.Err_RuntimeConfig_File_Load );
            }

            //Update the path containing all XML schema files.
            XmlNode schemaPathNode = runtimeFrameConfigDoc.SelectSingleNode( cs_runtimeframe_schema_path );
            // A config file without the directorypaths entry is rejected rather than left to the
            // runtime.
            if( null == schemaPathNode )
            {
                throw new ApplicationException( String.Format( Resources.Err_XML_Invalide_Content, m_runtimeConfigFilePath, cs_runtimeframe_schema_path ) );
            }
            XmlAttribute att = schemaPathNode.Attributes["value"];
            // The add element must carry a value attribute, because that attribute's text is the
            // starting point for resolving the schema folder.
            if( null == att )
            {
                throw new ArgumentNullException( String.Format( Resources.Err_XML_Invalide_Content, m_runtimeConfigFilePath, cs_runtimeframe_schema_path ) );
            }

            string fdtSchemaXMLPath = DtmCatalogSchemaPathManagement( att.Value, strDtmSchemaPath );
            att.Value = fdtSchemaXMLPath;

            // The whole modified document is returned as one string for the RuntimeFrame
            // constructor.
            return runtimeFrameConfigDoc.OuterXml;
        }


        /// <summary>
        /// Tries candidates in order and returns the first existing directory: the caller's folder,
        /// then the configured value as is, then the configured value relative to this assembly's
        /// folder, then the built-in default. A null or empty caller folder fails Directory.Exists
        /// and is skipped.
        /// </summary>
        string DtmCatalogSchemaPathManagement( string path, string strDtmSchemaPath )
        {
            string strSchemaPath = null;

            if( Directory.Exists( strDtmSchemaPath ) )
            {
                return strDtmSchemaPath;
            }

            if( Directory.Exists( path ) )
            {
                return path;
            }

            // Only relative values are retried here; a rooted path that does not exist falls
            // straight through to the default.
            if( false == Path.IsPathRooted( path ) )
            {
                //modifying the relative DTM catalog path (.\DTMCatalog\DTMCatalog.xml) to a full path name
                // Strips every leading dot, so .\FDT XML Schemas becomes \FDT XML Schemas, which
                // becomes C:\App\FDT XML Schemas when this assembly is in C:\App.
                path = path.TrimStart( '.' );

                //based on the folder containing the exe.
                strSchemaPath = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ) + path;
                if( Directory.Exists( strSchemaPath ) )
                {
                    return strSchemaPath;
                }
            }


            //using the default path.
            strSchemaPath = new StringBuilder( Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ) ).Append( cs_default_relative_fdtschema_path ).Append( Path.DirectorySeparatorChar ).ToString();

            // The default ends with a separator, for example C:\App\FDT XML Schemas\; if it does
            // not exist either, construction fails.
            if( false == Directory.Exists( strSchemaPath ) )
            {
                throw new ApplicationException( String.Format( Resources.Err_DtmXmlSchema_Default_Directory, strSchemaPath ) );
            }

            return strSchemaPath;
        }

        #endregion

        #region IUnityRuntimeFrameWrapper Members

        void IUnityRuntimeFrameWrapper.Dispose( bool bforce )
        {
            this.Dispose(bforce);
        }

        void IUnityRuntimeFrameWrapper.Start( IUnityEnvironmentInterface environment, IUnityUserInformationInstance userInfo, IUnitytLogEventListenerInterface logEventListener )
        {
            // The casts require the passed COM objects to also be the runtime's own types; any
            // other object throws InvalidCastException here.
            m_runtimeFrame.Start( (IEnvironment)environment, (UserInformation)userInfo, (ILogEventListener)logEventListener );
        }

        /// <summary>
        /// Converts the access mode, opens the runtime's catalog and wraps it in
        /// UnityDtmCatalogObject for COM callers.
        /// </summary>
        IUnityDtmCatalogWrapper IUnityRuntimeFrameWrapper.GetDtmCatalog( UnityDataAccessModeEnum requestedAccessMode, IUnityUserInformationInstance userInfo, IUnitytLogEventListenerInterface logEventListener )
        {
            try
            {
                IDTMCatalog dtmcat = m_runtimeFrame.GetDTMCatalog( ConvertUnityDataAccessModeEnum( requestedAccessMode ), (UserInformation)userInfo, (ILogEventListener)logEventListener );
                return new UnityDtmCatalogObject( dtmcat );
            }
            catch( Exception e )
            {
                // The message is the resource heading on one line followed by the original
                // message, and the original exception is kept as the inner exception.
                StringBuilder strBuild = new StringBuilder();
                strBuild.AppendLine( Resources.Err_Get_Dtm_Catalog_Failed );
                strBuild.Append( e.Message );
                throw new ApplicationException( strBuild.ToString(), e );
            }
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            this.Dispose(true);
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Maps by member name, so the numeric values of the two enums need not match.
        /// </summary>
        DataAccessModeEnum ConvertUnityDataAccessModeEnum( UnityDataAccessModeEnum enumType )
        {
            switch( enumType )
            {
                case UnityDataAccessModeEnum.exclusive:
                    return DataAccessModeEnum.exclusive;

                case UnityDataAccessModeEnum.read:
                    return DataAccessModeEnum.read;

                case UnityDataAccessModeEnum.readwrite:
                    return DataAccessModeEnum.readwrite;
            }
            // Reached for any value outside the three named members, such as an arbitrary integer
            // cast to the enum over COM.
            throw new ApplicationException( String.Format( Resources.Err_Invalid_Data_Access_Mode_Type_Enum, enumType ) );
        }

        #endregion
    }
}
