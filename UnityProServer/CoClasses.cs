/*
 * Declares creatable COM class wrappers whose members have no managed body; the runtime forwards
 * each call to the automation server, converting strings to BSTRs and object values to VARIANTs on
 * the way. The collection classes (DfbsClass, EfbsClass, DropsClass) return element wrappers from
 * Item and support foreach through GetEnumerator. DropClass and DropsClass also implement
 * IConfNode and IConfNodes, so hardware configuration nodes can be handled by generic code, and
 * DropClass.ChildrenList links a node to its child collection. The classes declare no fields, so
 * all state is held by the COM objects they wrap.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityProServer
{
    /// <summary>
    /// With ComImport, `new DfbsClass()` creates the COM class with this Guid as its class id.
    /// FCanCreate makes it creatable, ClassInterfaceType.None means no extra class interface is
    /// generated, and DefaultMember marks Count as the member late-bound callers reach without a
    /// name.
    /// </summary>
    [ComImport, DefaultMember("Count"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("92A2EDD7-1A24-11D5-B23A-0002553484A6"), ClassInterface(ClassInterfaceType.None)]
    public class DfbsClass : IDfbs, Dfbs, IEnumerable
    {
        /// <summary>
        /// MethodImpl InternalCall with the Runtime code type means the CLR supplies the body and
        /// forwards to the server. A failing result from the server is raised as an exception here.
        /// Id defaults to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dfb Item([In, MarshalAs(UnmanagedType.BStr)] string DfbName, [In] int Id = 0);
        /// <summary>
        /// Both bounds and the result are marshalled as VARIANTs, so callers can pass any object
        /// the server accepts and must check the returned object's runtime type before using it.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        /// <summary>
        /// Only the file name crosses as a BSTR; all work on the file happens inside the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport);
        /// <summary>
        /// C# optional arguments are filled in at the call site, so a change to the default of 0
        /// reaches callers only once they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In] int ExportOption = 0);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and TypeLibFunc 0x40 marks the function
        /// restricted. The custom marshaler wraps the server's IEnumVARIANT as an IEnumerator,
        /// which lets foreach walk the collection; each element arrives as object and must be cast.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Behaves as a call to Import that also passes an epsrImportOption; omitting it sends
        /// psrImportOptionKeepPrevious. The enum value crosses as its integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void ImportWithStrategy([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport, [In, ComAliasName("UnityProServer.epsrImportOption")] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
    }

    /// <summary>
    /// Not a collection: it has no DefaultMember and no IEnumerable, only actions for generating,
    /// printing and editing.
    /// </summary>
    [ComImport, Guid("7CE218B1-21E4-11D5-B23C-0002553484A6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DocumentationClass : IDocumentation, Documentation
    {
        /// <summary>
        /// Takes no input and returns nothing, so the only sign of failure is the exception raised
        /// from the server's error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Generate();
        /// <summary>
        /// Both page bounds default to 0 and are passed through unchanged; the wrapper applies no
        /// range check.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartPrint([In] int BeginPage = 0, [In] int EndPage = 0);
        /// <summary>
        /// Nothing in this class records whether the editor is open, so a pairing of DisplayEditor
        /// with CloseEditor is enforced, if at all, by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void DisplayEditor();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseEditor();
        /// <summary>
        /// StartPrint has no printer parameter, so this method is the only member of the class that
        /// takes a printer name.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectPrinter([In, MarshalAs(UnmanagedType.BStr)] string Printer);
        /// <summary>
        /// bstrHMIRWPasswrd has no In attribute, but a by-value string is marshalled in one
        /// direction only, so the server's changes are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
    }

    /// <summary>
    /// The public members give the Drop view, while the explicit IConfNode members let tree code
    /// treat this object as a generic node. DefaultMember names Name, which this class exposes only
    /// through IConfNode.
    /// </summary>
    [ComImport, Guid("67F14FF0-32D7-4CFB-96F9-40B35350017B"), DefaultMember("Name"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DropClass : IDrop, Drop, IConfNode
    {
        /// <summary>
        /// Returns the server's int unchanged; the wrapper does no conversion to bool.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsMain();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern int IsExtended();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void DisplayEditor();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseEditor();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// An explicit interface member: Name is reachable only through an IConfNode reference, as
        /// in `((IConfNode)drop).Name`, not through a DropClass variable.
        /// </summary>
        extern string IConfNode.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// TopoNumber, Id, TopoAddress, Version and PartNumber have getters only, so through
        /// IConfNode they are read-only. The string values arrive as BSTRs.
        /// </summary>
        extern int IConfNode.TopoNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IConfNode.Id { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IConfNode.TopoAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IConfNode.Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IConfNode.PartNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The explicit methods from here on repeat the signatures of the public IsMain,
        /// IsExtended, DisplayEditor, CloseEditor and Export, so the same calls are available from
        /// a DropClass or an IConfNode reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IConfNode.IsMain();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IConfNode.IsExtended();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IConfNode.DisplayEditor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IConfNode.CloseEditor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IConfNode.Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// Returns the children of this node as an IConfNodes, which DropsClass implements; it is
        /// the link from a node to the collection operations below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IConfNodes ChildrenList();
    }

    /// <summary>
    /// Each public member returning Drop is matched by an explicit IConfNodes member with the same
    /// parameters that returns IConfNode instead.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("CF1E4F44-83C8-4CF7-9294-CF4F961E5271"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DropsClass : IDrops, Drops, IConfNodes, IEnumerable
    {
        /// <summary>
        /// None of the four keys has a default, so callers must supply lTopoNumber,
        /// lExtendedNumber, Id and IndexNameKey every time. IndexNameKey crosses as a VARIANT.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Drop Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [MarshalAs(UnmanagedType.Struct), In] object IndexNameKey);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// The position is given by lTopoNumber and lExtendedNumber, and the part by bsPartNumber
        /// and bsVersion; the result is a Drop wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Drop AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        /// <summary>
        /// Uses the same pair of position ints as AddChild and returns nothing.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        /// <summary>
        /// Takes twelve ints: the destination pair, then five TopoNumber and IsAuxRack pairs in the
        /// order bus, drop, rack, module and channel for the source. Because all of them are int,
        /// swapping two arguments still compiles.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        /// <summary>
        /// The four strings share one type, so the compiler cannot catch bsActualPartNumber and
        /// bsActualVersion swapped with bsNewPartNumber and bsNewVersion.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Drop ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// Uses the same enumerator marshaling as DfbsClass.GetEnumerator, but without the
        /// TypeLibFunc restricted flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Count is exposed only through IConfNodes; a DropsClass variable must be cast to read it.
        /// </summary>
        extern int IConfNodes.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The same four-key lookup as the public Item, typed as IConfNode so generic code needs no
        /// Drop reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IConfNode IConfNodes.Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IConfNodes.ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// An explicit get-only indexer with two VARIANT arguments, used as
        /// `((IConfNodes)drops)[begin, end]`; its result is a VARIANT returned as object.
        /// </summary>
        extern object IConfNodes.this[[In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [MarshalAs(UnmanagedType.Struct), In] object SignatureEnd] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// LocalChild has only a getter and only an IConfNodes reference can reach it.
        /// </summary>
        extern IConfNode IConfNodes.LocalChild { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The explicit AddChild, DeleteChild, MoveChild and ReplaceChild take the same arguments
        /// as the public ones, and the add and replace members return IConfNode instead of Drop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IConfNode IConfNodes.AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IConfNodes.DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IConfNodes.MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IConfNode IConfNodes.ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// Uses the same enumerator marshaling as the public GetEnumerator, for callers that hold
        /// an IConfNodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IConfNodes.GetEnumerator();
    }

    /// <summary>
    /// Only ListSubfields is declared here; DefaultMember marks Name as the default for late-bound
    /// callers.
    /// </summary>
    [ComImport, DefaultMember("Name"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2278ED57-C9EF-11D5-A32C-000629A2F326")]
    public class EfbClass : IEfb, Efb
    {
        /// <summary>
        /// Results come back only through the four out VARIANTs, because the method returns void;
        /// callers must pass all four as out variables and check each object's runtime type.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ListSubfields([MarshalAs(UnmanagedType.Struct)] out object SubfieldsNamesList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeNameList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeCategoryList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsNatureList);
    }

    /// <summary>
    /// Has the same lookup, change listing and enumeration as DfbsClass, but no Import or Export.
    /// </summary>
    [ComImport, Guid("2278ED5B-C9EF-11D5-A32C-000629A2F326"), DefaultMember("Count"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EfbsClass : IEfbs, Efbs, IEnumerable
    {
        /// <summary>
        /// Id defaults to 0, as in DfbsClass.Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Efb Item([In, MarshalAs(UnmanagedType.BStr)] string EfbName, [In] int Id = 0);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Acts on one functional module: delete, export, import and re-parenting by numeric id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("554EAE53-4F5B-11D5-88F1-00062926BB4F"), DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class FctModuleClass : IFctModule, FctModule
    {
        /// <summary>
        /// Takes no argument, so it acts on the module this wrapper refers to.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In] int ExportOption = 0);
        /// <summary>
        /// The new parent is named only by its int id, with no wrapper object passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void MoveToFctModule([In] int NewParentFctModuleId);
        /// <summary>
        /// Also takes a parent id as a plain int; the wrapper does not check whether that id
        /// exists.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetIdFatherFctModule([In] int IdFather);
        /// <summary>
        /// Takes no argument and returns nothing, so callers get no count of what was detached.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachAllObjects();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport);
        /// <summary>
        /// Mirrors DfbsClass.ImportWithStrategy: omitting the strategy sends
        /// psrImportOptionKeepPrevious.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void ImportWithStrategy([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport, [In, ComAliasName("UnityProServer.epsrImportOption")] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
    }
}
