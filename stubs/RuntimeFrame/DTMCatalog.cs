/*
 * Part of the FDT container runtime stand-in: the DTM catalog. It is read from the catalog file
 * that the environment names (an empty catalog while there is none), brought up to date with the
 * installed DTM descriptors by Update, and written back by Save. The file holds
 * <DTMCatalog><DTM id=".." name=".." .../>...</DTMCatalog>.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

using OEMFDTContainer.Runtime.Callbacks;
using OEMFDTContainer.Runtime.Exceptions;

namespace OEMFDTContainer.Runtime
{
    public delegate void UpdatedEventHandler( object sender, string resultMessage );
    public delegate void DtmErrorEventHandler( object sender, string dtmId, string message );

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs( int percent, string text )
        {
            Percent = percent;
            Text = text;
        }

        public int Percent { get; }
        public string Text { get; }
    }

    public class FoundDtmDeviceTypesEventArgs : EventArgs
    {
        public FoundDtmDeviceTypesEventArgs( int count )
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class FoundDtmEventArgs : EventArgs
    {
        public FoundDtmEventArgs( string dtmId, string name )
        {
            DtmId = dtmId;
            Name = name;
        }

        public string DtmId { get; }
        public string Name { get; }
    }

    public class FoundDtmLoadedEventArgs : FoundDtmEventArgs
    {
        public FoundDtmLoadedEventArgs( string dtmId, string name ) : base( dtmId, name )
        {
        }
    }

    public interface IDTMCatalog : IDisposable
    {
        event EventHandler Disposed;
        event UpdatedEventHandler Updated;
        event EventHandler Changed;
        event EventHandler<ProgressEventArgs> Progress;
        event EventHandler<FoundDtmDeviceTypesEventArgs> BeforeUpdated;
        event EventHandler<FoundDtmEventArgs> FoundDtm;
        event EventHandler<FoundDtmLoadedEventArgs> FoundDtmLoaded;
        event DtmErrorEventHandler DtmError;

        void Update();
        void StopUpdate();
        void Save();
        bool DTMInstallationChanged { get; }
    }

    internal class DTMCatalog : IDTMCatalog
    {
        readonly RuntimeFrame m_frame;
        readonly string m_file;
        readonly ILogEventListener m_log;
        /// <summary>
        /// The catalog's DTMs by id, and the ones the catalog file holds.
        /// </summary>
        Dictionary<string, XElement> m_entries;
        Dictionary<string, XElement> m_saved;
        volatile bool m_stop;
        bool m_disposed;

        public event EventHandler Disposed;
        public event UpdatedEventHandler Updated;
        public event EventHandler Changed;
        public event EventHandler<ProgressEventArgs> Progress;
        public event EventHandler<FoundDtmDeviceTypesEventArgs> BeforeUpdated;
        public event EventHandler<FoundDtmEventArgs> FoundDtm;
        public event EventHandler<FoundDtmLoadedEventArgs> FoundDtmLoaded;
        public event DtmErrorEventHandler DtmError;

        internal DTMCatalog( RuntimeFrame frame, string file, DataAccessModeEnum accessMode, ILogEventListener log )
        {
            m_frame = frame;
            m_file = file;
            AccessMode = accessMode;
            m_log = log;
            m_saved = new Dictionary<string, XElement>();
            if( File.Exists( file ) )
            {
                try
                {
                    m_saved = XElement.Load( file ).Elements( "DTM" ).ToDictionary( dtm => (string)dtm.Attribute( "id" ) );
                }
                catch( Exception e ) when ( e is XmlException || e is ArgumentException )
                {
                    throw new RuntimeException( String.Format( "The DTM catalog file '{0}' is not readable: {1}", file, e.Message ), e );
                }
            }
            m_entries = new Dictionary<string, XElement>( m_saved );
            m_log.LogEvent( LogEventTypeEnum.info, "DTMCatalog", String.Format( "Catalog '{0}' opened for {1} with {2} DTM(s)", file, accessMode, m_entries.Count ) );
        }

        internal DataAccessModeEnum AccessMode { get; }

        public bool DTMInstallationChanged
        {
            get
            {
                Dictionary<string, XElement> installed = new Dictionary<string, XElement>();
                foreach( string file in m_frame.DescriptorFiles() )
                {
                    XElement dtm = TryRead( file, false );
                    if( null != dtm )
                    {
                        installed[(string)dtm.Attribute( "id" )] = dtm;
                    }
                }
                return false == SameContent( installed, m_saved );
            }
        }

        /// <summary>
        /// Reads each descriptor in turn; DTMs no longer installed leave the catalog, unless the
        /// update was stopped before reading them all.
        /// </summary>
        public void Update()
        {
            m_stop = false;
            string[] files = m_frame.DescriptorFiles();
            BeforeUpdated?.Invoke( this, new FoundDtmDeviceTypesEventArgs( files.Length ) );
            Dictionary<string, XElement> found = new Dictionary<string, XElement>();
            int read = 0, loaded = 0, errors = 0;
            for( ; read < files.Length && false == m_stop; read++ )
            {
                Progress?.Invoke( this, new ProgressEventArgs( 100 * read / files.Length, Path.GetFileName( files[read] ) ) );
                XElement dtm = TryRead( files[read], true );
                if( null == dtm )
                {
                    errors++;
                    continue;
                }
                string id = (string)dtm.Attribute( "id" );
                string name = (string)dtm.Attribute( "name" );
                found[id] = dtm;
                FoundDtm?.Invoke( this, new FoundDtmEventArgs( id, name ) );
                XElement known;
                if( false == m_entries.TryGetValue( id, out known ) || false == XNode.DeepEquals( known, dtm ) )
                {
                    loaded++;
                    FoundDtmLoaded?.Invoke( this, new FoundDtmLoadedEventArgs( id, name ) );
                }
            }
            bool stopped = read < files.Length;
            int removed = 0;
            foreach( KeyValuePair<string, XElement> known in m_entries.Where( e => false == found.ContainsKey( e.Key ) ) )
            {
                if( stopped )
                {
                    found.Add( known.Key, known.Value );
                }
                else
                {
                    removed++;
                }
            }
            m_entries = found;
            if( loaded + removed > 0 )
            {
                Changed?.Invoke( this, EventArgs.Empty );
            }
            Updated?.Invoke( this, String.Format( "{0}{1} DTM(s) found, {2} added or changed, {3} removed, {4} error(s)",
                stopped ? "Stopped: " : "", read - errors, loaded, removed, errors ) );
        }

        public void StopUpdate()
        {
            m_stop = true;
        }

        public void Save()
        {
            if( DataAccessModeEnum.read == AccessMode )
            {
                throw new RuntimeException( "The DTM catalog is open for reading only." );
            }
            string folder = Path.GetDirectoryName( Path.GetFullPath( m_file ) );
            Directory.CreateDirectory( folder );
            new XElement( "DTMCatalog", m_entries.Values.OrderBy( dtm => (string)dtm.Attribute( "id" ), StringComparer.Ordinal ) ).Save( m_file );
            m_saved = new Dictionary<string, XElement>( m_entries );
            m_log.LogEvent( LogEventTypeEnum.info, "DTMCatalog", String.Format( "Catalog '{0}' saved with {1} DTM(s)", m_file, m_entries.Count ) );
        }

        public void Dispose()
        {
            if( false == m_disposed )
            {
                m_disposed = true;
                m_frame.Closed( this );
                Disposed?.Invoke( this, EventArgs.Empty );
            }
        }

        XElement TryRead( string file, bool report )
        {
            try
            {
                return m_frame.ReadDescriptor( file );
            }
            catch( Exception e ) when ( e is XmlException || e is XmlSchemaValidationException || e is IOException )
            {
                if( report )
                {
                    DtmError?.Invoke( this, Path.GetFileNameWithoutExtension( file ), e.Message );
                }
                return null;
            }
        }

        static bool SameContent( Dictionary<string, XElement> a, Dictionary<string, XElement> b )
        {
            XElement other;
            return a.Count == b.Count && a.All( e => b.TryGetValue( e.Key, out other ) && XNode.DeepEquals( e.Value, other ) );
        }
    }
}
