/*
 * Declares the COM interface a client uses to subscribe and unsubscribe an event sink for catalog
 * notifications.
 */
using System;

using System.Runtime.InteropServices;
using OEMFDTContainer.Runtime;

namespace Zallanex.Electric.Unity
{
    //The managed wrapper around the dtmcatalog.
    [ComVisible( true )]
    [Guid( "F825069F-ACE9-4e73-B1A5-5E9B46F0F57C" ), InterfaceType( ComInterfaceType.InterfaceIsDual )]
    public interface IUnityDtmCatalogObject
    {
        /// <summary>
        /// The client passed here receives calls through the IUnityDtmCatalogEventsWrapper members.
        /// </summary>
        void RegisterForDtmCatalogEvents( IUnityDtmCatalogEventsWrapper client );
        void UnregisterFromDtmCatalogEvents( IUnityDtmCatalogEventsWrapper client );
    };
}
