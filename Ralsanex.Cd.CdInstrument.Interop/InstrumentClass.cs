/*
 * Exposes a COM class to .NET as a managed type whose members have no bodies: each method and
 * event is extern with InternalCall, so the runtime forwards every call to the native COM object
 * behind the instance. Constructing the class with new asks COM to create that object using the
 * class identifier in the Guid attribute. The resulting wrapper holds one native object, and every
 * call on that instance reaches it, whichever of the listed interfaces the caller goes through.
 * Strings, interface pointers and arrays cross the boundary under the attached marshaling
 * attributes. A failing HRESULT from the native side surfaces as a managed exception instead of a
 * return code, and events arrive through the connection-point source named on the class.
 */
namespace Ralsanex.Cd.CdInstrument.Interop {
    /// <summary>
    /// ComImport plus the Guid makes this type a runtime-callable wrapper, and FCanCreate marks the
    /// class as creatable. The Guid is used as the CLSID when the instance is built.
    /// ClassInterfaceType.None declares that no class interface is generated for the type, so
    /// members are reached as declared here or through the listed interfaces. The
    /// ComSourceInterfaces string is a null-separated list ending in a double null. Naming
    /// _IInstrumentEvents there is what lets the extern events at the end of the class bind to that
    /// outgoing interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DEFECB48-F1D2-45D4-926C-659E61494243")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Ralsanex.Cd.CdInstrument.Interop._IInstrumentEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class InstrumentClass : IInstrument, Instrument, _IInstrumentEvents_Event, IEngineering {
        
        /// <summary>
        /// The native side returns an IUnknown pointer, which the marshaler wraps and hands back as
        /// a plain object. Cast it to the expected interface before use. A null pointer from the
        /// native side comes back as null. DispId 9 is the dispatch identifier used by late-bound
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object InspectionGet();
        
        /// <summary>
        /// Uses the same IUnknown return marshaling as InspectionGet, so the result needs a cast
        /// before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object SettingsGet();
        
        /// <summary>
        /// Returns another IUnknown-wrapped object, with the same cast requirement as the two
        /// getters above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ModuleGet();
        
        /// <summary>
        /// idx crosses by value as a 32-bit integer. No range check is made in managed code, so any
        /// rejection of the index arrives as a failing HRESULT converted into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ReferenceGet([System.Runtime.InteropServices.In()] int idx);
        
        /// <summary>
        /// The argument crosses as an IUnknown pointer. Passing a wrapper obtained from one of this
        /// class's getters hands the underlying native object back, while a plain managed object
        /// would instead be exposed through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReferenceDelete([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkReference);
        
        /// <summary>
        /// Takes its IUnknown argument under the same marshaling as ReferenceDelete.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReferenceActivate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkReference);
        
        /// <summary>
        /// Returns an IUnknown-wrapped object that needs a cast, like the other getters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ReferenceActiveGet();
        
        /// <summary>
        /// Same IUnknown return handling as ReferenceActiveGet.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ReferenceSettingsGet();
        
        /// <summary>
        /// Both strings are marshaled as BSTRs, which the marshaler allocates for the duration of
        /// the call and frees afterward. A null string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReferenceTake([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bModel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bSerialNumberx);
        
        /// <summary>
        /// The count is read from the native object on each call. The wrapper has no fields, so
        /// nothing is cached between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ReferenceQuantity();
        
        /// <summary>
        /// filename travels as a BSTR and is not checked on the managed side. A failure reported
        /// natively comes back as an exception, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigLoad([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Mirrors ConfigLoad's marshaling: a BSTR path in, nothing returned, and failures surface
        /// as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigSave([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// The native result is converted into a managed bool on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsConfigurationModified();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its only visible outcome is success or an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewInspection();
        
        /// <summary>
        /// Takes the same filename and flag pair as Save. Unlike Save, it also returns an
        /// IUnknown-wrapped object that must be cast before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.In()] bool vbLock);
        
        /// <summary>
        /// Shares Load's parameter list but returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.In()] bool vbLock);
        
        /// <summary>
        /// Like IsConfigurationModified, it returns a managed bool converted from the native
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsInspectionModified();
        
        /// <summary>
        /// The level crosses as a plain 32-bit integer, with no clamping or range check in managed
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMinIntensityLevel([System.Runtime.InteropServices.In()] int iMinIntensityLevel);
        
        /// <summary>
        /// This is one of two Initialize overloads. This one takes a BSTR and carries DispId 40,
        /// while the other takes two integers and declares no DispId. C# overload resolution picks
        /// between them by argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string URLpath);
        
