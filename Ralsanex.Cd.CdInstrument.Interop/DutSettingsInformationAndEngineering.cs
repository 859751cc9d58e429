/*
 * Declares managed views of four COM interfaces that an external instrument component implements,
 * so .NET code can read and write acquisition settings, manage acquisitions and attached data, and
 * drive low-level engineering operations. Every member is an InternalCall stub, so the runtime
 * forwards each call to the COM object behind the wrapper and runs no managed body. The first
 * three interfaces are dual, so each member has both a vtable slot and a DispId. IEngineering is
 * IUnknown-only and is reached purely by vtable position. Objects handed back as IUnknown, such as
 * those from the IDUT getters, arrive as untyped runtime wrappers that callers cast to one of
 * these interfaces.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Ralsanex.Cd.CdInstrument.Interop
{
    /// <summary>
    /// There is no InterfaceType attribute, so the runtime treats this ComImport interface as dual.
    /// Its slots follow the IDispatch methods in the order the members are written below. The GUID
    /// is the interface ID sent in QueryInterface when a wrapper is cast to this type, so changing
    /// it makes every such cast fail with InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("123195E8-7CA5-481B-BFD3-E850DE66BE73")]
    public interface IAcquisitionSettings2 : IAcquisitionSettings
    {
        /// <summary>
        /// The same DispId sits on the property and on both accessors, so late-bound callers reach
        /// get and set through one dispatch member, distinguished by the property-get or
        /// property-put flag. Early-bound calls use the two vtable slots the accessors occupy in
        /// this position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        double FiberLength
        {
            [System.Runtime.InteropServices.DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The In attribute on the setter's value makes marshalling one-way. The double is
            // copied to the callee, and nothing the callee does to it comes back.
            [System.Runtime.InteropServices.DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set; 
        }

        /// <summary>
        /// ComAliasName only keeps the type-library alias for the enum, so exported or regenerated
        /// libraries name the right type. At run time the enum crosses the boundary as its
        /// underlying integer, so a value with no named member is passed through without any check
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.EFiberType")]
        EFiberType FiberType
        {
            [System.Runtime.InteropServices.DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.EFiberType")]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.EFiberType")]
            set; 
        }

        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.EDataFit")]
        EDataFit DataFit
        {
            [System.Runtime.InteropServices.DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.EDataFit")]
            get;
            [System.Runtime.InteropServices.DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.EDataFit")]
            set; 
        }

        /// <summary>
        /// Like the other double properties, AveragingTime has no range check in managed code. Any
        /// limits are applied by the COM side, and a rejected value surfaces as an exception from
        /// the failed HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        double AveragingTime
        {
            [System.Runtime.InteropServices.DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set; 
        }

        /// <summary>
        /// On a COM interface a bool is marshalled as VARIANT_BOOL, where -1 is true and 0 is
        /// false. The marshaller converts in both directions, so callers always see an ordinary C#
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        bool KnownFiberLength
        {
            [System.Runtime.InteropServices.DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set; 
        }

        [System.Runtime.InteropServices.DispId(6)]
        double Step
        {
            [System.Runtime.InteropServices.DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set; 
        }

        /// <summary>
        /// StartWavelength, EndWavelength and Step are independent properties here. Nothing in
        /// managed code keeps them consistent, so any relation between them is enforced by the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        double StartWavelength
        {
            [System.Runtime.InteropServices.DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set; 
        }

        [System.Runtime.InteropServices.DispId(8)]
        double EndWavelength
        {
            [System.Runtime.InteropServices.DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set; 
        }

        /// <summary>
        /// This property has only a getter, so managed code can read the value but cannot assign
        /// it. An assignment fails at compile time rather than at the COM boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        int RequestedSamplesQuantity
        {
            [System.Runtime.InteropServices.DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Copy takes any object and passes its IUnknown pointer. For a runtime wrapper, that is
        /// the wrapped native pointer. Passing null sends a null pointer, and whether that is
        /// accepted is decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkAcquisitionSettings);
        
        /// <summary>
        /// The DateTime is marshalled as an OLE Automation DATE, a double counting days, and the
        /// bool result comes back as VARIANT_BOOL. There is no PreserveSig, so the native method
        /// returns an HRESULT and the bool is its retval; a failing HRESULT becomes a thrown
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsModified([System.Runtime.InteropServices.In] System.DateTime date);
        
        /// <summary>
        /// The path is copied into a BSTR for the duration of the call and freed afterwards. The
        /// second argument is passed as an IUnknown pointer. Both are In-only, so nothing the
        /// callee writes into them reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkRegFile);
        
        /// <summary>
        /// Save takes exactly the same argument shapes as Load, so the same path and companion
        /// object can be used for a round trip.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkRegFile);

        /// <summary>
        /// SourceType is declared after the methods, so its accessors occupy the slots after Save.
        /// Moving this block above them would shift early-bound calls onto the wrong native
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.ESourceType")]
        ESourceType SourceType
        {
            [System.Runtime.InteropServices.DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.ESourceType")]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("Ralsanex.Cd.CdInstrument.Interop.ESourceType")]
            set; 
        }
    }

    /// <summary>
    /// IAdditionalInformation is a standalone dual interface. Its DispIds start at 10, and they are
    /// fixed values of the COM contract, so renumbering them would send late-bound calls to other
    /// members.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72F7F3E6-AEDE-479B-B6E6-54D5D0AF9390")]
    public interface IAdditionalInformation
    {
        /// <summary>
        /// Clear takes no arguments. As elsewhere without PreserveSig, a failure HRESULT is turned
        /// into an exception instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIAddInfo);
        
        /// <summary>
        /// The date crosses as an OLE Automation DATE and the result as VARIANT_BOOL, the same as
        /// in the settings interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsModified([System.Runtime.InteropServices.In] System.DateTime date);
        
        /// <summary>
        /// Load and Save here have the same shape as on the settings interface: a BSTR path plus an
        /// IUnknown companion object, both passed one way into the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkRegFile);
        
        [System.Runtime.InteropServices.DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkRegFile);
    }

    /// <summary>
    /// IDUT hands out related objects only as raw IUnknown. Callers must cast each result to the
    /// interface they need; the runtime then issues QueryInterface, and an unsupported interface
    /// raises InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CB61725E-0228-459E-BB8A-21F927C4955F")]
    public interface IDUT
    {
        /// <summary>
        /// AcquisitionCreate returns the new object as an untyped wrapper. AcquisitionDelete,
        /// further down, takes such an object back as IUnknown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object AcquisitionCreate();
        
        [System.Runtime.InteropServices.DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object ModuleGet();
        
        [System.Runtime.InteropServices.DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object ReferenceGet();
        
        [System.Runtime.InteropServices.DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object AcquisitionSettingsGet();
        
        /// <summary>
        /// The index is an int passed by value. Its valid range and base are decided by the
        /// component, and an index it rejects comes back as an exception from the failed HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object AcquisitionGet([System.Runtime.InteropServices.In] int idx);
        
        /// <summary>
        /// The acquisition object is passed as its IUnknown pointer. The managed wrapper stays
        /// alive after the call, since releasing it is left to the garbage collector or to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquisitionDelete([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIAcquisition);
        
        /// <summary>
        /// Unlike the other Copy methods, this one has no In attribute. A by-value interface
        /// pointer is marshalled into the callee only, so the effect is the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIDUT);
        
        [System.Runtime.InteropServices.DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsModified([System.Runtime.InteropServices.In] System.DateTime date);
        
        [System.Runtime.InteropServices.DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkRegFile);
        
        [System.Runtime.InteropServices.DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkRegFile);
    }

    /// <summary>
    /// IEngineering is IUnknown-only, hidden in type-library browsers, and marked as using only
    /// Automation-compatible types. With no IDispatch and no DispIds, each method is bound solely
    /// by position, starting right after QueryInterface, AddRef and Release. Inserting, removing or
    /// reordering a declaration shifts every later method onto the wrong native slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("27E8D191-2989-4A84-BA2F-01D44E99DF12")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IEngineering
    {
        /// <summary>
        /// Each native method returns an HRESULT. Where a managed return type is shown, it is the
        /// method's retval; where it is void, the method has none. Failures are thrown as
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FilterInitialize();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FilterPIDSet();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FilterMoveDelta([System.Runtime.InteropServices.InAttribute()] int stepQty);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FilterPosition();

        /// <summary>
        /// The two doubles come back through out parameters. The callee writes them directly into
        /// the caller's variables, and the method itself returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FilterLimits(out double pMin, out double pMax);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FindMotorIndex();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FilterMoveAbsolute([System.Runtime.InteropServices.InAttribute()] int position);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModulationFrequency([System.Runtime.InteropServices.InAttribute()] double frequency);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double StagesGain([System.Runtime.InteropServices.InAttribute()] double voltage);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PostDetectionGain([System.Runtime.InteropServices.InAttribute()] int value);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double PostDetectionOffset([System.Runtime.InteropServices.InAttribute()] double voltage);

        /// <summary>
        /// Register addresses and values are 32-bit signed ints. A register word with its top bit
        /// set reads as negative, so cast it to uint to see the unsigned value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ReadFPGARegister([System.Runtime.InteropServices.InAttribute()] int address);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteFPGARegister([System.Runtime.InteropServices.InAttribute()] int address, [System.Runtime.InteropServices.InAttribute()] int value);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double ChopperSpeedGet();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double ChopperSpeedSet([System.Runtime.InteropServices.InAttribute()] double speed);

        /// <summary>
        /// The bool argument crosses as VARIANT_BOOL, the same as on the dual interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartChopper([System.Runtime.InteropServices.InAttribute()] bool Start);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ChopperCyclesSet([System.Runtime.InteropServices.InAttribute()] int lNbrCycles);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearModulationFreqError();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcquisitionTrigger([System.Runtime.InteropServices.InAttribute()] int counts);

        /// <summary>
        /// The first two ints are copied in, and the last two are filled by the callee as out
        /// parameters. The inputs and outputs are separate values, so compare them to see what was
        /// actually applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NbrOfCountPerCrenel([System.Runtime.InteropServices.InAttribute()] int countsPerCrenel, [System.Runtime.InteropServices.InAttribute()] int countBetweenCrenel, out int pCountsPerCrenel, out int pCountsBetweemCrenel);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NbrOfBadCounts([System.Runtime.InteropServices.InAttribute()] int counts);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double MeasurePostDetectionOffset();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindRFScale();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowermeterDACValueSet([System.Runtime.InteropServices.InAttribute()] int dacValue);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RFCrenelTriggerSet([System.Runtime.InteropServices.InAttribute()] int triggerConst, [System.Runtime.InteropServices.InAttribute()] int validCrenelPercent);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowermeterCrenelTriggerSet([System.Runtime.InteropServices.InAttribute()] int triggerConst, [System.Runtime.InteropServices.InAttribute()] int validCrenelPercent);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ModulationFreqInError();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool LogAmplificatorSaturated();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StagesGainSaturated();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitBridge();

        /// <summary>
        /// The command and the reply both cross as BSTR. The marshaller copies the callee's reply
        /// into a new managed string and frees the native copy. The timeout is passed as a plain
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SendDirectCmd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCmd, [System.Runtime.InteropServices.InAttribute()] int lTimeout);

        /// <summary>
        /// On a COM interface, a managed array is marshalled as a SAFEARRAY by default. The callee
        /// allocates it and sets its length, and the marshaller copies it into a new byte array on
        /// each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadIDEeprom(out byte[] pSamples);

        /// <summary>
        /// The byte array is passed by reference as a SAFEARRAY. Its length comes from the managed
        /// array itself, not from a separate count argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteIDEeprom([System.Runtime.InteropServices.InAttribute()] ref byte[] pSamples);

        /// <summary>
        /// PowerUp, Initialize, PowerUpBootLoader and PowerUpDirectIO all take the same unit and
        /// slot pair, each as an int passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowerUp([System.Runtime.InteropServices.InAttribute()] int unit, [System.Runtime.InteropServices.InAttribute()] int slot);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ReadPort([System.Runtime.InteropServices.InAttribute()] int address);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WritePort([System.Runtime.InteropServices.InAttribute()] int address, [System.Runtime.InteropServices.InAttribute()] int value);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SelfTest();

        /// <summary>
        /// Three temperatures come back through out parameters in one call, so they are read
        /// together rather than through separate round trips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModuleTemperatures(out double pModuleTemperature, out double pMonochromatorTemperature, out double pChopperTemperature);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModuleErrors(out int pCriticalError, out int pError, out int pWarning);

        /// <summary>
        /// This is the only method in the interface with an unsigned return. A value with the top
        /// bit set stays positive here, unlike the int-returning methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint DoThoroughDianostic();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PowerMngStatusGet();

        /// <summary>
        /// Each array is marshalled separately as a SAFEARRAY passed by reference. Nothing on the
        /// managed side checks that their lengths match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WavelengthCalibrationSet([System.Runtime.InteropServices.InAttribute()] ref double[] pWavelengths, [System.Runtime.InteropServices.InAttribute()] ref int[] pPositions);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelayCalibrationSet([System.Runtime.InteropServices.InAttribute()] ref double[] pMeasures, [System.Runtime.InteropServices.InAttribute()] ref double[] pCorrections);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RFTriggerCalibrationSet([System.Runtime.InteropServices.InAttribute()] int triggerConstant, [System.Runtime.InteropServices.InAttribute()] int crenelWidth);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowermeterTriggerCalibrationSet([System.Runtime.InteropServices.InAttribute()] int triggerConstant, [System.Runtime.InteropServices.InAttribute()] int crenelWidth);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WavelengthTemperatureCalibrationSet([System.Runtime.InteropServices.InAttribute()] double correction, [System.Runtime.InteropServices.InAttribute()] double reference);

        /// <summary>
        /// This method pairs a double array with an int array, and each is marshalled as its own
        /// SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowermeterCalibrationSet([System.Runtime.InteropServices.InAttribute()] ref double[] pMeasureCorrection, [System.Runtime.InteropServices.InAttribute()] ref int[] pOffsetCorrection);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpticalCorrectionsSet([System.Runtime.InteropServices.InAttribute()] double cBandReferenceAngle, [System.Runtime.InteropServices.InAttribute()] double lBandReferenceAngle, [System.Runtime.InteropServices.InAttribute()] double incidenceAngle, [System.Runtime.InteropServices.InAttribute()] double correctionIndice);

        /// <summary>
        /// BandLimitsGet returns the same three values that BandLimitsSet takes, in the same order,
        /// through out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BandLimitsGet(out double pMinWavelength, out double pMaxWavelength, out double pMinWavelengthStep);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BandLimitsSet([System.Runtime.InteropServices.InAttribute()] double  minWavelength, [System.Runtime.InteropServices.InAttribute()] double maxWavelength, [System.Runtime.InteropServices.InAttribute()] double minWavelengthStep);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] int unit, [System.Runtime.InteropServices.InAttribute()] int slot);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AcqModeSet([System.Runtime.InteropServices.InAttribute()] int mode);

        /// <summary>
        /// The data arrives as a SAFEARRAY of doubles sized by the callee. A new managed array is
        /// created on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AcqDataGet(out double[] ppsaData);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEngineeringModeEnabled();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowerUpBootLoader([System.Runtime.InteropServices.InAttribute()] int unit, [System.Runtime.InteropServices.InAttribute()] int slot);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowerUpDirectIO([System.Runtime.InteropServices.InAttribute()] int unit, [System.Runtime.InteropServices.InAttribute()] int slot);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdapterGet();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AdapterSet([System.Runtime.InteropServices.InAttribute()] int lAdapter);

        /// <summary>
        /// This is the last declared method, so it occupies the final vtable slot. New members must
        /// go after it to keep every earlier slot where the native object expects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoScaleStatisticsGet(out double[] psaStatistics);
    }
}
