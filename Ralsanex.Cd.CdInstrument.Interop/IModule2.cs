/*
 * Extends the module interface under its own IID. It adds read-only wavelength, averaging-time and
 * filter-movement properties, plus a call returning filter limit wavelengths. Every IModule member
 * is redeclared with new, in IModule's order, because a managed COM interface's vtable holds only
 * the members it declares itself. The getters with DispIds 100 to 108 sit between Save and
 * WavelengthsLimitsSet, and FilterLimitWavelengthsGet comes last, so this declaration order must
 * match the native layout slot for slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ralsanex.Cd.CdInstrument.Interop
{
	/// <summary>
	/// A distinct IID, so casting an object to IModule2 succeeds only if its QueryInterface accepts
	/// this GUID. Supporting IModule alone is not enough.
	/// </summary>
	[ComImport]
	[Guid("18A08F93-DD1C-4EA9-A66A-C4935A22CFF1")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IModule2 : IModule
	{
		/// <summary>
		/// Redeclared with new so that it takes its own slot in this interface's vtable. Calls
		/// through an IModule2 reference use these slots rather than IModule's.
		/// </summary>
		[DispId(1)]
		new int Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(1)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(1)] set; }

		[DispId(2)]
		new string Model { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2)] set; }

		[DispId(3)]
		new string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3)] set; }

		/// <summary>
		/// This is a SpecialName accessor pair sharing DispId 4. It stays a pair of methods because
		/// the setter's array parameter is by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(4)]
		new string[] get_DSPVersions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(4)]
		new void set_DSPVersions([In] ref string[] pVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(5)]
		new string[] get_FPGAVersions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(5)]
		new void set_FPGAVersions([In] ref string[] pVal);

		[DispId(6)]
		new int Identifier { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(6)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(6)] set; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		new void Clear();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		new void Copy([In] [MarshalAs(UnmanagedType.IUnknown)] object pIHardware);

		/// <summary>
		/// Takes the same DateTime-as-DATE argument as the IModule declaration it hides.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		new bool IsModified([In] DateTime date);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		new void Load([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		new void Save([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);

		/// <summary>
		/// This and the following eight properties are get-only doubles, each exposed as a single
		/// dispatch getter with no setter slot.
		/// </summary>
		[DispId(100)]
		double WavelengthMin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(100)] get; }

		[DispId(101)]
		double WavelengthMax { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(101)] get; }

		[DispId(102)]
		double WavelengthGranularity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(102)] get; }

		[DispId(103)]
		double AveragingTimeMin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(103)] get; }

		[DispId(104)]
		double AveragingTimeMax { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(104)] get; }

		[DispId(105)]
		double AveragingTimeGranularity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(105)] get; }

		[DispId(106)]
		double AccelerationTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(106)] get; }

		[DispId(107)]
		double MovingSpeed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(107)] get; }

		[DispId(108)]
		double StabilisationTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(108)] get; }

		/// <summary>
		/// This method now follows the nine getters, so its vtable slot here differs from its slot
		/// in IModule. Its DispId, 109, is the same in both, so late-bound callers reach it the
		/// same way through either interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(109)]
		new void WavelengthsLimitsSet([In] double dWavelengthMin, [In] double dWavelengthMax, [In] double dGranularityMin);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(110)]
		new void WDMBandsGet(out int[] ppsaName, out double[] ppsaLowerLimits, out double[] ppsaUpperLimits, out double[] ppsaGranularity);

		/// <summary>
		/// The arrays go by reference, but [In] restricts marshalling to the direction toward the
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(111)]
		new void WDMBandsSet([In] ref int[] ppsaName, [In] ref double[] ppsaLowerLimits, [In] ref double[] ppsaUpperLimits, [In] ref double[] ppsaGranularity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(112)]
		new void MeasurementTimesLimitsSet([In] double dMeasurementTimeMin, [In] double dMeasurementTimeMax, [In] double dGranularityMin);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(113)]
		new void FilterMovingTimesSet([In] double dAccelerationTime, [In] double dMovingSpeed, [In] double dStabilisationTime);

		/// <summary>
		/// This is the only method new to IModule2, and it takes the last vtable slot. Its out
		/// array is created by the marshaller from the returned SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(114)]
		void FilterLimitWavelengthsGet(out double[] ppsaLimits);
	}
}
