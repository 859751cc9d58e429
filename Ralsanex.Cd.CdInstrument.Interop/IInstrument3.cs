/*
 * Declares the managed view of a dual COM instrument interface that extends IInstrument2. A native
 * object's methods can be reached through it either by vtable slot or by DispId through IDispatch.
 * No member has a managed body: MethodImplOptions.InternalCall with MethodCodeType.Runtime makes
 * the runtime forward each call to the COM object. The runtime converts strings to BSTRs and
 * arrays to SAFEARRAYs, and turns failing HRESULTs into exceptions because no member uses
 * PreserveSig. Several calls hand back plain objects marshalled as IUnknown, which callers must
 * cast to the interface they need.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ralsanex.Cd.CdInstrument.Interop
{
	/// <summary>
	/// The Guid is the IID used by QueryInterface when a COM object is cast to IInstrument3. The
	/// order of the members below fixes their vtable slots, so inserting, removing or reordering
	/// one would make vtable callers reach the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("A3DADD1D-7828-47A2-B9DA-B6B7A3D8F40B")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IInstrument3 : IInstrument2
	{
		/// <summary>
		/// Marshalled as a BSTR in both directions, so each get and set allocates a native string
		/// for the call.
		/// </summary>
		[DispId(7)]
		string WorkingPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(7)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(7)] set; }

		/// <summary>
		/// This and the next two getters return the native object only as IUnknown. Casting the
		/// result to a specific interface runs QueryInterface, and the cast throws
		/// InvalidCastException if the object lacks that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object InspectionGet();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object SettingsGet();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object ModuleGet();

		/// <summary>
		/// The index is passed through unchanged; this signature places no bound on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object ReferenceGet([In] int idx);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		void ReferenceDelete([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkReference);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		void ReferenceActivate([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkReference);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object ReferenceActiveGet();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object ReferenceSettingsGet();

		/// <summary>
		/// Both strings go to the native side as separate BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		void ReferenceTake([In] [MarshalAs(UnmanagedType.BStr)] string bModel, [In] [MarshalAs(UnmanagedType.BStr)] string bSerialNumberx);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		int ReferenceQuantity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		void ConfigLoad([In] [MarshalAs(UnmanagedType.BStr)] string filename);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		void ConfigSave([In] [MarshalAs(UnmanagedType.BStr)] string filename);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(32)]
		bool IsConfigurationModified();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(33)]
		void NewInspection();

		/// <summary>
		/// The returned object is typed only as IUnknown and must be cast before use. The bool
		/// arguments here and in Save are marshalled as VARIANT_BOOL, the default for COM interface
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Load([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] bool vbLock);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(35)]
		void Save([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] bool vbLock);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(36)]
		bool IsInspectionModified();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(37)]
		void SetMinIntensityLevel([In] int iMinIntensityLevel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(40)]
		void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string URLpath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(41)]
		void Start([In] bool sameDUT);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(42)]
		void Stop();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(43)]
		double EstimatedAcquisitionTime();

		/// <summary>
		/// The caller passes nothing in: the marshaller builds three new managed arrays from the
		/// SAFEARRAYs the native side returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(44)]
		void SignalQuality(out int[] ppsaBands, out int[] ppsaCodes, out int[] ppsaIntensity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(52)]
		int Status();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(53)]
		void WavelengthRefTake();

		/// <summary>
		/// Get-only, so this and the next property expose just a dispatch getter and no setter
		/// slot.
		/// </summary>
		[DispId(54)]
		int WavelengthRefResult { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(54)] get; }

		[DispId(55)]
		int WavelengthRefProgress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(55)] get; }

		/// <summary>
		/// There is no [In] attribute, but a by-value int is marshalled only toward the native side
		/// anyway.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(56)]
		void DeltaTemperatureSet(int lDeltaTemperature);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(57)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object WavelengthRefSettingsGet();

		[DispId(58)]
		int DcIntensity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(58)] get; }

		[DispId(59)]
		int AutoScaleLevel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(59)] get; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(60)]
		void DcMeterSet(double dWavelength);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(61)]
		void DcMeterSetB(double dWavelength, bool vbMoveToWavelength);

		/// <summary>
		/// The returned SAFEARRAY becomes a new managed double array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(62)]
		void GetFilterWavelengthAttenuationLimits(out double[] ppsaLimits);

		/// <summary>
		/// ComAliasName records the type-library name of the enum, while the value itself crosses
		/// the boundary as its underlying integer.
		/// </summary>
		[DispId(63)]
		[ComAliasName("Ralsanex.Cd.CdInstrument.Interop.ESourceType")]
		ESourceType SourceType { [return: ComAliasName("Ralsanex.Cd.CdInstrument.Interop.ESourceType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(63)] get; [param: In] [param: ComAliasName("Ralsanex.Cd.CdInstrument.Interop.ESourceType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(63)] set; }

		/// <summary>
		/// The parameters are ref rather than out, so C# requires callers to pass initialised
		/// variables. The values are copied in, and whatever the native side writes is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(64)]
		void AcqModulationGet(ref double dpModFrequencyBand_C, ref double dpModFrequencyBand_L);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(65)]
		void AcqModulationSet(double dModFrequencyBand_C, double dModFrequencyBand_L);
	}
}
