/*
 * Gives .NET code a dual COM interface for a hardware module. It covers identity properties
 * inherited from IHardware, clearing, copying and change checks, loading and saving, and setters
 * for wavelength, band, measurement-time and filter-movement values. Each member is forwarded by
 * the runtime to the native object by vtable slot or DispId, with BSTR, SAFEARRAY and IUnknown
 * marshalling applied to the arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ralsanex.Cd.CdInstrument.Interop
{
	/// <summary>
	/// This IID is what QueryInterface checks when a COM object is cast to IModule.
	/// </summary>
	[ComImport]
	[Guid("0FEAE6B8-C78F-4C2D-AE97-1E72585F1A0A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IModule : IHardware
	{
		/// <summary>
		/// IHardware's members are redeclared at their vtable positions, in the same order; leaving
		/// one out would shift every later slot and call the wrong native method.
		/// </summary>
		[DispId(1)]
		new int Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(1)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(1)] set; }

		[DispId(2)]
		new string Model { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2)] set; }

		[DispId(3)]
		new string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3)] set; }

		/// <summary>
		/// These are written as SpecialName accessor methods rather than a C# property because the
		/// setter takes its array by ref, which a property setter cannot. The getter and setter
		/// share DispId 4 as one dispatch property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(4)]
		string[] get_DSPVersions();

		/// <summary>
		/// The [In] attribute limits marshalling of the array to the direction toward the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(4)]
		void set_DSPVersions([In] ref string[] pVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(5)]
		string[] get_FPGAVersions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(5)]
		void set_FPGAVersions([In] ref string[] pVal);

		[DispId(6)]
		new int Identifier { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(6)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(6)] set; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		void Clear();

		/// <summary>
		/// Accepts any object marshalled as IUnknown; the signature does not narrow it to a
		/// particular interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		void Copy([In] [MarshalAs(UnmanagedType.IUnknown)] object pIHardware);

		/// <summary>
		/// The DateTime is marshalled by default as an OLE DATE.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		bool IsModified([In] DateTime date);

		/// <summary>
		/// The path is sent as a BSTR, and the second argument crosses as a bare IUnknown pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		void Load([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		void Save([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(109)]
		void WavelengthsLimitsSet([In] double dWavelengthMin, [In] double dWavelengthMax, [In] double dGranularityMin);

		/// <summary>
		/// The marshaller creates four separate managed arrays from the returned SAFEARRAYs; the
		/// signature does not tie their lengths together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(110)]
		void WDMBandsGet(out int[] ppsaName, out double[] ppsaLowerLimits, out double[] ppsaUpperLimits, out double[] ppsaGranularity);

		/// <summary>
		/// The arrays are passed by reference, but [In] restricts marshalling to the call direction
		/// toward the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(111)]
		void WDMBandsSet([In] ref int[] ppsaName, [In] ref double[] ppsaLowerLimits, [In] ref double[] ppsaUpperLimits, [In] ref double[] ppsaGranularity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(112)]
		void MeasurementTimesLimitsSet([In] double dMeasurementTimeMin, [In] double dMeasurementTimeMax, [In] double dGranularityMin);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(113)]
		void FilterMovingTimesSet([In] double dAccelerationTime, [In] double dMovingSpeed, [In] double dStabilisationTime);
	}
}
