/*
 * Declares the managed view of a dual COM interface whose calls run in a native object: three
 * getters return related COM objects, and the other methods reset, copy, check, load and save its
 * state.
 */
namespace Ralsanex.Cd.CdInstrument.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EAA2E966-ECFF-4AEB-9912-5A187FB4E04C"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IReference
    {
        /// <summary>
        /// Returned objects arrive as bare IUnknown references, so callers cast them to the
        /// interface they need; that cast runs a QueryInterface and throws if the native object
        /// does not implement it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        object SourceGet();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ModuleGet();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object AcquisitionGet();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Copy([MarshalAs(UnmanagedType.IUnknown), In] object pIReference);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool IsModified([In] DateTime date);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
    }
}
