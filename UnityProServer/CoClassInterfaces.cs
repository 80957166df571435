/*
 * Completes the interop assembly with the coclass interfaces, the enums and IProject that the other
 * pieces name. Each coclass interface X derives from IX and carries IX's Guid, so a cast to X
 * reaches the same COM interface; where the assembly declares XClass, CoClass names it, so that
 * `new X()` creates an XClass. The enums hold only the members the declarations use, and IProject
 * is opaque: callers only receive it from GetCurrentProject and hand it back to the connection
 * methods of IApplication.
 */
namespace UnityProServer
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("07BC0875-8488-4FA4-9502-C19E0D9A1443")]
    public interface Bus : IBus
    {
    }

    [ComImport, Guid("92A2EDDC-1A24-11D5-B23A-0002553484A6")]
    public interface Ddt : IDdt
    {
    }

    [ComImport, Guid("92A2EDD8-1A24-11D5-B23A-0002553484A6")]
    public interface Dfb : IDfb
    {
    }

    [ComImport, Guid("92A2EDD9-1A24-11D5-B23A-0002553484A6"), CoClass(typeof(DfbsClass))]
    public interface Dfbs : IDfbs
    {
    }

    [ComImport, Guid("7CE218B2-21E4-11D5-B23C-0002553484A6"), CoClass(typeof(DocumentationClass))]
    public interface Documentation : IDocumentation
    {
    }

    [ComImport, Guid("06F5F958-C8DC-4278-9BDD-FA96A874BE11"), CoClass(typeof(DropClass))]
    public interface Drop : IDrop
    {
    }

    [ComImport, Guid("43390B2E-629C-44A0-8267-ECC4AE65E626"), CoClass(typeof(DropsClass))]
    public interface Drops : IDrops
    {
    }

    [ComImport, Guid("2278ED55-C9EF-11D5-A32C-000629A2F326"), CoClass(typeof(EfbClass))]
    public interface Efb : IEfb
    {
    }

    [ComImport, Guid("2278ED5A-C9EF-11D5-A32C-000629A2F326"), CoClass(typeof(EfbsClass))]
    public interface Efbs : IEfbs
    {
    }

    [ComImport, Guid("554EAE54-4F5B-11D5-88F1-00062926BB4F"), CoClass(typeof(FctModuleClass))]
    public interface FctModule : IFctModule
    {
    }

    [ComImport, Guid("554EAE52-4F5B-11D5-88F1-00062926BB4F"), CoClass(typeof(FctModulesClass))]
    public interface FctModules : IFctModules
    {
    }

    [ComImport, Guid("123F4631-CC74-11D5-A32D-000629A2F326")]
    public interface IODdt : IIODdt
    {
    }

    [ComImport, Guid("06727041-CC63-11D4-A254-0006290515BB")]
    public interface IOEvent : IIOEvent
    {
    }

    /// <summary>
    /// A project of the server, passed by interface pointer; nothing is called on it from here.
    /// </summary>
    public interface IProject
    {
    }

    /// <summary>
    /// The import strategy; psrImportOptionKeepPrevious is the default of every ImportWithStrategy.
    /// </summary>
    public enum epsrImportOption
    {
        psrImportOptionKeepPrevious
    }

    public enum epsrShowState
    {
    }

    public enum epsrHmiOptions
    {
    }

    public enum epsrTargetConnection
    {
    }

    public enum epsrConnectionMode
    {
    }

    public enum epsrPlcCommand
    {
    }

    public enum epsrLanguage
    {
    }
}
