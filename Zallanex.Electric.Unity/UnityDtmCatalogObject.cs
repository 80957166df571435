/*
 * Wraps the runtime's DTM catalog for COM callers: its members are forwarded, and each of its
 * events reaches every registered client, with this object as the sender.
 */
using System;
using System.Collections.Generic;

using OEMFDTContainer.Runtime;

namespace Zallanex.Electric.Unity
{
    /// <summary>
    /// Forwards the catalog commands Dispose, Update, StopUpdate, Save and DTMInstallationChanged
    /// to the wrapped IDTMCatalog, and passes the catalog's eight events on to the clients
    /// registered through RegisterForDtmCatalogEvents. The constructor subscribes once to each
    /// catalog event with a lambda that calls Raise, and Raise calls the matching method on every
    /// registered client. Each client receives this wrapper as sender instead of the catalog, and
    /// gets the event's own arguments unchanged. Clients are kept in a plain list in registration
    /// order, and the subscriptions stay for the wrapper's whole life.
    /// </summary>
    class UnityDtmCatalogObject : IUnityDtmCatalogWrapper, IUnityDtmCatalogObject
    {
        readonly IDTMCatalog m_dtmCatalog;
        readonly List<IUnityDtmCatalogEventsWrapper> m_clients = new List<IUnityDtmCatalogEventsWrapper>();

        public UnityDtmCatalogObject( IDTMCatalog dtmCatalog )
        {
            m_dtmCatalog = dtmCatalog;
            // Each handler drops the catalog's sender and passes this instead; Disposed and
            // Changed also drop their EventArgs.
            m_dtmCatalog.Disposed += ( sender, args ) => Raise( client => client.Disposed( this ) );
            m_dtmCatalog.Updated += ( sender, resultMessage ) => Raise( client => client.Updated( this, resultMessage ) );
            m_dtmCatalog.Changed += ( sender, args ) => Raise( client => client.Changed( this ) );
            m_dtmCatalog.Progress += ( sender, args ) => Raise( client => client.Progress( this, args ) );
            m_dtmCatalog.BeforeUpdated += ( sender, args ) => Raise( client => client.BeforeUpdated( this, args ) );
            m_dtmCatalog.FoundDtm += ( sender, args ) => Raise( client => client.FoundDtm( this, args ) );
            m_dtmCatalog.FoundDtmLoaded += ( sender, args ) => Raise( client => client.FoundDtmLoaded( this, args ) );
            m_dtmCatalog.DtmError += ( sender, dtmId, message ) => Raise( client => client.DtmError( this, dtmId, message ) );
        }

        void Raise( Action<IUnityDtmCatalogEventsWrapper> call )
        {
            // Iterating over a copy lets a client register or unregister from inside its callback
            // without breaking the loop. An exception thrown by one client stops delivery to the
            // clients after it and propagates to whatever raised the catalog event.
            foreach( IUnityDtmCatalogEventsWrapper client in m_clients.ToArray() )
            {
                call( client );
            }
        }

        #region IUnityDtmCatalogWrapper Members

        public void Dispose()
        {
            m_dtmCatalog.Dispose();
        }

        public void Update()
        {
            m_dtmCatalog.Update();
        }

        public void StopUpdate()
        {
            m_dtmCatalog.StopUpdate();
        }

        public void Save()
        {
            m_dtmCatalog.Save();
        }

        public bool DTMInstallationChanged
        {
            get
            {
                return m_dtmCatalog.DTMInstallationChanged;
            }
        }

        #endregion

        #region IUnityDtmCatalogObject Members

        public void RegisterForDtmCatalogEvents( IUnityDtmCatalogEventsWrapper client )
        {
            // Duplicates are not checked, so a client added twice gets each event twice and must
            // be unregistered twice.
            m_clients.Add( client );
        }

        public void UnregisterFromDtmCatalogEvents( IUnityDtmCatalogEventsWrapper client )
        {
            // Removes only the first matching entry; an unregistered client is ignored.
            m_clients.Remove( client );
        }

        #endregion
    }
}
