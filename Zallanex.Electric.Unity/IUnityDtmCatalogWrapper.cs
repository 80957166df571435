/*
 * Declares the COM view of an opened catalog, which GetDtmCatalog returns: update, stop, save,
 * dispose and a change flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible( true )]
    [Guid( "5783D5FC-74DE-4e7f-B5B2-2464F94FC587" ), InterfaceType( ComInterfaceType.InterfaceIsDual )]
    public interface IUnityDtmCatalogWrapper
    {
        void Dispose();

        void Update();

        void StopUpdate();

        void Save();

        bool DTMInstallationChanged { get; }
    }
}
