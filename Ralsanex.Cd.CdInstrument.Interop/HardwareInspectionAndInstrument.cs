/*
 * Declares four COM interfaces, IHardware, IInspection, IInstrument and IInstrument2, so managed
 * code can call existing COM objects through runtime callable wrappers. None of the methods has a
 * managed body. Each call goes through the COM vtable, and a failing HRESULT comes back as a
 * COMException. Sub-objects such as inspections, references and settings are passed and returned
 * as plain IUnknown objects, so a caller casts them to the interface it needs, and the runtime
 * does a QueryInterface. Strings travel as BSTR, arrays as SAFEARRAYs, DateTime as an OLE DATE,
 * and bool as VARIANT_BOOL, which is the default COM marshalling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Ralsanex.Cd.CdInstrument.Interop
{
	/// <summary>
	/// For a ComImport interface, the vtable slot order is the order in which members are declared
	/// here, so reordering or inserting members breaks early-bound calls. DispIds only matter for
	/// late-bound IDispatch calls, which FDual also allows. Each property accessor takes its own
	/// slot, with the getter before the setter.
	/// </summary>
	[ComImport]
	[Guid("48D5AB43-051E-45fc-A40C-FEC1F53B2603")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IHardware
	{
		[DispId(1)]
		int Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			set;
		}

		/// <summary>
		/// Both accessors marshal the string as a BSTR. The getter frees the returned BSTR after
		/// copying it into a managed string.
		/// </summary>
		[DispId(2)]
		string Model
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		string SerialNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A string[] in a COM interface marshals by default as a SAFEARRAY of BSTR. The getter and
		/// setter are written as separate get_/set_ methods because the setter takes its array by
		/// ref, which a C# property setter cannot do.
		/// </summary>
		[DispId(4)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string[] get_DSPVersions();

		/// <summary>
		/// Passing by ref sends the SAFEARRAY by pointer, so the callee may replace it. The
		/// caller's variable then holds whatever array comes back.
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
		int Identifier
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			set;
		}

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// The source is typed only as IUnknown, so any COM object can be passed. Whether it
		/// actually supports IHardware is checked on the COM side.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Copy([In] [MarshalAs(UnmanagedType.IUnknown)] object pIHardware);

		/// <summary>
		/// The date is marshalled as an OLE DATE (a double) and the result as a VARIANT_BOOL. The
		/// comparison itself happens inside the COM object.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsModified([In] DateTime date);

		/// <summary>
		/// The second argument is passed as a bare IUnknown pointer alongside the BSTR path. Save
		/// below uses the same two-argument shape.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);
	}

	/// <summary>
	/// Shares the Clear, Copy, IsModified, Load and Save pattern with IHardware, but under
	/// different DispIds. The DUT methods hand out and accept sub-objects as IUnknown.
	/// </summary>
	[ComImport]
	[Guid("673DF2C0-5150-447b-8B71-7F66087577C1")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IInspection
	{
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object DUTCreate();

		/// <summary>
		/// idx is passed through unchecked. Any range check happens in the COM object, and a
		/// failure HRESULT appears as a COMException.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object DUTGet([In] int idx);

		/// <summary>
		/// Takes back an object obtained from DUTCreate or DUTGet as a plain IUnknown pointer.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DUTDelete([In] [MarshalAs(UnmanagedType.IUnknown)] object pIDUT);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object AdditionalInfoGet();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Copy([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkInspection);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsModified([In] DateTime date);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkRegFile);
	}

	/// <summary>
	/// The widest interface. It returns sub-objects (inspection, settings, module, references),
	/// persists configuration and inspections, and drives acquisition.
	/// </summary>
	[ComImport]
	[Guid("998085C8-53B2-4254-B6FC-E3919DB77D3A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IInstrument
	{
		/// <summary>
		/// The result is a runtime callable wrapper typed as object. Casting it to an interface
		/// such as IInspection performs QueryInterface and throws InvalidCastException if that
		/// interface is not supported.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object InspectionGet();

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object SettingsGet();

		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ModuleGet();

		[DispId(20)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ReferenceGet([In] int idx);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReferenceDelete([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkReference);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReferenceActivate([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkReference);

		[DispId(23)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ReferenceActiveGet();

		[DispId(24)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ReferenceSettingsGet();

		/// <summary>
		/// Both strings go out as BSTRs. The parameter names are kept exactly as declared, since
		/// only position matters for vtable calls.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReferenceTake([In] [MarshalAs(UnmanagedType.BStr)] string bModel, [In] [MarshalAs(UnmanagedType.BStr)] string bSerialNumberx);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ReferenceQuantity();

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConfigLoad([In] [MarshalAs(UnmanagedType.BStr)] string filename);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConfigSave([In] [MarshalAs(UnmanagedType.BStr)] string filename);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsConfigurationModified();

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NewInspection();

		/// <summary>
		/// Unlike IHardware.Load, this overload returns the loaded object as IUnknown. vbLock
		/// crosses as a VARIANT_BOOL.
		/// </summary>
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object Load([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] bool vbLock);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] bool vbLock);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsInspectionModified();

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMinIntensityLevel([In] int iMinIntensityLevel);

		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string URLpath);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Start([In] bool sameDUT);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Stop();

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		double EstimatedAcquisitionTime();

		/// <summary>
		/// The callee allocates the three SAFEARRAYs. The marshaller copies each one into a new
		/// managed int[] and frees the native array. Nothing here ties the three lengths together.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SignalQuality(out int[] ppsaBands, out int[] ppsaCodes, out int[] ppsaIntensity);

		/// <summary>
		/// Returned as a plain int. The meaning of its values is defined by the COM object.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Status();

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WavelengthRefTake();

		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeltaTemperatureSet(int lDeltaTemperature);

		[DispId(57)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object WavelengthRefSettingsGet();

		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DcMeterSet(double dWavelength);

		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DcMeterSetB(double dWavelength, bool vbMoveToWavelength);
	}

	/// <summary>
	/// COM interop does not lay out base-interface members inside a derived ComImport interface.
	/// Every IInstrument member is therefore redeclared with new, in this interface's own slot
	/// order, and calls made through an IInstrument2 reference use these declarations.
	/// </summary>
	[ComImport]
	[Guid("A5CE0CFD-2A85-47ec-BA7A-00F5FE55713A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IInstrument2 : IInstrument
	{
		/// <summary>
		/// This is declared first, so its getter and setter occupy the first two slots of this
		/// interface, ahead of the redeclared IInstrument members.
		/// </summary>
		[DispId(7)]
		string WorkingPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object InspectionGet();

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object SettingsGet();

		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object ModuleGet();

		[DispId(20)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object ReferenceGet([In] int idx);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ReferenceDelete([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkReference);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ReferenceActivate([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkReference);

		[DispId(23)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object ReferenceActiveGet();

		[DispId(24)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object ReferenceSettingsGet();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ReferenceTake([In] [MarshalAs(UnmanagedType.BStr)] string bModel, [In] [MarshalAs(UnmanagedType.BStr)] string bSerialNumberx);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int ReferenceQuantity();

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ConfigLoad([In] [MarshalAs(UnmanagedType.BStr)] string filename);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ConfigSave([In] [MarshalAs(UnmanagedType.BStr)] string filename);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool IsConfigurationModified();

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void NewInspection();

		[DispId(34)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object Load([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] bool vbLock);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Save([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] bool vbLock);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool IsInspectionModified();

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetMinIntensityLevel([In] int iMinIntensityLevel);

		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string URLpath);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Start([In] bool sameDUT);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Stop();

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new double EstimatedAcquisitionTime();

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SignalQuality(out int[] ppsaBands, out int[] ppsaCodes, out int[] ppsaIntensity);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int Status();

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void WavelengthRefTake();

		/// <summary>
		/// This property and WavelengthRefProgress are declared between WavelengthRefTake and
		/// DeltaTemperatureSet. Each takes one getter-only slot, which shifts every later slot
		/// relative to IInstrument.
		/// </summary>
		[DispId(54)]
		int WavelengthRefResult
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(54)]
			get;
		}

		[DispId(55)]
		int WavelengthRefProgress
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(55)]
			get;
		}

		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void DeltaTemperatureSet(int lDeltaTemperature);

		[DispId(57)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object WavelengthRefSettingsGet();

		/// <summary>
		/// DcIntensity and AutoScaleLevel are read-only and are declared between
		/// WavelengthRefSettingsGet and DcMeterSet, so the later slots depend on their position.
		/// </summary>
		[DispId(58)]
		int DcIntensity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(58)]
			get;
		}

		[DispId(59)]
		int AutoScaleLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(59)]
			get;
		}

		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void DcMeterSet(double dWavelength);

		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void DcMeterSetB(double dWavelength, bool vbMoveToWavelength);

		/// <summary>
		/// Declared last, so it occupies the final slot. The callee fills the SAFEARRAY of doubles,
		/// which the marshaller returns as a new managed double[].
		/// </summary>
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFilterWavelengthAttenuationLimits(out double[] ppsaLimits);
	}
}
