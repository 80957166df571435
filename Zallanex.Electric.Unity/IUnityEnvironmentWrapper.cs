/*
 * Declares the callback the tool implements to tell the runtime about its environment: the DTM
 * catalog file to use when the factory is given none.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("A8D35E2C-5F61-4B9A-8E07-2C94D1F6B37E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnityEnvironmentWrapper
    {
        [DispId(1)]
        string DTMCatalogFile { get; }
    }
}
