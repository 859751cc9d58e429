/*
 * Declares a dual COM interface that extends IHardware with arrays of version strings plus reset,
 * copy, check, load and save operations, all run by the native object. Declaration order fixes the
 * vtable slots used by early-bound calls, while DispIds serve only late-bound IDispatch calls, so
 * gaps in the DispId numbers do not affect early-bound callers.
 */
namespace Ralsanex.Cd.CdInstrument.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EF928976-6A90-47C7-8281-99DC4711E50F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISource : IHardware
    {
        /// <summary>
        /// IHardware's members are redeclared at their vtable positions, in the same order; leaving
        /// one out would shift every later slot and call the wrong native method.
        /// </summary>
        [DispId(1)]
        new int Version { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }
        [DispId(2)]
        new string Model { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] set; }
        [DispId(3)]
        new string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] set; }
        /// <summary>
        /// The DSP version list is a getter and setter pair of plain methods that share DispId 4
        /// rather than a property, and each method keeps its own vtable slot in this order.
        /// </summary>
        [DispId(4)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] get_DSPVersions();
        /// <summary>
        /// The array is passed by reference and, by default, marshaled as a SAFEARRAY of BSTR
        /// strings.
        /// </summary>
        [DispId(4)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DSPVersions([In] ref string[] pVal);
        [DispId(5)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] get_FPGAVersions();
        [DispId(5)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_FPGAVersions([In] ref string[] pVal);
        [DispId(6)]
        new int Identifier { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] set; }
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([MarshalAs(UnmanagedType.IUnknown), In] object pIHardware);
        /// <summary>
        /// The DateTime argument is marshaled as an OLE Automation DATE, which carries no time zone
        /// and has coarser precision than DateTime ticks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        bool IsModified([In] DateTime date);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
    }
}
