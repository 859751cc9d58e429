/*
 * Declares a creatable COM class whose methods the runtime forwards to a native inspection object.
 * That object hands out DUT objects and additional-info objects and can reset, copy, load and save
 * its own state.
 */
namespace Ralsanex.Cd.CdInstrument.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new asks COM to create the object registered under this Guid;
    /// because no class interface is generated, late-bound callers reach its members through the
    /// interfaces it implements.
    /// </summary>
    [Guid("E50723FA-86FA-404C-9D01-F4C24EBBEF90"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class InspectionClass : IInspection, Inspection
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern object DUTCreate();
        /// <summary>
        /// The index goes to the native object unchanged, and only the native object decides which
        /// values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(3)]
        public virtual extern object DUTGet([In] int idx);
        /// <summary>
        /// The DUT is typed as a bare IUnknown, so the compiler accepts any COM object here; only
        /// the native side can reject an object of the wrong kind.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DUTDelete([MarshalAs(UnmanagedType.IUnknown), In] object pIDUT);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(5)]
        public virtual extern object AdditionalInfoGet();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Copy([MarshalAs(UnmanagedType.IUnknown), In] object pIUnkInspection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool IsModified([In] DateTime date);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
    }
}
