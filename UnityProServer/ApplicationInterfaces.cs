/*
 * Declares the COM interop types through which .NET code drives the programming server: a
 * function-module collection class that COM can create, and interfaces for the application, buses
 * and configuration nodes. Every member is extern with InternalCall, so the runtime forwards each
 * call to the COM object. Strings are marshalled as BSTR and loosely typed values as VARIANT
 * objects. Callers reach projects through IApplication, whose GetCurrentProject yields an IProject
 * that the connection methods accept. Hardware is walked as a tree: IConfNode.ChildrenList returns
 * the next level, and IBuses adds, moves, replaces or deletes children by topological numbers.
 */
namespace UnityProServer
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is marked ComImport with a Guid, constructing it with new asks COM to
    /// create the object of that class id instead of running managed code; the class declares only
    /// externs and holds no state of its own. Add carries DispId 0 and is the DefaultMember, so
    /// late-bound default calls land on it.
    /// </summary>
    [ComImport, Guid("554EAE51-4F5B-11D5-88F1-00062926BB4F"), DefaultMember("Add"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FctModulesClass : IFctModules, FctModules, System.Collections.IEnumerable
    {
        /// <summary>
        /// Takes the new module's name and hands back the interface to the module on the COM side.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FctModule Add([In, MarshalAs(UnmanagedType.BStr)] string FctModuleName);
        /// <summary>
        /// The custom marshaler turns the COM enumerator behind DispId -4 into a managed
        /// IEnumerator, which is what lets foreach walk the collection through the IEnumerable
        /// implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport);
        /// <summary>
        /// ExportOption defaults to 0 when omitted; the caller's compiler inserts that default, so
        /// the COM side always receives an explicit integer.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In] int ExportOption = 0);
        /// <summary>
        /// Lookup takes a name plus an optional Id that defaults to 0 when left out.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FctModule Item([In, MarshalAs(UnmanagedType.BStr)] string FctModuleName, [In] int Id = 0);
        /// <summary>
        /// Both signature bounds and the result travel as VARIANT objects, so the caller chooses
        /// the runtime types passed in and must cast the returned object itself.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListModifiedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd);
        /// <summary>
        /// Omitting the strategy passes psrImportOptionKeepPrevious, whereas Import takes no
        /// strategy parameter at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void ImportWithStrategy([In, MarshalAs(UnmanagedType.BStr)] string FileNameToImport, [In, ComAliasName("UnityProServer.epsrImportOption")] epsrImportOption psrImportStrategy = epsrImportOption.psrImportOptionKeepPrevious);
        /// <summary>
        /// Both arguments are plain integers; nothing on the managed side checks them against the
        /// collection before the call.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] int IndexKeyFrom, [In] int IndexKeyTo);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("976E88E4-4684-11D4-8215-00104B448E0B")]
    public interface IApplication
    {
        /// <summary>
        /// Both results come back as VARIANT objects, not strings, and the pair returned is profile
        /// name and user name, while PutProfile takes user name and password.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        void GetProfile([MarshalAs(UnmanagedType.Struct)] out object vProfilName, [MarshalAs(UnmanagedType.Struct)] out object vUserName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void SetDisplayPosition([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In, ComAliasName("UnityProServer.epsrShowState")] epsrShowState eShowState);
        /// <summary>
        /// All five outputs are VARIANTs even though SetDisplayPosition takes ints and an
        /// epsrShowState, so values read back need casts before they can be passed to
        /// SetDisplayPosition again.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayPosition([MarshalAs(UnmanagedType.Struct)] out object plLeft, [MarshalAs(UnmanagedType.Struct)] out object plTop, [MarshalAs(UnmanagedType.Struct)] out object plRight, [MarshalAs(UnmanagedType.Struct)] out object plBottom, [MarshalAs(UnmanagedType.Struct)] out object peShowState);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayStart([ComAliasName("UnityProServer.epsrHmiOptions")] epsrHmiOptions OptionReadWrite, [MarshalAs(UnmanagedType.BStr)] string comandLine);
        /// <summary>
        /// The project arrives through the out parameter rather than as a return value; the token,
        /// instance and password go across as an int, an int and a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void GetCurrentProject([In] int lWriteAccessToken, [In] int lCurrentInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassWord, [MarshalAs(UnmanagedType.Interface)] out IProject ppProject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void NewProject([MarshalAs(UnmanagedType.BStr)] string bstrProjectName, [MarshalAs(UnmanagedType.BStr)] string bstrPartNumber, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void TransferAllPLCToPC();
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportProject([MarshalAs(UnmanagedType.BStr)] string sourceFilename);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void ProjectClose();
        /// <summary>
        /// This setter and the other connection setters below default their project to null when it
        /// is omitted. TargetConnectionOpen, TargetConnectionClose and TargetSendCommand have no
        /// such default and need the project passed explicitly.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectTarget([In, ComAliasName("UnityProServer.epsrTargetConnection")] epsrTargetConnection eTarget, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlcConnectionAddress([In, MarshalAs(UnmanagedType.BStr)] string NewConnectionAddress, [MarshalAs(UnmanagedType.Interface), In] IProject pProject = null);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlcConnectionDriver([In, MarshalAs(UnmanagedType.BStr)] string CurrentConnectionDriver, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSimulatorConnectionAddress([MarshalAs(UnmanagedType.BStr), In] string NewSimulatorAddress, [MarshalAs(UnmanagedType.Interface), In] IProject pProject = null);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        void SetSimulatorConnectionDriver([In, MarshalAs(UnmanagedType.BStr)] string NewSimulatorDriver, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        /// <summary>
        /// Takes the target kind, a reservation name, a connection mode and the project, in that
        /// order; all four must be supplied.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void TargetConnectionOpen([In, ComAliasName("UnityProServer.epsrTargetConnection")] epsrTargetConnection target, [In, MarshalAs(UnmanagedType.BStr)] string BstrNameReservation, [ComAliasName("UnityProServer.epsrConnectionMode"), In] epsrConnectionMode ConnectionMode, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void TargetConnectionClose([In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void TargetSendCommand([ComAliasName("UnityProServer.epsrPlcCommand"), In] epsrPlcCommand newPlcCommand, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        /// <summary>
        /// Marked SpecialName with a get_ prefix, this is the getter of a parameterised property
        /// that C# sees as a plain method: the file name selects what is read, and the result is a
        /// VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        object get_FileSignature([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayStartControl([MarshalAs(UnmanagedType.BStr)] string bstrServicePsswd, [MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd, [ComAliasName("UnityProServer.epsrHmiOptions")] epsrHmiOptions OptionReadWrite, [MarshalAs(UnmanagedType.BStr)] string comandLine);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        void PutProfile([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// lDisplayPopupWarning is Optional with a default of 1, so omitting it passes 1, unlike
        /// AllowSwitchOfflineOnModification, whose omitted flag is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        void DisplayStartForMultiWriter([MarshalAs(UnmanagedType.BStr), In] string bstrComandLine, [In, Optional, DefaultParameterValue(1)] int lDisplayPopupWarning);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenArchive([In, MarshalAs(UnmanagedType.BStr)] string bsArchiveFilename, [In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("0")] string bsSafetyPwd);
        /// <summary>
        /// Archive and project data go in as VARIANTs; GetAPX returns the same pair through out
        /// parameters.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAPX([MarshalAs(UnmanagedType.Struct), In] object VariantApx, [In, MarshalAs(UnmanagedType.Struct)] object VariantApd);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        void GetAPX([MarshalAs(UnmanagedType.Struct)] out object VariantApx, [MarshalAs(UnmanagedType.Struct)] out object VariantApd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void SetProjectSettingsTemplate([In, MarshalAs(UnmanagedType.BStr)] string bsTemplateFilename);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        void AllowSwitchOfflineOnModification([In, Optional, DefaultParameterValue(0)] int lSwitchOffline);
    }

    /// <summary>
    /// A bus offers the same main/extended checks, editor display and export as IConfNode, declared
    /// with the same DispIds, 7 to 11.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("07BC0875-8488-4FA4-9502-C19E0D9A1443"), DefaultMember("Name")]
    public interface IBus
    {
        /// <summary>
        /// Returns an int rather than a bool, so callers test the number themselves; IsExtended
        /// does the same.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int IsMain();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int IsExtended();
        /// <summary>
        /// DisplayEditor and CloseEditor take no arguments and return nothing, so a failing HRESULT
        /// reaches the caller only as a COM exception.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void CloseEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    }

    /// <summary>
    /// A bus collection addressed by a pair of topological and extended numbers. AddChild,
    /// DeleteChild and ReplaceChild use that pair to name the slot, and the IEnumerable base lets
    /// foreach walk the collection.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("601680D3-CDE5-4A5D-A258-504B5199121E")]
    public interface IBuses : System.Collections.IEnumerable
    {
        /// <summary>
        /// All four keys are required, and IndexNameKey is a VARIANT, so its runtime type is up to
        /// the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        Bus Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        /// <summary>
        /// Imports child buses from the file path given as a BSTR.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// The part number and version say what to add at the given topo/extended slot, and the
        /// resulting bus comes back as the return value.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Bus AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [MarshalAs(UnmanagedType.BStr), In] string bsPartNumber, [MarshalAs(UnmanagedType.BStr), In] string bsVersion);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        /// <summary>
        /// The destination is one topo/extended pair, while the source is given as five levels
        /// (bus, drop, rack, module, channel). Each level is a topo number followed by an aux-rack
        /// flag, twelve integers in all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        /// <summary>
        /// The actual part number and version come before the new ones; both pairs are strings, and
        /// the replacement is returned as a Bus reference.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Bus ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [MarshalAs(UnmanagedType.BStr), In] string bsNewPartNumber, [MarshalAs(UnmanagedType.BStr), In] string bsNewVersion);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A node in the hardware configuration tree with read-only identity properties. ChildrenList
    /// returns the next level as IConfNodes, so walking the tree repeats that call on each child.
    /// Name is the default member and sits at DispId 0.
    /// </summary>
    [ComImport, DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FDual), Guid("1ED6B57B-0B67-4148-BE59-0642CCDD535F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConfNode
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// TopoNumber and Id are get-only ints, while TopoAddress, Version and PartNumber come back
        /// as BSTR strings.
        /// </summary>
        [DispId(2)]
        int TopoNumber { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int Id { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        string TopoAddress { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        string Version { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        string PartNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int IsMain();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int IsExtended();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void DisplayEditor();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// Returns the child collection directly, rather than through an out parameter as
        /// IApplication.GetCurrentProject does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        IConfNodes ChildrenList();
    }
}
