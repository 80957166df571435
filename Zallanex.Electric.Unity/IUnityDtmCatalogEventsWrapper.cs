/*
 * Declares the dual COM callback interface that a client implements to receive catalog
 * notifications: disposal, change, progress, update start and end, DTMs found or loaded, and
 * per-DTM errors. The fixed DispIds keep late-bound calls stable even if member order changes.
 */
using System;
using System.Runtime.InteropServices;

using OEMFDTContainer.Runtime;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("1B7B14E0-3768-429d-BA80-B47C0804994D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnityDtmCatalogEventsWrapper
    {
        [DispId(1)]
        void Disposed(Object sender);

        [DispId(2)]
        void Updated(Object sender, String resultMessage);

        [DispId(3)]
        void Changed(Object sender);

        [DispId(4)]
        void Progress(Object sender, ProgressEventArgs args);

        [DispId(5)]
        void BeforeUpdated(Object sender, FoundDtmDeviceTypesEventArgs args);

        [DispId(6)]
        void FoundDtm(Object sender, FoundDtmEventArgs args);

        [DispId(7)]
        void FoundDtmLoaded(Object sender, FoundDtmLoadedEventArgs args);

        [DispId(8)]
        void DtmError(Object sender, String dtmId, String message);
    }
}