        /// <summary>
        /// The flag is passed by value. Any effect it has is decided by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.In()] bool sameDUT);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Returns a double computed by the native object on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double EstimatedAcquisitionTime();
        
        /// <summary>
        /// Each out array is created by the marshaler from the array the native side returns, so
        /// its length is decided there. All three arrays come back from a single call, and this
        /// wrapper does not check that their lengths match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SignalQuality([System.Runtime.InteropServices.Out()] out int[] ppsaBands, [System.Runtime.InteropServices.Out()] out int[] ppsaCodes, [System.Runtime.InteropServices.Out()] out int[] ppsaIntensity);
        
        /// <summary>
        /// Returns a raw int code whose meaning is not defined anywhere in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Status();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so failures show only as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WavelengthRefTake();
        
        /// <summary>
        /// The parameter lacks [In], but [In] is already the default for by-value parameters, so
        /// marshaling is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeltaTemperatureSet(int lDeltaTemperature);
        
        /// <summary>
        /// Returns an IUnknown-wrapped object that needs a cast, like the reference getters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object WavelengthRefSettingsGet();
        
        /// <summary>
        /// The double is passed by value without [In], which is the default anyway.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DcMeterSet(double dWavelength);
        
        /// <summary>
        /// Takes the same wavelength as DcMeterSet plus a flag. Being a separately named method, it
        /// is chosen by name rather than by overload resolution.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DcMeterSetB(double dWavelength, bool vbMoveToWavelength);
        
        /// <summary>
        /// From here to the end of the class, no member declares a DispId, so this wrapper defines
        /// no dispatch identifier for them. Managed callers still bind to them directly through the
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FilterInitialize();
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FilterPIDSet();
        
        /// <summary>
        /// The step count crosses as a signed 32-bit integer, and no sign or range check happens on
        /// the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FilterMoveDelta([System.Runtime.InteropServices.In()] int stepQty);
        
        /// <summary>
        /// Returns an int read from the native object on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FilterPosition();
        
        /// <summary>
        /// Both doubles are written by the native side through out pointers. If the call fails, the
        /// exception leaves the caller's variables unassigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FilterLimits([System.Runtime.InteropServices.Out()] out double pMin, [System.Runtime.InteropServices.Out()] out double pMax);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindMotorIndex();
        
        /// <summary>
        /// Takes a plain int position. It has the same shape as FilterMoveDelta but is a distinct
        /// native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FilterMoveAbsolute([System.Runtime.InteropServices.In()] int position);
        
        /// <summary>
        /// The frequency crosses as a double and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModulationFrequency([System.Runtime.InteropServices.In()] double frequency);
        
        /// <summary>
        /// Takes a double and returns a double from the native object. The wrapper itself does not
        /// relate the returned value to the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double StagesGain([System.Runtime.InteropServices.In()] double voltage);
        
        /// <summary>
        /// Has the same in-and-return shape as StagesGain, but with 32-bit integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PostDetectionGain([System.Runtime.InteropServices.In()] int value);
        
        /// <summary>
        /// Takes a double and returns a double, as StagesGain does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double PostDetectionOffset([System.Runtime.InteropServices.In()] double voltage);
        
        /// <summary>
        /// The address travels as a plain 32-bit int, with no masking or width check in managed
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ReadFPGARegister([System.Runtime.InteropServices.In()] int address);
        
        /// <summary>
        /// Both address and value cross as 32-bit ints, and the int result comes straight from the
        /// native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int WriteFPGARegister([System.Runtime.InteropServices.In()] int address, [System.Runtime.InteropServices.In()] int value);
        
        /// <summary>
        /// Returns a double that is read fresh on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double ChopperSpeedGet();
        
        /// <summary>
        /// Returns a double from the native side rather than echoing the argument back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double ChopperSpeedSet([System.Runtime.InteropServices.In()] double speed);
        
        /// <summary>
        /// Passes the bool argument by value and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartChopper([System.Runtime.InteropServices.In()] bool Start);
        
        /// <summary>
        /// The cycle count goes in as an int, and a separate int comes back from the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ChopperCyclesSet([System.Runtime.InteropServices.In()] int lNbrCycles);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearModulationFreqError();
        
        /// <summary>
        /// Takes an int and returns an int from the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AcquisitionTrigger([System.Runtime.InteropServices.In()] int counts);
        
        /// <summary>
        /// Two inputs are passed by value and two outputs are written back. C# out already marks
        /// the last two as output, so the missing [Out] attribute changes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NbrOfCountPerCrenel([System.Runtime.InteropServices.In()] int countsPerCrenel, [System.Runtime.InteropServices.In()] int countBetweenCrenel, out int pCountsPerCrenel, out int pCountsBetweemCrenel);
        
