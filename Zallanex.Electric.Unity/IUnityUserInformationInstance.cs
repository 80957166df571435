/*
 * Declares the user information object that Start and GetDtmCatalog take: the COM view of the user
 * information, and IDisposable.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("6C1E0F4A-3B7D-4F0E-9A52-8D2C7B41E9A3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnityUserInformationInstance : IUnityUserInformationWrapper, IDisposable
    {
    }
}
