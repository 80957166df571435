/*
 * Declares managed views of the server's COM automation interfaces so that .NET code can call them
 * directly. The runtime's COM interop supplies each method body: it forwards the call to the
 * server object, with strings marshaled as BSTRs and object arguments as VARIANTs. The collection
 * interfaces (drops, function blocks, function modules, I/O data types and I/O events) hand out
 * item objects through Item or Add, and expose their contents to foreach through GetEnumerator.
 * The item interfaces carry per-object actions such as export, delete, editor display and subfield
 * listing. None of the interfaces declares fields, so all state lives in the server behind each
 * interface pointer.
 */
namespace UnityProServer
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Drops are addressed by a pair of topological and extended numbers rather than by name, and
    /// Item, AddChild, DeleteChild and ReplaceChild all take that pair first.
    /// </summary>
    [ComImport, Guid("43390B2E-629C-44A0-8267-ECC4AE65E626"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDrops : IEnumerable
    {
        /// <summary>
        /// Every argument here is required. IndexNameKey is passed as a VARIANT, so the caller may
        /// pass any automation-compatible value, and the drop comes back as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Drop Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// Creates a drop at the given topological and extended position from a part number and a
        /// version, both sent as BSTRs, and returns it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Drop AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        /// <summary>
        /// Takes the destination as a topological/extended pair, then the source as five
        /// topological-number and aux-rack pairs in bus, drop, rack, module and channel order. All
        /// twelve arguments are ints, so swapping two of them still compiles; keep the order
        /// exactly as declared.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        /// <summary>
        /// Needs both the current part number and version and the new ones. All four are strings,
        /// so only their positions tell the server which is which.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        Drop ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// The custom marshaler turns the server's COM enumerator into a .NET IEnumerator, which is
        /// what lets foreach walk the collection. Elements arrive as object and must be cast by the
        /// caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("2278ED55-C9EF-11D5-A32C-000629A2F326")]
    public interface IEfb
    {
        /// <summary>
        /// Fills four out VARIANTs in a single call; by their names they hold subfield names, type
        /// names, type categories and natures, and the caller unpacks each one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ListSubfields([MarshalAs(UnmanagedType.Struct)] out object SubfieldsNamesList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeNameList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeCategoryList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsNatureList);
    }

    [DefaultMember("Count"), Guid("2278ED5A-C9EF-11D5-A32C-000629A2F326"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IEfbs : IEnumerable
    {
        /// <summary>
        /// Id defaults to 0 when it is omitted, so C# callers can pass the name alone.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Efb Item([In, MarshalAs(UnmanagedType.BStr)] string EfbName, [In] int Id = 0);
        /// <summary>
        /// Both signature bounds are sent as VARIANTs, and the result is a single VARIANT returned
        /// as object, which the caller has to cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("554EAE54-4F5B-11D5-88F1-00062926BB4F"), ComImport]
    public interface IFctModule
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Delete();
        /// <summary>
        /// ExportOption defaults to 0 when it is not given.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In] int ExportOption = 0);
        /// <summary>
        /// Takes the numeric Id of the new parent function module, not its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void MoveToFctModule([In] int NewParentFctModuleId);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetIdFatherFctModule([In] int IdFather);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void DetachAllObjects();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Import([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport);
        /// <summary>
        /// When the strategy is omitted, psrImportOptionKeepPrevious is passed; the plain Import
        /// above takes no strategy argument at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ImportWithStrategy([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport, [In, ComAliasName("UnityProServer.epsrImportOption")] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
    }

    /// <summary>
    /// Add is marked as the default member, unlike the item interfaces, which mark Name, and the
    /// Efb and IODdt collections, which mark Count.
    /// </summary>
    [Guid("554EAE52-4F5B-11D5-88F1-00062926BB4F"), DefaultMember("Add"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IFctModules : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        FctModule Add([In, MarshalAs(UnmanagedType.BStr)] string FctModuleName);
        /// <summary>
        /// Looks up by name, with Id defaulting to 0 when omitted; Add above takes only the name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        FctModule Item([In, MarshalAs(UnmanagedType.BStr)] string FctModuleName, [In] int Id = 0);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        /// <summary>
        /// Import and Export at collection level take a file name; Export's option again defaults
        /// to 0.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Import([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In] int ExportOption = 0);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Omitting the strategy passes psrImportOptionKeepPrevious, the same default that the
        /// single-module and I/O event versions use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ImportWithStrategy([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport, [In, ComAliasName("UnityProServer.epsrImportOption")] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
        /// <summary>
        /// Takes two integer index keys, moving an entry from the first key to the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Move([In] int IndexKeyFrom, [In] int IndexKeyTo);
    }

    [DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("123F4631-CC74-11D5-A32D-000629A2F326"), ComImport]
    public interface IIODdt
    {
        /// <summary>
        /// Unlike the function-block version, this one returns three out VARIANTs, without a nature
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void ListSubfields([MarshalAs(UnmanagedType.Struct)] out object SubfieldsNamesList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeNameList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeCategoryList);
    }

    [Guid("011567B1-CC4C-11D5-A32D-000629A2F326"), DefaultMember("Count"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IIODdts : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IODdt Item([In, MarshalAs(UnmanagedType.BStr)] string IODdtName, [In] int Id = 0);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    [DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("06727041-CC63-11D4-A254-0006290515BB"), ComImport]
    public interface IIOEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Delete();
        /// <summary>
        /// DisplayEditor and CloseEditor take no arguments; the Control variants below add a
        /// password string.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayEditor();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In] int ExportOption = 0);
        /// <summary>
        /// Sends the given password string to the server as a BSTR; CloseEditorControl takes the
        /// same kind of argument.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
    }

    [Guid("DA45CD51-C7A8-11D4-A251-0006290515BB"), DefaultMember("Add"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IIOEvents : IEnumerable
    {
        /// <summary>
        /// Requires a language from epsrLanguage; IOEventNumber defaults to 0 when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        IOEvent Add([In, ComAliasName("UnityProServer.epsrLanguage")] epsrLanguage Language, [In] int IOEventNumber = 0);
        /// <summary>
        /// Key is sent as a VARIANT, so any automation value can be given, and Id defaults to 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        IOEvent Item([In, MarshalAs(UnmanagedType.Struct)] object Key, [In] int Id = 0);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Import([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// As with the other ImportWithStrategy methods, omitting the strategy passes
        /// psrImportOptionKeepPrevious.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void ImportWithStrategy([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport, [In, ComAliasName("UnityProServer.epsrImportOption")] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
    }

    [Guid("2E487801-819E-41F3-9C93-B3796B4708A6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), ComImport]
    public interface IModule
    {
        /// <summary>
        /// IsMain and IsExtended report through an int return value rather than a bool, as the COM
        /// signature declares.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int IsMain();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int IsExtended();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayEditor();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseEditor();
        /// <summary>
        /// Unlike the other Export methods here, this one takes only a file name, with no option
        /// argument.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// ChangeASF, ChangeParam and ChangeTask share the same three leading arguments (child
        /// type, topological number and aux-rack flag). They differ only in the last one: the
        /// ASFCatKey string, a VARIANT of parameter info, or a task name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void ChangeASF([In] int lTypeChild, int lTopoNumber, [In] int lIsAuxRack, [In, MarshalAs(UnmanagedType.BStr)] string ASFCatKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ChangeParam([In] int lTypeChild, int lTopoNumber, [In] int lIsAuxRack, [MarshalAs(UnmanagedType.Struct)] object varParamInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void ChangeTask([In] int lTypeChild, int lTopoNumber, [In] int lIsAuxRack, [In, MarshalAs(UnmanagedType.BStr)] string TaskName);
    }
}
