/*
 * Declares a .NET class for a COM class, so managed code can create and drive the controller
 * object registered under the GUID below. Creating it with new makes the runtime create the COM
 * object. Every member body comes from the runtime, which forwards each call through the COM
 * interface and marshals the arguments and out values across. Getter and setter pairs that share a
 * dispatch ID are the two halves of one COM property, indexed by a channel or signal argument.
 * Notifications flow the other way, through the events at the end, which are tied to the source
 * interface named in the attributes.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The ModulePpm350Controller Class coclass for Assembly Ralsanex.Selnerix.ModulePpm350.Interop.
    ///</summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B95CEF40-CF86-4668-A4F8-561A4D32E4C3")]
    [ComSourceInterfaces(typeof(_IModulePpm350ControllerEvents))]
    public class ModulePpm350ControllerClass : IModulePpm350Controller, ModulePpm350Controller, _IModulePpm350ControllerEvents_Event {
        
        /// <summary>
        /// No member has managed logic to step through. Each call goes to the COM object, and a
        /// failing HRESULT it reports is thrown as a .NET exception rather than returned.
        /// Late-bound IDispatch callers reach each member by its DispId, so these IDs must stay
        /// equal to those in the type library.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableAllSegments([In] bool Enable);
        
        /// <summary>
        /// Index and Enable are passed by value. Which Index values are accepted is decided by the
        /// COM object, so an out-of-range index surfaces only as whatever error that object
        /// reports.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableSegment([In] int Index, [In] bool Enable);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopRefreshState([In] bool Stop);
        
        /// <summary>
        /// Enum arguments marshal as their underlying integers. A value cast from an arbitrary
        /// integer therefore reaches the COM side unchanged, and only that side can reject it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LedState([In] ESignalType Signal, [In] ELedState State);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void KeyboardLock([In] bool Enable);
        
        /// <summary>
        /// A single bit comes back as a bool, so reading several bits of a port takes one call per
        /// bit. WriteIoPort below addresses bits with the same PortNumber and BitNumber pair.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ReadIoPort([In] int PortNumber, [In] int BitNumber);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteIoPort([In] int PortNumber, [In] int BitNumber, [In] bool Enable);
        
        /// <summary>
        /// C# cannot declare a named property that takes arguments, so the COM property accessors
        /// appear as plain get_ and set_ methods. Callers write get_IsChannelPresent(signal)
        /// instead of property syntax.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsChannelPresent([In] ESignalType Signal);
        
        /// <summary>
        /// This accessor and set_PowerMeterScale share DispId 15, so they form one property indexed
        /// by Channel. The setter takes the index first and the new value last as pVal.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPowerMeterScale get_PowerMeterScale([In] EHardwareChannel Channel);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PowerMeterScale([In] EHardwareChannel Channel, [In] EPowerMeterScale pVal);
        
        /// <summary>
        /// All ten results come back from one call through out parameters, in this fixed order. C#
        /// callers must supply a variable or a discard for each, even when they need only Power.
        /// Power and ReferencePower are double, four results are enums, three are int and the last
        /// is bool.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PowerMeasurement([In] EHardwareChannel Channel, out double Power, out EPowerUnit Unit, out double ReferencePower, out EPowerValidation PowerValidation, out EPowerMeterModulation Modulation, out EPowerMeterScale CurrentScale, out int ReadDacCompte, out int NbrUsedOfPulsatedGain, out int MaxUsedOfPulsatedGain, out bool CorrectionFactorPresent);
        
        /// <summary>
        /// PowerMeterUnit is indexed by EHardwareChannel under DispId 17. PowerMeterUnitUsed
        /// further down is a separate property indexed by ESignalType under DispId 111, so setting
        /// one does not go through the other's accessor.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPowerUnit get_PowerMeterUnit([In] EHardwareChannel Channel);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PowerMeterUnit([In] EHardwareChannel Channel, [In] EPowerUnit pVal);
        
        /// <summary>
        /// This wavelength property is indexed by ESignalType under DispId 18.
        /// PowerMeterWavelengthHWChannel near the end is a distinct property indexed by
        /// EHardwareChannel under DispId 117. Both carry the value as a double.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_PowerMeterWavelength([In] ESignalType Signal);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PowerMeterWavelength([In] ESignalType Signal, [In] double pVal);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Whether the call returns before the work
        /// completes is up to the COM object, and nothing in this declaration links it to any
        /// particular event below.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Nulling();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsPhotoDetectorCorrectlyOriented([In] EHardwareChannel Channel);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_NumberOfScales([In] EHardwareChannel Channel);
        
        /// <summary>
        /// Takes both a channel and a scale. How many scales a channel has is only reported through
        /// get_NumberOfScales, and any range check on Scale happens on the COM side.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetElectricalOffset([In] EHardwareChannel Channel, [In] EPowerMeterScale Scale);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_NumberOfCalibratedWavelength([In] EHardwareChannel Channel);
        
        /// <summary>
        /// Unlike most counts here, this one is writable. The int is passed through unchecked, so
        /// any limit on it is enforced, if at all, by the COM object.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_NumberOfCalibratedWavelength([In] EHardwareChannel Channel, [In] int pVal);
        
        /// <summary>
        /// A COM SAFEARRAY arrives as an untyped System.Array. Its element type and lower bound are
        /// whatever the COM object produced, so iterate with foreach or GetLowerBound/GetUpperBound
        /// rather than assuming a zero-based double[].
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Array get_PowerMeterWavelengthList([In] ESignalType Signal);
        
        /// <summary>
        /// ComAliasName only records that the type library declares the return as BYTE. The managed
        /// value is an ordinary byte from 0 to 255, and EepromAddress is an int passed without any
        /// range check here.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("Ralsanex.Selnerix.ModulePpm350.Interop.BYTE")]
        public virtual extern byte ReadByte([In] EEepromSelection EepromSelection, [In] int EepromAddress);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteByte([In] EEepromSelection EepromSelection, [In] int EepromAddress, [In] [ComAliasName("Ralsanex.Selnerix.ModulePpm350.Interop.BYTE")] byte Data);
        
        /// <summary>
        /// The result arrives only through the out array. As with other SAFEARRAY results, check
        /// its element type and bounds at runtime before indexing.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelfTest(out Array IsEepromCorruptedList);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteProtect([In] bool Enable);
        
        /// <summary>
        /// Password crosses as a BSTR. The managed string is copied into a BSTR for the call, and a
        /// null string marshals as a null BSTR.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectCommandLevel([In] ELevel Level, [In] [MarshalAs(UnmanagedType.BStr)] string Password);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CalculateChecksum([In] EEepromSection EepromSection);
        
        /// <summary>
        /// The four out values arrive as two major/minor pairs, selected first and current second.
        /// Swapping the variables silently mixes the pairs, so named arguments help here.
        /// SetEepromMappingVersion below writes a single major/minor pair for the given selection.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetEepromMappingVersion([In] EEepromSelection EepromSelection, out int MajorSelected, out int MinorSelected, out int MajorCurrent, out int MinorCurrent);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEepromMappingVersion([In] EEepromSelection EepromSelection, [In] int Major, [In] int Minor);
        
        /// <summary>
        /// The path is handed over as given. Whether it must exist, and how a relative path is
        /// resolved, is decided by the COM object.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadEepromFile([In] [MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadUserDataEepromFile([In] [MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadCalibrationDataEepromFile([In] [MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// ClearDirty is optional with a default of true. C# stores this default in the caller at
        /// compile time, so changing it here affects only callers that are recompiled.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveEepromFile([In] [MarshalAs(UnmanagedType.BStr)] string FilePath, [In] bool ClearDirty=true);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveUserDataEepromFile([In] [MarshalAs(UnmanagedType.BStr)] string FilePath, [In] bool ClearDirty=true);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCalibrationDataEepromFile([In] [MarshalAs(UnmanagedType.BStr)] string FilePath, [In] bool ClearDirty=true);
        
        /// <summary>
        /// Unlike the file variants above, this and the following parameterless Load and Save
        /// members take no path. Any source or target they use is chosen by the COM object.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadEeprom();
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadUserDataEeprom();
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadCalibrationDataEeprom();
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadElectricalCalibrationEeprom();
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadOpticalCalibrationEeprom();
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveEeprom();
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveUserDataEeprom();
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCalibrationDataEeprom();
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveElectricalCalibrationEeprom();
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveOpticalCalibrationEeprom();
        
        /// <summary>
        /// This is the only clearing member, and it acts on the EEPROM picked by EepromSelection.
        /// The ClearEepromStarted and ClearEepromFinished events are declared separately at the
        /// end.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearEeprom([In] EEepromSelection EepromSelection);
        
        /// <summary>
        /// Nine positional settings of mixed types are taken here: ByteSize, Parity and StopBits
        /// are byte, while DtrControl and RtsControl are int. Named arguments guard against
        /// swapping them. None of the values is validated before it reaches the COM object.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenCommunicationPort([In] [MarshalAs(UnmanagedType.BStr)] string PortName, [In] int BaudRate, [In] byte ByteSize, [In] int DtrControl, [In] bool EnableBinaryTransmission, [In] bool EnableParityCheck, [In] byte Parity, [In] int RtsControl, [In] byte StopBits);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseCommunicationPort();
        
        /// <summary>
        /// Takes no arguments. Any required order between opening, cancelling via
        /// CancelOpenModulePpm350 and closing is enforced, if at all, by the COM object.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenModulePpm350();
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseModulePpm350();
        
        /// <summary>
        /// Two separate arrays are returned. This declaration does not guarantee that they have
        /// equal length or matching bounds, so check both before pairing elements by index.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAvailableDeviceList(out Array SerialNumbers, out Array Descriptions);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Array get_PmConfiguredWavelengthList([In] ESignalType Signal);
        
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsSignalPresent([In] ESignalType Signal);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CancelOpenModulePpm350();
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopEepromTransfert();
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVflConfiguration(out EVflState State, out EVflModulation Modulation);
        
        /// <summary>
        /// The eight ints are positional, and dayOfWeek sits between month and day. A call like
        /// SetSystemTime(y, 3, d, 5, ...) is easy to misorder, so named arguments are the safer
        /// form. GetSystemTime and GetLastDownloadSystemTime return the same eight fields in the
        /// same order.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSystemTime([In] int year, [In] int month, [In] int dayOfWeek, [In] int day, [In] int hour, [In] int minute, [In] int second, [In] int timeZone);
        
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSystemTime(out int year, out int month, out int dayOfWeek, out int day, out int hour, out int minute, out int second, out int timeZone);
        
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLastDownloadSystemTime(out int year, out int month, out int dayOfWeek, out int day, out int hour, out int minute, out int second, out int timeZone);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_DataStorageItemCount([In] EDataStorageItemType DataMemoryType);
        
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EraseDataStorage();
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EraseDataStorageItem([In] int ItemIndex);
        
        /// <summary>
        /// Only year, month and day are taken here, with no time-of-day fields, unlike the system
        /// time members above.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EraseDataStorageItemSince([In] int year, int month, int day);
        
        /// <summary>
        /// Two inputs select the record, and 37 out values describe it. First come five date and
        /// time fields without seconds, then seven name and id fields and a GeneralInfos array.
        /// Next are three blocks, for Ont, Olt and Video, each made of an Array followed by seven
        /// floats in the same order: three thresholds, CorrFactor, Power, Wavelength and RefPower.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDataStorageItem([In] int ItemIndex, [In] int ItemNumber, out int year, out int month, out int day, out int hour, out int minute, [MarshalAs(UnmanagedType.BStr)] out string OltName, out int OltId, out int OntId, [MarshalAs(UnmanagedType.BStr)] out string LocationName, out int LocationId, out int JobId, [MarshalAs(UnmanagedType.BStr)] out string JobName, out Array GeneralInfos, out Array OntInfos, out float OntThresholdPass, out float OntThresholdWarnning, out float OntThresholdFail, out float OntCorrFactor, out float OntPower, out float OntWavelength, out float OntRefPower, out Array OltInfos, out float OltThresholdPass, out float OltThresholdWarnning, out float OltThresholdFail, out float OltCorrFactor, out float OltPower, out float OltWavelength, out float OltRefPower, out Array VideoInfos, out float VideoThresholdPass, out float VideoThresholdWarnning, out float VideoThresholdFail, out float VideoCorrFactor, out float VideoPower, out float VideoWavelength, out float VideoRefPower);
        
        /// <summary>
        /// This power reading is indexed by ESignalType and returns a double with its unit.
        /// PowerMeasurement, by contrast, is indexed by EHardwareChannel and returns far more
        /// detail.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPower([In] ESignalType Signal, out double Power, out EPowerUnit Unit, out bool NonDefaultCorrFactorUsed);
        
        /// <summary>
        /// A read-only property with two index arguments, a signal and a wavelength; no setter is
        /// declared for DispId 110.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_WavelengthReference([In] ESignalType Signal, [In] double Wavelength);
        
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPowerUnitUsed get_PowerMeterUnitUsed([In] ESignalType Signal);
        
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PowerMeterUnitUsed([In] ESignalType Signal, [In] EPowerUnitUsed pVal);
        
        /// <summary>
        /// Returns 24 values in a fixed order. First come the same eight time fields as
        /// GetSystemTime, then four unit-wide values. Last come three identical blocks for channels
        /// 0, 1 and 2, each made of scale, ADC int, power and wavelength. Power and wavelength here
        /// are float, not the double used by PowerMeasurement.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInfoAllPowerMeters(out int year, out int month, out int dayOfWeek, out int day, out int hour, out int minute, out int second, out int timeZone, out float Temperature, out float BatteryTension, out EUnitMode Mode, out bool BurstMode, out EPowerMeterScale ScaleChannel0, out int AdcChannel0, out float PowerChannel0, out float WavelengthChannel0, out EPowerMeterScale ScaleChannel1, out int AdcChannel1, out float PowerChannel1, out float WavelengthChannel1, out EPowerMeterScale ScaleChannel2, out int AdcChannel2, out float PowerChannel2, out float WavelengthChannel2);
        
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_NumberOfUserDefinedWavelength([In] ESignalType Signal);
        
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_NumberOfUserDefinedWavelength([In] ESignalType Signal, [In] int pVal);
        
        /// <summary>
        /// Indexed by both signal and WavelengthIndex, and carried as a float, unlike the double
        /// wavelength properties. The accepted index range is enforced, if at all, by the COM
        /// object, not here.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float get_UserDefinedWavelengthValue([In] ESignalType Signal, [In] int WavelengthIndex);
        
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserDefinedWavelengthValue([In] ESignalType Signal, [In] int WavelengthIndex, [In] float pVal);
        
        /// <summary>
        /// Read-only, since no setter is declared for DispId 116. Unlike
        /// get_NumberOfUserDefinedWavelength, it cannot be written.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaximumNumberOfUserDefinedWavelength([In] ESignalType Signal);
        
        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_PowerMeterWavelengthHWChannel([In] EHardwareChannel Channel);
        
        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PowerMeterWavelengthHWChannel([In] EHardwareChannel Channel, [In] double pVal);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its effect on open ports, subscriptions or state
        /// is defined entirely by the COM object.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetSoftware();
        
        /// <summary>
        /// The add and remove accessors are supplied by the runtime and go through the COM event
        /// support for the source interface named on the class. Attaching a handler therefore
        /// registers with the COM object instead of a managed delegate field.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler PowerMeterNullingFinished;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler PowerMeterNullingStarted;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler ClearEepromFinished;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_ClearEepromStartedEventHandler ClearEepromStarted;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler CalculateChecksumFinished;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler CalculateChecksumStarted;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler InstrumentStateChanged;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler EepromTransfertStopped;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler EepromTransfertFinished;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler EepromTransfertInProgress;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler EepromTransfertStarted;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler OpenModuleCanceled;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler OpenModuleFinished;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_OpenModuleStartedEventHandler OpenModuleStarted;
        
        /// <summary>
        /// The Error event is declared last. Like the others, its handler signature comes from the
        /// delegate type, and it is raised only when the COM object calls back through the source
        /// interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IModulePpm350ControllerEvents_ErrorEventHandler Error;
    }
}