        /// <summary>
        /// Takes an int count and returns an int from the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int NbrOfBadCounts([System.Runtime.InteropServices.In()] int counts);
        
        /// <summary>
        /// Takes no arguments and returns a double measured on the native side on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double MeasurePostDetectionOffset();
        
        /// <summary>
        /// Returns an int. There is no input, so the result depends only on native state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindRFScale();
        
        /// <summary>
        /// The DAC value crosses as a plain int, with no range check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowermeterDACValueSet([System.Runtime.InteropServices.In()] int dacValue);
        
        /// <summary>
        /// Both ints are passed by value. Nothing in managed code limits the percent argument to 0
        /// through 100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RFCrenelTriggerSet([System.Runtime.InteropServices.In()] int triggerConst, [System.Runtime.InteropServices.In()] int validCrenelPercent);
        
        /// <summary>
        /// Has the same two-int signature as RFCrenelTriggerSet, but is a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowermeterCrenelTriggerSet([System.Runtime.InteropServices.In()] int triggerConst, [System.Runtime.InteropServices.In()] int validCrenelPercent);
        
        /// <summary>
        /// Returns a managed bool converted from the native result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ModulationFreqInError();
        
        /// <summary>
        /// Another bool status query with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool LogAmplificatorSaturated();
        
        /// <summary>
        /// Like LogAmplificatorSaturated, it returns a bool on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool StagesGainSaturated();
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitBridge();
        
        /// <summary>
        /// The command goes out and the reply comes back as BSTRs. The marshaler copies the
        /// returned BSTR into a managed string and frees the native one. lTimeout is passed as a
        /// plain int, and no unit is stated in this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SendDirectCmd([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCmd, [System.Runtime.InteropServices.In()] int lTimeout);
        
        /// <summary>
        /// The byte array is allocated by the marshaler to whatever size the native side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadIDEeprom([System.Runtime.InteropServices.Out()] out byte[] pSamples);
        
        /// <summary>
        /// The array is passed by reference but marked [In], so it is marshaled toward the native
        /// side only. Changes made there are not copied back into pSamples.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteIDEeprom([System.Runtime.InteropServices.In()] ref byte[] pSamples);
        
        /// <summary>
        /// Takes the same unit and slot pair of ints as the second Initialize overload and the
        /// other PowerUp variants.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowerUp([System.Runtime.InteropServices.In()] int unit, [System.Runtime.InteropServices.In()] int slot);
        
        /// <summary>
        /// The address crosses as an int, and the port value comes back as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ReadPort([System.Runtime.InteropServices.In()] int address);
        
        /// <summary>
        /// Takes an address and a value as ints and returns nothing, paired with ReadPort.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WritePort([System.Runtime.InteropServices.In()] int address, [System.Runtime.InteropServices.In()] int value);
        
        /// <summary>
        /// Returns an int result code produced natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SelfTest();
        
        /// <summary>
        /// All three temperatures are written by one native call through out pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModuleTemperatures([System.Runtime.InteropServices.Out()] out double pModuleTemperature, [System.Runtime.InteropServices.Out()] out double pMonochromatorTemperature, [System.Runtime.InteropServices.Out()] out double pChopperTemperature);
        
        /// <summary>
        /// Returns three separate int counters or codes from one call. Their meaning is not defined
        /// in this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModuleErrors([System.Runtime.InteropServices.Out()] out int pCriticalError, [System.Runtime.InteropServices.Out()] out int pError, [System.Runtime.InteropServices.Out()] out int pWarning);
        
        /// <summary>
        /// This is the only method in the class returning an unsigned int, so results above
        /// int.MaxValue stay positive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint DoThoroughDianostic();
        
        /// <summary>
        /// Returns an int status from the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PowerMngStatusGet();
        
        /// <summary>
        /// Both arrays are by-ref but marked [In], so they flow to the native side only. Nothing in
        /// managed code checks that the wavelength and position arrays have the same length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WavelengthCalibrationSet([System.Runtime.InteropServices.In()] ref double[] pWavelengths, [System.Runtime.InteropServices.In()] ref int[] pPositions);
        
        /// <summary>
        /// Sends two [In] double arrays with the same one-way marshaling as
        /// WavelengthCalibrationSet. No length check is made in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DelayCalibrationSet([System.Runtime.InteropServices.In()] ref double[] pMeasures, [System.Runtime.InteropServices.In()] ref double[] pCorrections);
        
