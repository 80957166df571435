/*
 * Declares managed views of COM interfaces exposed by an external server, so .NET code can call
 * that server through runtime-generated wrappers rather than managed implementations. A caller
 * casts a COM object it already holds to one of these types, and each call is forwarded across
 * COM. Strings travel as BSTRs and loosely typed values as VARIANTs boxed into object. IConfNodes
 * navigates and edits a node collection, IDdts and IDfbs are importable, exportable and enumerable
 * sets, and the remaining interfaces export items or open and close editors and documentation. No
 * state lives on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using System.Runtime.CompilerServices;

namespace UnityProServer
{
	
	/// <summary>
	/// Declared InterfaceIsIUnknown, so calls go only through the vtable and DispIds play no part
	/// in early binding. The runtime binds each member to a slot by its position in this
	/// declaration, so adding, removing or reordering members would call the wrong server function.
	/// </summary>
	[ComImport(), TypeLibType(TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("55DE43B2-93C0-47F8-A0E8-B10584555EF4")]
	public interface IConfNodes
	{
		/// <summary>
		/// Count has a getter alone, so managed code can read the size but cannot set it.
		/// </summary>
		[DispId(1)]
		int Count
		{
			// MethodImpl with InternalCall and the Runtime code type marks a member with no
			// managed body; the runtime routes the call to the COM object. The same pairing is
			// repeated on every member below.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
			get;
		}

		/// <summary>
		/// Item takes four inputs at once: the topological and extended numbers, an Id, and an
		/// IndexNameKey marshaled as a VARIANT. The key may therefore be any boxable value, and the
		/// server decides how the four inputs combine.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfNode Item([In()] int lTopoNumber, [In()] int lExtendedNumber, [In()] int Id, [In(), MarshalAs(UnmanagedType.Struct)] object IndexNameKey);

		/// <summary>
		/// Only the path string crosses COM as a BSTR; no file content is marshaled.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ImportChild([MarshalAs(UnmanagedType.BStr), In()] string bsFileName);

		/// <summary>
		/// IndexerName renames the indexer's underlying property, so C# calls it as nodes[begin,
		/// end] while other callers see ListModifiedById. Both bounds and the result are VARIANTs,
		/// so the caller must check the returned object's runtime type.
		/// </summary>
		[DispId(4), IndexerName("ListModifiedById")]
		object this[[In(), MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In(), MarshalAs(UnmanagedType.Struct)] object SignatureEnd]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// LocalChild is get-only and yields a single IConfNode wrapper, not a collection.
		/// </summary>
		[DispId(5)]
		IConfNode LocalChild
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The new node's position is given by topological and extended numbers and its kind by
		/// part-number and version strings. An IConfNode interface is returned.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfNode AddChild([In()] int lTopoNumber, [In()] int lExtendedNumber, [MarshalAs(UnmanagedType.BStr), In()] string bsPartNumber, [MarshalAs(UnmanagedType.BStr), In()] string bsVersion);

		/// <summary>
		/// The target is named only by topological and extended numbers, unlike AddChild, which
		/// also needs a part number and version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
		void DeleteChild([In()] int lTopoNumber, [In()] int lExtendedNumber);

		/// <summary>
		/// The source is spelled out as five level pairs (BUS, DROP, RACK, MODULE, CHANNEL), each a
		/// topological number followed by an IsAuxRack int. The destination needs only two numbers.
		/// All twelve parameters are plain ints, so a swapped argument compiles without error.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MoveChild([In()] int lDestTopoNumber, [In()] int lDestExtendedNumber, [In()] int lFromBUSTopoNumber, [In()] int lFromBUSIsAuxRack, [In()] int lFromDROPTopoNumber, [In()] int lFromDROPIsAuxRack, [In()] int lFromRACKTopoNumber, [In()] int lFromRACKIsAuxRack, [In()] int lFromMODULETopoNumber, [In()] int lFromMODULEIsAuxRack, [In()] int lFromCHANNELTopoNumber, [In()] int lFromCHANNELIsAuxRack);

		/// <summary>
		/// The caller passes both the current part number and version and the new ones, as four
		/// separate BSTRs, and gets an IConfNode back.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfNode ReplaceChild([In()] int lTopoNumber, [In()] int lExtendedNumber, [MarshalAs(UnmanagedType.BStr), In()] string bsActualPartNumber, [MarshalAs(UnmanagedType.BStr), In()] string bsActualVersion, [MarshalAs(UnmanagedType.BStr), In()] string bsNewPartNumber, [MarshalAs(UnmanagedType.BStr), In()] string bsNewVersion);

		/// <summary>
		/// DispId -4 is the standard COM enumerator slot. The custom marshaler wraps the server's
		/// IEnumVARIANT as an IEnumerator, so foreach works and yields each item as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
	/// <summary>
	/// No InterfaceType is given, so the runtime treats this interface as dual. Declaration order
	/// still fixes vtable slots, while DispIds serve late-bound callers.
	/// </summary>
	[ComImport(), Guid("D07185B1-00D0-11D5-A242-0006296240B1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IConfiguration
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void Import([MarshalAs(UnmanagedType.BStr), In()] string FileNameToImport);

		/// <summary>
		/// ExportOption defaults to 0 at the C# call site. The default is compiled into callers, so
		/// the server receives an explicit 0 when the argument is omitted.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Export([MarshalAs(UnmanagedType.BStr), In()] string FileNameToExport, [In()] int ExportOption = 0);

		/// <summary>
		/// Change takes only the new part number and version; unlike IConfNodes.ReplaceChild, it
		/// does not ask for the current ones.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Change([MarshalAs(UnmanagedType.BStr), In()] string NewPartNumber, [MarshalAs(UnmanagedType.BStr), In()] string NewVersion);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Request([MarshalAs(UnmanagedType.BStr), In()] string RequestFileName);
	}
	[ComImport(), Guid("4D09F15C-D306-4DF6-A421-BC8B583CBD6D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IContext
	{
		/// <summary>
		/// Both properties are get-only and return BSTRs that the marshaler converts to managed
		/// strings.
		/// </summary>
		[DispId(1)]
		string Localization
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2)]
		string PathDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditor();

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditor();

		/// <summary>
		/// The explicit [In] matches the default for by-value strings, so these methods marshal the
		/// same way as the unmarked password overloads on ICpu, IDdt, IDfb and IDocumentation.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditorControl([MarshalAs(UnmanagedType.BStr), In()] string bstrHMIRWPasswrd);

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditorControl([MarshalAs(UnmanagedType.BStr), In()] string bstrHMIRWPasswrd);
	}
	/// <summary>
	/// ICpu exposes only editor open and close operations; it has no import or export member.
	/// </summary>
	[ComImport(), Guid("A48414B1-0194-11D5-A242-0006296240B1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICpu
	{
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditor();

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditor();

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
	}
	[ComImport(), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("92A2EDDC-1A24-11D5-B23A-0002553484A6"), DefaultMember("Name")]
	public interface IDdt
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
		void Delete();

		[DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditor();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		void CloseEditor();

		/// <summary>
		/// Same call shape as IConfiguration.Export, including the default option value of 0
		/// compiled into callers.
		/// </summary>
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Export([MarshalAs(UnmanagedType.BStr), In()] string FileNameToExport, [In()] int ExportOption = 0);

		/// <summary>
		/// One round trip fills three out VARIANTs, each boxed as object, so the caller must test
		/// each runtime type before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		void ListSubfields([MarshalAs(UnmanagedType.Struct)] out object SubfieldsNamesList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeNameList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeCategoryList);

		/// <summary>
		/// Four out VARIANTs describe array information in one call. IDfb has no counterpart to
		/// this method, while its ListSubfields returns a fourth, nature list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
		void ListArrayInfos([MarshalAs(UnmanagedType.Struct)] out object Size, [MarshalAs(UnmanagedType.Struct)] out object TypeCategory, [MarshalAs(UnmanagedType.Struct)] out object MinRanges, [MarshalAs(UnmanagedType.Struct)] out object MaxRanges);

		[DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);

		[DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
	}
	/// <summary>
	/// IDdts inherits IEnumerable so the wrapper can be used directly in foreach. GetEnumerator is
	/// redeclared with new so that its COM attributes take effect.
	/// </summary>
	[ComImport(), DefaultMember("Count"), Guid("92A2EDDD-1A24-11D5-B23A-0002553484A6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IDdts : IEnumerable
	{
		/// <summary>
		/// Id is optional and defaults to 0 when only a name is passed. The declared return type is
		/// Ddt, not IDdt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Ddt Item([MarshalAs(UnmanagedType.BStr), In()] string DdtName, [In()] int Id = 0);

		/// <summary>
		/// Here ListModifiedById is an ordinary two-argument method, whereas IConfNodes exposes the
		/// same name as an indexer, so the call syntax differs between the two.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ListModifiedById([MarshalAs(UnmanagedType.Struct), In()] object SignatureBegin, [MarshalAs(UnmanagedType.Struct), In()] object SignatureEnd);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Import([MarshalAs(UnmanagedType.BStr), In()] string FileNameToImport);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		void Export([MarshalAs(UnmanagedType.BStr), In()] string FileNameToExport, [In()] int ExportOption = 0);

		/// <summary>
		/// FHidden hides the enumerator from type-library browsers, but it is still the member
		/// foreach calls.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Omitting the strategy passes psrImportOptionKeepPrevious, so the method can be called
		/// with a file name alone, like Import.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ImportWithStrategy([MarshalAs(UnmanagedType.BStr), In()] string FileNameToImport, [ComAliasName("UnityProServer.epsrImportOption"), In()] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
	}
	[ComImport(), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("92A2EDD8-1A24-11D5-B23A-0002553484A6")]
	public interface IDfb
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		void Delete();

		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditor();

		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditor();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		void Export([MarshalAs(UnmanagedType.BStr), In()] string FileNameToExport, [In()] int ExportOption = 0);

		/// <summary>
		/// Four out VARIANTs come back from one call, one more than IDdt.ListSubfields returns;
		/// each must be type-checked by the caller.
		/// </summary>
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ListSubfields([MarshalAs(UnmanagedType.Struct)] out object SubfieldsNamesList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeNameList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsTypeCategoryList, [MarshalAs(UnmanagedType.Struct)] out object SubfieldsNatureList);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
		void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);

		[DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
	}
	/// <summary>
	/// IDfbs has the same shape as IDdts, differing in Item's return type Dfb and its parameter
	/// name.
	/// </summary>
	[ComImport(), Guid("92A2EDD9-1A24-11D5-B23A-0002553484A6"), DefaultMember("Count"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IDfbs : IEnumerable
	{
		/// <summary>
		/// Id defaults to 0, so a lookup by name alone is the shortest call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dfb Item([MarshalAs(UnmanagedType.BStr), In()] string DfbName, [In()] int Id = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ListModifiedById([MarshalAs(UnmanagedType.Struct), In()] object SignatureBegin, [MarshalAs(UnmanagedType.Struct), In()] object SignatureEnd);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		void Import([MarshalAs(UnmanagedType.BStr), In()] string FileNameToImport);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		void Export([MarshalAs(UnmanagedType.BStr), In()] string FileNameToExport, [In()] int ExportOption = 0);

		/// <summary>
		/// The attributes match IDdts.GetEnumerator, so the same IEnumVARIANT wrapping applies to
		/// this collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ImportWithStrategy([MarshalAs(UnmanagedType.BStr), In()] string FileNameToImport, [ComAliasName("UnityProServer.epsrImportOption"), In()] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
	}
	[ComImport(), Guid("7CE218B2-21E4-11D5-B23C-0002553484A6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IDocumentation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void Generate();

		/// <summary>
		/// Both page bounds default to 0 and are compiled into the caller. What a zero bound
		/// selects is left to the server.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartPrint([In()] int BeginPage = 0, [In()] int EndPage = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		void DisplayEditor();

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditor();

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SelectPrinter([MarshalAs(UnmanagedType.BStr), In()] string Printer);

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
	}
	[ComImport(), Guid("06F5F958-C8DC-4278-9BDD-FA96A874BE11"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
	public interface IDrop
	{
		/// <summary>
		/// IsMain and IsExtended return a plain int rather than a bool, so callers must compare the
		/// value themselves.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int IsMain();

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int IsExtended();

		[DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DisplayEditor();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		void CloseEditor();

		/// <summary>
		/// This Export takes only a file name. It is the only Export here without an ExportOption
		/// parameter.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Export([MarshalAs(UnmanagedType.BStr), In()] string bstrFileName);
	}
	
}
