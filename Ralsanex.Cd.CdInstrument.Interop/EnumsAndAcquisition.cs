/*
 * Declares the enumerations and COM interop interfaces that managed code uses to drive an
 * unmanaged acquisition component and read its results back. The enums are status codes,
 * severities, states, fiber and fit choices, source types and per-sample quality values.
 * IAcquisition, IAcquisition2 and IAcquisition3 form a chain in which each level redeclares every
 * base member with new, keeping the same dispatch ids, and then appends its own. Sample data
 * crosses the boundary as parallel arrays of wavelength, standard deviation, group delay and an
 * integer state, aligned by index.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralsanex.Cd.CdInstrument
{
  namespace Interop {
    

    /// <summary>
    /// Values cross the COM boundary as plain integers, so renumbering a member silently changes
    /// the meaning of codes the unmanaged side already returns.
    /// </summary>
    [Guid("47024DE3-1F6B-4314-8EE1-DD2861234C94")] 
    public enum ECDCode {
      /// <summary>
      /// Codes are grouped by hundreds: 1100s concern files, 1500s concern object and state, 2000
      /// onward concern the module, and 3500 onward concern signal and measurement. A code one to
      /// nine above a base refines it, so 2901 and 2902 narrow 2900, and 3101 to 3109 narrow 3100.
      /// </summary>
      CDI_UNKNOWN_CODE = 1000, 
      CDI_ERFF_INVALID_FILE = 1100, 
      CDI_ERFF_READ_FAIL = 1110, 
      CDI_ERFF_WRITE_FAIL = 1120, 
      CDI_ERFF_OPEN_FAIL = 1130, 
      CDI_ERFF_OPEN_WRITE_FAIL = 1140, 
      CDI_ERFF_BAD_BLOCK = 1150, 
      CDI_ERFF_OPEN_WRITE_SHARING = 1160, 
      CDI_OBJECT_INSPECTION = 1500, 
      CDI_OBJECT_REFERENCE = 1510, 
      CDI_OBJECT_MODULE = 1520, 
      CDI_OBJECT_ACQUISITION_SETTINGS = 1530, 
      CDI_OBJECT_ERFF = 1540, 
      CDI_OBJECT_LOG = 1550, 
      CDI_NOT_INITIALIZED = 1560, 
      CDI_IN_ACQUISITION = 1570, 
      CDI_SHARING_VIOLATION = 1580, 
      /// <summary>
      /// 1800 stands alone between the object-and-state block and the module block, with no
      /// refinements.
      /// </summary>
      CDI_NO_VALID_WDM_BANDS = 1800, 
      CDI_COMM_CTRL_PROBLEM = 2000, 
      CDI_COMM_MODULE_PROBLEM = 2050, 
      CDI_MODULE_NOT_INITIALIZED = 2060, 
      CDI_UNKNOWN_MODULE_ERROR = 2100, 
      CDI_LACK_OF_POWER = 2150, 
      CDI_MODULE_SELF_RESET = 2200, 
      CDI_BUFFER_OVERRUN = 2250, 
      CDI_LOST_OR_BAD_DATA = 2300, 
      CDI_NOT_CONNECTED = 2350, 
      CDI_PROCESS_CMD_PROBLEM = 2400, 
      CDI_BOOTLOADER_LOADING_TIMEOUT = 2450, 
      CDI_UNABLE_UPDATE_DSP = 2550, 
      CDI_INVALID_DSP_SOFTWARE = 2600, 
      CDI_UNKNOWN_POWER_MNG_MODE = 2650, 
      CDI_MODULE_BUSY = 2700, 
      CDI_INVALID_WAVELENGTHS_PARAM = 2750, 
      CDI_INVALID_AVERAGING_TIME_PARAM = 2800, 
      CDI_MODULE_INIT_TIMEOUT = 2850, 
      CDI_HARDWARE_NOT_READY = 2900, 
      CDI_HARDWARE_NOT_READY_FILTER = 2901, 
      CDI_HARDWARE_NOT_READY_CHOPPER = 2902, 
      CDI_ERROR_PREVENT_ACQ = 2950, 
      CDI_UNABLE_TURN_ON_PERIPHERALS = 3000, 
      CDI_UNABLE_TURN_OFF_PERIPHERALS = 3010, 
      CDI_MODULE_WAKE_UP_TIMEOUT = 3050, 
      CDI_CRITICAL_MODULE_ERROR = 3100, 
      CDI_CRITICAL_MODULE_ERROR_FILTER = 3101, 
      CDI_CRITICAL_MODULE_ERROR_CHOPPER = 3102, 
      CDI_CRITICAL_MODULE_ERROR_MCBSP = 3103, 
      CDI_CRITICAL_MODULE_ERROR_FPGA = 3104, 
      CDI_CRITICAL_MODULE_ERROR_FLASH = 3105, 
      CDI_CRITICAL_MODULE_ERROR_MC2310 = 3106, 
      CDI_CRITICAL_MODULE_ERROR_ANALOG = 3107, 
      CDI_CRITICAL_MODULE_ERROR_WATTMETER = 3108, 
      CDI_CRITICAL_MODULE_ERROR_MEMORY = 3109, 
      /// <summary>
      /// Distinct from CDI_MODULE_HIGH_TEMP (3650) and CDI_MODULE_LOW_TEMP (3700): the same
      /// condition has a critical code in the 3100s and a separate signal-range code, so handlers
      /// must match on the exact value.
      /// </summary>
      CDI_CRITICAL_MODULE_HIGH_TEMP = 3150, 
      CDI_CRITICAL_MODULE_LOW_TEMP = 3160, 
      CDI_MODULE_PARAM_ERROR = 3200, 
      CDI_ERROR_PROCESS_ACQ_DATA = 3250, 
      CDI_CALIBRATION_ERROR = 3300, 
      CDI_MODULO_ERROR = 3350, 
      CDI_UNABLE_AJUST_GAIN = 3400, 
      CDI_UNABLE_MEASURE_REF_SIGNAL = 3450, 
      CDI_WEAK_SIGNAL = 3500, 
      CDI_STRONG_SIGNAL = 3550, 
      CDI_SATURATION_IN_SIGNAL = 3600, 
      CDI_MODULE_HIGH_TEMP = 3650, 
      CDI_MODULE_LOW_TEMP = 3700, 
      CDI_NO_POWER_IN_MODULE = 3750, 
      CDI_OSC_SCALE = 3800, 
      CDI_NOISY_SIGNAL = 3850, 
      CDI_MODULATION_ERROR_IN_SIGNAL = 3900, 
      CDI_WATTSCALE_ERROR = 4000, 
      CDI_CALCULATION_ERROR = 4100, 
      CDI_DELTA_TEMPERATURE_WARNING = 4150, 
    }
    
    [Guid("54949988-081B-4C07-A81F-F44ACD275C21")] 
    public enum EFiberType {
      /// <summary>
      /// Zero is the default for an uninitialized EFiberType field, so an unset field reads as
      /// ftUnknown rather than as a real fiber type.
      /// </summary>
      ftUnknown = 0, 
      ftStandard = 1,
      ftNZDSF = 2,
      ftShifted = 3,
      ftCompensating = 4,
      ftFlattened = 5,
      ftAmplifiedLinks = 6,
    }

    [Guid("583A238C-F02B-4B29-936C-77772AFB8B76")] 
    public enum EDataFit {
      /// <summary>
      /// dfNoFit is the default value, so a zero-initialized setting requests no fit.
      /// </summary>
      dfNoFit = 0, 
      df3TermSellmeier = 1, 
      df5TermSellmeier = 2, 
      dfLambdaLogLambda = 3,
      dfCubic = 4, 
      dfQuadratic = 5, 
      dfLinear = 6, 
    }
    
    [Guid("D381E1F5-6DA5-4013-8FBD-B100A9168D90")] 
    public enum ESourceType {
      /// <summary>
      /// The disabled state is -1, not 0, so default(ESourceType) is stFLS_5834; a zero-initialized
      /// field selects a source instead of disabling it.
      /// </summary>
      stNotEnabled = -1,
      stFLS_5834 = 0,
      stFLS_5834A = 1,
      stFLS_5804 = 2,
      stFLS_5803 = 3,
    }
    
    [Guid("3384C4AC-86CF-4DF1-BB54-9CBE20BD6F83")] 
    public enum ECDSeverity {
      /// <summary>
      /// Among the nonzero values, a smaller number names the more serious level. CDI_UNKNOWN at 0
      /// sorts before CDI_CRITICAL, so numeric comparisons must handle it separately.
      /// </summary>
      CDI_UNKNOWN = 0, 
      CDI_CRITICAL = 1,
      CDI_ERROR = 2,
      CDI_WARNING = 3,
    }
    
    [Guid("95C079AC-3198-417C-A63F-35D65C4CA6B9")] 
    public enum ECDState {
      /// <summary>
      /// Numeric order does not follow a lifecycle. CDI_STATE_LOADING_MAIN_PROG is 9, after the
      /// completed states, so test states by equality, never by greater-than.
      /// </summary>
      CDI_STATE_UNKNOWN = 0, 
      CDI_STATE_INIT_COMPLETED = 1, 
      CDI_STATE_DOWNLOADING_EMBED = 2, 
      CDI_STATE_LOADING_BOOTLOADER = 3, 
      CDI_STATE_INITIALIZING = 4, 
      CDI_STATE_ACQUISITION_STARTED = 5,
      CDI_STATE_REFERENCE_STARTED = 6,
      CDI_STATE_ACQ_COMPLETED = 7,
      CDI_STATE_REFERENCE_COMPLETED = 8,
      CDI_STATE_LOADING_MAIN_PROG = 9,
      CDI_STATE_WAVELENGTH_REF_STARTED = 10,
      CDI_STATE_WAVELENGTH_REF_COMPLETED = 11,
    }
    
    /// <summary>
    /// Values are powers of two and can be combined as bits, for example 2 | 4 = 6 for low power
    /// plus noise, with sqcGood meaning no bits set. Without a [Flags] attribute, ToString on 6
    /// prints "6" rather than the names.
    /// </summary>
    [Guid("20826E80-6509-4B07-8351-DADB7A90532D")] 
    public enum ESignalQualityCode {
      sqcGood = 0, 
      sqcNoReference = 1, 
      sqcLowPower = 2, 
      sqcNoisy = 4, 
      sqcSaturation = 8, 
    }

    /// <summary>
    /// Sequential values, one per sample, unlike the bit values of ESignalQualityCode. Casting
    /// between the two is not a mapping: sqcNoReference (1) casts to rgdDisable and sqcSaturation
    /// (8) to no member, even though 2 and 4 happen to match.
    /// </summary>
    [Guid("B2988B49-2C12-464F-9A34-A1360F5E0092")]
    public enum ERGDState {
      rgdEnable = 0,
      rgdDisable = 1,
      rgdLowPower = 2,
      rgdSaturation = 3,
      rgdNoisy = 4,
      rgdNoReference = 5,
    }
    /// <summary>
    /// A ComImport dual interface is called through its vtable in declaration order, so reordering
    /// or inserting members shifts every later slot. DispIds serve only late-bound callers.
    /// </summary>
    [ComImport()]
    [Guid("ADDCED38-8662-43CF-9027-9D25B73DAA8E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisition
    {
        /// <summary>
        /// All three collaborators are typed object and marshaled as IUnknown, so managed code
        /// performs no type check; a wrong object is only detected, if at all, by the component.
        /// </summary>
        [DispId(4)]
        void Initialize([MarshalAs(UnmanagedType.IUnknown), In] object pRefAcquisition, [MarshalAs(UnmanagedType.IUnknown), In] object pAcquisitionSettings, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkModule);
        /// <summary>
        /// [In] on these ref arrays limits marshaling to the inbound direction, so changes the
        /// component makes to the arrays are not copied back to the caller.
        /// </summary>
        [DispId(5)]
        void SamplesAdd([In] ref double[] ppsWavelength, [In] ref double[] ppsStdDeviation, [In] ref double[] ppsGroupDelay, [In] ref int[] ppsRGDState);
        /// <summary>
        /// Each out array is created by the marshaler from what the component returns, so the
        /// caller receives fresh arrays and passes none in.
        /// </summary>
        [DispId(6)]
        void SamplesGet(out double[] ppsWavelength, out double[] ppsStdDeviation, out double[] ppsGroupDelay, out int[] ppsRGDState);
        /// <summary>
        /// Returns five aligned arrays covering every computed point; ComputedDataGet just below
        /// yields the same five values for a single position.
        /// </summary>
        [DispId(7)]
        void ComputedDatasGet(out double[] ppsWavelength, out double[] ppsGroupDelay, out int[] ppsRGDState, out double[] ppsFitted, out double[] ppsDispersion);
        [DispId(8)]
        void ComputedDataGet([In] int position, out double pWavelength, out double pGroupDelay, out int pRGDState, out double pFitted, out double pDispersion);
        /// <summary>
        /// Evaluates the fit between two wavelengths at a caller-chosen number of points and
        /// returns group delay and dispersion arrays; the component decides the array lengths.
        /// </summary>
        [DispId(9)]
        void FittedDataGet([In] double fromWave, [In] double toWave, [In] int quantity, out double[] ppsRGD, out double[] ppsDispersion);
        /// <summary>
        /// In COM interface calls a C# bool marshals as VARIANT_BOOL by default, which is the form
        /// this enable flag travels in.
        /// </summary>
        [DispId(10)]
        void SampleEnable([In] int idx, [In] bool bEnable);
        [DispId(11)]
        void ZerosGet(out double[] ppsWavelength, out double[] ppsValues);
        [DispId(12)]
        double DispersionSlope([In] double wavelength);
        [DispId(13)]
        double ChiSquare();
        [DispId(14)]
        void Copy([MarshalAs(UnmanagedType.IUnknown)] object pIAcquisition);
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, which is a double, so precision finer than
        /// that format holds is lost in the comparison.
        /// </summary>
        [DispId(15)]
        bool IsModified([In] DateTime date);
        /// <summary>
        /// The path travels as a BSTR alongside an IUnknown object; Save below takes the same pair,
        /// so a load and a save can share one pIUnkRegFile object.
        /// </summary>
        [DispId(16)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(17)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(18)]
        void SampleGet([In] int position, out double pWavelength, out double pStdDeviation, out double pGroupDelay, out int pRGDState);
        /// <summary>
        /// FHidden only hides the method from type library browsers; it keeps its vtable slot and
        /// can still be called.
        /// </summary>
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SampleSet([In] int position, [In] double pWavelength, [In] double pStdDeviation, [In] double pGroupDelay, [In] int pRGDState);
        /// <summary>
        /// The jump from DispId 19 to 50 leaves ids unused; these dispatch ids cannot be reused
        /// without breaking late-bound callers.
        /// </summary>
        [DispId(50)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void RGDCoefficientsGet(out int[] ppsaExponents, out double[] ppsaCoefficients, out double[] ppsaOffsets);
    }

    /// <summary>
    /// The interop marshaler does not pull vtable slots from base interfaces, so every inherited
    /// member is redeclared with new, in base order, before the members added at this level.
    /// </summary>
    [ComImport()]
    [Guid("436BCFAB-B7E2-4D67-BF5B-189B53501BCD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisition3 : IAcquisition2
    {
        [DispId(4)]
        new void Initialize([MarshalAs(UnmanagedType.IUnknown), In] object pRefAcquisition, [MarshalAs(UnmanagedType.IUnknown), In] object pAcquisitionSettings, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkModule);
        [DispId(5)]
        new void SamplesAdd([In] ref double[] ppsWavelength, [In] ref double[] ppsStdDeviation, [In] ref double[] ppsGroupDelay, [In] ref int[] ppsRGDState);
        [DispId(6)]
        new void SamplesGet(out double[] ppsWavelength, out double[] ppsStdDeviation, out double[] ppsGroupDelay, out int[] ppsRGDState);
        [DispId(7)]
        new void ComputedDatasGet(out double[] ppsWavelength, out double[] ppsGroupDelay, out int[] ppsRGDState, out double[] ppsFitted, out double[] ppsDispersion);
        [DispId(8)]
        new void ComputedDataGet([In] int position, out double pWavelength, out double pGroupDelay, out int pRGDState, out double pFitted, out double pDispersion);
        [DispId(9)]
        new void FittedDataGet([In] double fromWave, [In] double toWave, [In] int quantity, out double[] ppsRGD, out double[] ppsDispersion);
        [DispId(10)]
        new void SampleEnable([In] int idx, [In] bool bEnable);
        [DispId(11)]
        new void ZerosGet(out double[] ppsWavelength, out double[] ppsValues);
        [DispId(12)]
        new double DispersionSlope([In] double wavelength);
        [DispId(13)]
        new double ChiSquare();
        [DispId(14)]
        new void Copy([MarshalAs(UnmanagedType.IUnknown)] object pIAcquisition);
        [DispId(15)]
        new bool IsModified([In] DateTime date);
        [DispId(16)]
        new void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(17)]
        new void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(18)]
        new void SampleGet([In] int position, out double pWavelength, out double pStdDeviation, out double pGroupDelay, out int pRGDState);
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void SampleSet([In] int position, [In] double pWavelength, [In] double pStdDeviation, [In] double pGroupDelay, [In] int pRGDState);
        [DispId(50)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void RGDCoefficientsGet(out int[] ppsaExponents, out double[] ppsaCoefficients, out double[] ppsaOffsets);
        /// <summary>
        /// This redeclaration reproduces the single member IAcquisition2 adds, at DispId 51, so
        /// this slot follows the IAcquisition slots exactly as in the base.
        /// </summary>
        [DispId(51)]
        new void FilterWavelengthAttenuationLimitsSet([In] ref double[] ppsLimits);
        /// <summary>
        /// Takes the same four arrays as SamplesAdd but is a separate entry at DispId 52, the only
        /// member this level adds.
        /// </summary>
        [DispId(52)]
        void SamplesAddForConverter([In] ref double[] ppsWavelength, [In] ref double[] ppsStdDeviation, [In] ref double[] ppsGroupDelay, [In] ref int[] ppsRGDState);
    }
    /// <summary>
    /// Declared after IAcquisition3 in the file, which C# allows, but vtable layout still follows
    /// the inheritance chain, not the position in the file.
    /// </summary>
    [ComImport()]
    [Guid("3BC7F14A-BD8A-499A-BAD1-858A712FB72C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisition2 : IAcquisition
    {
        [DispId(4)]
        new void Initialize([MarshalAs(UnmanagedType.IUnknown), In] object pRefAcquisition, [MarshalAs(UnmanagedType.IUnknown), In] object pAcquisitionSettings, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkModule);
        [DispId(5)]
        new void SamplesAdd([In] ref double[] ppsWavelength, [In] ref double[] ppsStdDeviation, [In] ref double[] ppsGroupDelay, [In] ref int[] ppsRGDState);
        [DispId(6)]
        new void SamplesGet(out double[] ppsWavelength, out double[] ppsStdDeviation, out double[] ppsGroupDelay, out int[] ppsRGDState);
        [DispId(7)]
        new void ComputedDatasGet(out double[] ppsWavelength, out double[] ppsGroupDelay, out int[] ppsRGDState, out double[] ppsFitted, out double[] ppsDispersion);
        [DispId(8)]
        new void ComputedDataGet([In] int position, out double pWavelength, out double pGroupDelay, out int pRGDState, out double pFitted, out double pDispersion);
        [DispId(9)]
        new void FittedDataGet([In] double fromWave, [In] double toWave, [In] int quantity, out double[] ppsRGD, out double[] ppsDispersion);
        [DispId(10)]
        new void SampleEnable([In] int idx, [In] bool bEnable);
        [DispId(11)]
        new void ZerosGet(out double[] ppsWavelength, out double[] ppsValues);
        [DispId(12)]
        new double DispersionSlope([In] double wavelength);
        [DispId(13)]
        new double ChiSquare();
        [DispId(14)]
        new void Copy([MarshalAs(UnmanagedType.IUnknown)] object pIAcquisition);
        [DispId(15)]
        new bool IsModified([In] DateTime date);
        [DispId(16)]
        new void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(17)]
        new void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(18)]
        new void SampleGet([In] int position, out double pWavelength, out double pStdDeviation, out double pGroupDelay, out int pRGDState);
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void SampleSet([In] int position, [In] double pWavelength, [In] double pStdDeviation, [In] double pGroupDelay, [In] int pRGDState);
        [DispId(50)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void RGDCoefficientsGet(out int[] ppsaExponents, out double[] ppsaCoefficients, out double[] ppsaOffsets);
        /// <summary>
        /// The one member IAcquisition2 adds; [In] on the ref array again means changes the
        /// component makes are not copied back.
        /// </summary>
        [DispId(51)]
        void FilterWavelengthAttenuationLimitsSet([In] ref double[] ppsLimits);
    }

    /// <summary>
    /// Stands alone with no base interface beyond IUnknown and IDispatch, and its dispatch ids
    /// start at 10.
    /// </summary>
    [ComImport()]
    [Guid("3AB9D38A-BFCA-425B-B65B-BB433DA34289")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionSettings
    {
        /// <summary>
        /// The source settings arrive as an IUnknown object, so any COM object can be passed and
        /// managed code checks nothing.
        /// </summary>
        [DispId(10)]
        void Copy([MarshalAs(UnmanagedType.IUnknown), In] object pIUnkAcquisitionSettings);
        [DispId(11)]
        bool IsModified([In] DateTime date);
        [DispId(12)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
        [DispId(13)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string path, [MarshalAs(UnmanagedType.IUnknown), In] object pIUnkRegFile);
    }
  }
}