        /// <summary>
        /// Takes two int arguments by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RFTriggerCalibrationSet([System.Runtime.InteropServices.In()] int triggerConstant, [System.Runtime.InteropServices.In()] int crenelWidth);
        
        /// <summary>
        /// Has the same signature as RFTriggerCalibrationSet, but is a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowermeterTriggerCalibrationSet([System.Runtime.InteropServices.In()] int triggerConstant, [System.Runtime.InteropServices.In()] int crenelWidth);
        
        /// <summary>
        /// Takes two doubles by value and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WavelengthTemperatureCalibrationSet([System.Runtime.InteropServices.In()] double correction, [System.Runtime.InteropServices.In()] double reference);
        
        /// <summary>
        /// Pairs a double array with an int array, both in-only. Their lengths are not compared on
        /// the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowermeterCalibrationSet([System.Runtime.InteropServices.In()] ref double[] pMeasureCorrection, [System.Runtime.InteropServices.In()] ref int[] pOffsetCorrection);
        
        /// <summary>
        /// Takes four doubles by value, passed in the declared order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpticalCorrectionsSet([System.Runtime.InteropServices.In()] double cBandReferenceAngle, [System.Runtime.InteropServices.In()] double lBandReferenceAngle, [System.Runtime.InteropServices.In()] double incidenceAngle, [System.Runtime.InteropServices.In()] double correctionIndice);
        
        /// <summary>
        /// Returns three doubles through out pointers in a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BandLimitsGet([System.Runtime.InteropServices.Out()] out double pMinWavelength, [System.Runtime.InteropServices.Out()] out double pMaxWavelength, [System.Runtime.InteropServices.Out()] out double pMinWavelengthStep);
        
        /// <summary>
        /// Takes the same three values that BandLimitsGet returns, in the same order. No check that
        /// the minimum is below the maximum happens in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BandLimitsSet([System.Runtime.InteropServices.In()] double minWavelength, [System.Runtime.InteropServices.In()] double maxWavelength, [System.Runtime.InteropServices.In()] double minWavelengthStep);
        
        /// <summary>
        /// This is the integer overload of Initialize, taking the same unit and slot pair as
        /// PowerUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] int unit, [System.Runtime.InteropServices.In()] int slot);
        
        /// <summary>
        /// The mode crosses as a plain int, and no set of allowed values is defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcqModeSet([System.Runtime.InteropServices.In()] int mode);
        
        /// <summary>
        /// The data array is allocated by the marshaler to the size the native side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcqDataGet([System.Runtime.InteropServices.Out()] out double[] ppsaData);
        
        /// <summary>
        /// Returns a managed bool from the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEngineeringModeEnabled();
        
        /// <summary>
        /// Takes the same unit and slot arguments as PowerUp, but is a distinct native entry point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowerUpBootLoader([System.Runtime.InteropServices.In()] int unit, [System.Runtime.InteropServices.In()] int slot);
        
        /// <summary>
        /// Another unit and slot entry point, alongside PowerUp and PowerUpBootLoader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PowerUpDirectIO([System.Runtime.InteropServices.In()] int unit, [System.Runtime.InteropServices.In()] int slot);
        
        /// <summary>
        /// Returns the current value as an int and is paired with AdapterSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AdapterGet();
        
        /// <summary>
        /// Takes an int by value and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdapterSet([System.Runtime.InteropServices.In()] int lAdapter);
        
        /// <summary>
        /// The statistics array is created by the marshaler with a length chosen by the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AutoScaleStatisticsGet([System.Runtime.InteropServices.Out()] out double[] psaStatistics);
        
        /// <summary>
        /// The add and remove accessors are runtime-implemented. Subscribing with += connects a
        /// sink to the native object's _IInstrumentEvents connection point, and removing with -=
        /// disconnects it. Handlers run when the native object fires the matching event.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IInstrumentEvents_NewSamplesEventHandler NewSamples;
        
        /// <summary>
        /// Subscription works through the same connection-point mechanism as NewSamples.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IInstrumentEvents_NewReferenceSamplesEventHandler NewReferenceSamples;
        
        /// <summary>
        /// Handlers attach and detach through the runtime-provided accessors, like the other
        /// events.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IInstrumentEvents_NewErrorCodeEventHandler NewErrorCode;
        
        /// <summary>
        /// Uses the same event source interface as the other four events.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IInstrumentEvents_NewStateCodeEventHandler NewStateCode;
        
        /// <summary>
        /// Removing every handler from this and the other events lets the runtime disconnect its
        /// sink from the native object.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IInstrumentEvents_NewWavelengthRefEventHandler NewWavelengthRef;
    }
}
