namespace Ralsanex.Selnerix.ModulePpm350.Interop {
    
    
    /// <summary>
    /// Dispatch interface for ModulePpm350Controller Class
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FCA86EC5-D816-478E-80F2-4F36027C3509")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IModulePpm350Controller {
        
        /// <summary>
        /// EnableAllSegments method wrapper
        /// </summary>
        /// <param name="Enable">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EnableAllSegments([System.Runtime.InteropServices.In()] bool Enable);
        
        /// <summary>
        /// EnableSegment method wrapper
        /// </summary>
        /// <param name="Index">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="Enable">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void EnableSegment([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Enable);
        
        /// <summary>
        /// StopRefreshState method wrapper
        /// </summary>
        /// <param name="Stop">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void StopRefreshState([System.Runtime.InteropServices.In()] bool Stop);
        
        /// <summary>
        /// LedState method wrapper
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        /// <param name="State">[in] ELedState (32-bit signed integer), parameter of type <see cref="ELedState"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void LedState([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] ELedState State);
        
        /// <summary>
        /// KeyboardLock method wrapper
        /// </summary>
        /// <param name="Enable">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void KeyboardLock([System.Runtime.InteropServices.In()] bool Enable);
        
        /// <summary>
        /// ReadIoPort method wrapper
        /// </summary>
        /// <param name="PortNumber">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="BitNumber">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <returns>[out, retval] parameter of type bool (VT_BOOL)</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool ReadIoPort([System.Runtime.InteropServices.In()] int PortNumber, [System.Runtime.InteropServices.In()] int BitNumber);
        
        /// <summary>
        /// WriteIoPort method wrapper
        /// </summary>
        /// <param name="PortNumber">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="BitNumber">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="Enable">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void WriteIoPort([System.Runtime.InteropServices.In()] int PortNumber, [System.Runtime.InteropServices.In()] int BitNumber, [System.Runtime.InteropServices.In()] bool Enable);
        
        /// <summary>
        /// IsChannelPresent property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool get_IsChannelPresent([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// PowerMeterScale property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        EPowerMeterScale get_PowerMeterScale([System.Runtime.InteropServices.In()] EHardwareChannel Channel);
        
        /// <summary>
        /// PowerMeterScale property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void set_PowerMeterScale([System.Runtime.InteropServices.In()] EHardwareChannel Channel, [System.Runtime.InteropServices.In()] EPowerMeterScale pVal);
        
        /// <summary>
        /// PowerMeasurement method wrapper
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        /// <param name="Power">[out] double* (double), parameter of type double (VT_R8)</param>
        /// <param name="Unit">[out] EPowerUnit* (32-bit signed integer), parameter of type <see cref="EPowerUnit"/> (VT_I4)</param>
        /// <param name="ReferencePower">[out] double* (double), parameter of type double (VT_R8)</param>
        /// <param name="PowerValidation">[out] EPowerValidation* (32-bit signed integer), parameter of type <see cref="EPowerValidation"/> (VT_I4)</param>
        /// <param name="Modulation">[out] EPowerMeterModulation* (32-bit signed integer), parameter of type <see cref="EPowerMeterModulation"/> (VT_I4)</param>
        /// <param name="CurrentScale">[out] EPowerMeterScale* (32-bit signed integer), parameter of type <see cref="EPowerMeterScale"/> (VT_I4)</param>
        /// <param name="ReadDacCompte">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="NbrUsedOfPulsatedGain">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="MaxUsedOfPulsatedGain">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="CorrectionFactorPresent">[out] VARIANT_BOOL* (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void PowerMeasurement([System.Runtime.InteropServices.In()] EHardwareChannel Channel, [System.Runtime.InteropServices.Out()] out double Power, [System.Runtime.InteropServices.Out()] out EPowerUnit Unit, [System.Runtime.InteropServices.Out()] out double ReferencePower, [System.Runtime.InteropServices.Out()] out EPowerValidation PowerValidation, [System.Runtime.InteropServices.Out()] out EPowerMeterModulation Modulation, [System.Runtime.InteropServices.Out()] out EPowerMeterScale CurrentScale, [System.Runtime.InteropServices.Out()] out int ReadDacCompte, [System.Runtime.InteropServices.Out()] out int NbrUsedOfPulsatedGain, [System.Runtime.InteropServices.Out()] out int MaxUsedOfPulsatedGain, [System.Runtime.InteropServices.Out()] out bool CorrectionFactorPresent);
        
        /// <summary>
        /// PowerMeterUnit property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        EPowerUnit get_PowerMeterUnit([System.Runtime.InteropServices.In()] EHardwareChannel Channel);
        
        /// <summary>
        /// PowerMeterUnit property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void set_PowerMeterUnit([System.Runtime.InteropServices.In()] EHardwareChannel Channel, [System.Runtime.InteropServices.In()] EPowerUnit pVal);
        
        /// <summary>
        /// PowerMeterWavelength property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        double get_PowerMeterWavelength([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// PowerMeterWavelength property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void set_PowerMeterWavelength([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] double pVal);
        
        /// <summary>
        /// Nulling method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Nulling();
        
        /// <summary>
        /// IsPhotoDetectorCorrectlyOriented property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool get_IsPhotoDetectorCorrectlyOriented([System.Runtime.InteropServices.In()] EHardwareChannel Channel);
        
        /// <summary>
        /// NumberOfScales property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int get_NumberOfScales([System.Runtime.InteropServices.In()] EHardwareChannel Channel);
        
        /// <summary>
        /// GetElectricalOffset method wrapper
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        /// <param name="Scale">[in] EPowerMeterScale (32-bit signed integer), parameter of type <see cref="EPowerMeterScale"/> (VT_I4)</param>
        /// <returns>[out, retval] parameter of type int (VT_I4)</returns>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int GetElectricalOffset([System.Runtime.InteropServices.In()] EHardwareChannel Channel, [System.Runtime.InteropServices.In()] EPowerMeterScale Scale);
        
        /// <summary>
        /// NumberOfCalibratedWavelength property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int get_NumberOfCalibratedWavelength([System.Runtime.InteropServices.In()] EHardwareChannel Channel);
        
        /// <summary>
        /// NumberOfCalibratedWavelength property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void set_NumberOfCalibratedWavelength([System.Runtime.InteropServices.In()] EHardwareChannel Channel, [System.Runtime.InteropServices.In()] int pVal);
        
        /// <summary>
        /// PowerMeterWavelengthList property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        System.Array get_PowerMeterWavelengthList([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// ReadByte method wrapper
        /// </summary>
        /// <param name="EepromSelection">[in] EEepromSelection (32-bit signed integer), parameter of type <see cref="EEepromSelection"/> (VT_I4)</param>
        /// <param name="EepromAddress">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <returns>[out, retval] BYTE (8-bit unsigned integer), parameter of type byte (VT_UI1)</returns>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("Ralsanex.Selnerix.ModulePpm350.Interop.BYTE")]
        byte ReadByte([System.Runtime.InteropServices.In()] EEepromSelection EepromSelection, [System.Runtime.InteropServices.In()] int EepromAddress);
        
        /// <summary>
        /// WriteByte method wrapper
        /// </summary>
        /// <param name="EepromSelection">[in] EEepromSelection (32-bit signed integer), parameter of type <see cref="EEepromSelection"/> (VT_I4)</param>
        /// <param name="EepromAddress">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="Data">[in] BYTE (8-bit unsigned integer), parameter of type byte (VT_UI1)</param>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void WriteByte([System.Runtime.InteropServices.In()] EEepromSelection EepromSelection, [System.Runtime.InteropServices.In()] int EepromAddress, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Ralsanex.Selnerix.ModulePpm350.Interop.BYTE")] byte Data);
        
        /// <summary>
        /// SelfTest method wrapper
        /// </summary>
        /// <param name="IsEepromCorruptedList">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void SelfTest([System.Runtime.InteropServices.Out()] out System.Array IsEepromCorruptedList);
        
        /// <summary>
        /// WriteProtect method wrapper
        /// </summary>
        /// <param name="Enable">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void WriteProtect([System.Runtime.InteropServices.In()] bool Enable);
        
        /// <summary>
        /// SelectCommandLevel method wrapper
        /// </summary>
        /// <param name="Level">[in] ELevel (32-bit signed integer), parameter of type <see cref="ELevel"/> (VT_I4)</param>
        /// <param name="Password">[in] BSTR, parameter of type string (VT_BSTR)</param>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void SelectCommandLevel([System.Runtime.InteropServices.In()] ELevel Level, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// CalculateChecksum method wrapper
        /// </summary>
        /// <param name="EepromSection">[in] EEepromSection (32-bit signed integer), parameter of type <see cref="EEepromSection"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void CalculateChecksum([System.Runtime.InteropServices.In()] EEepromSection EepromSection);
        
        /// <summary>
        /// GetEepromMappingVersion method wrapper
        /// </summary>
        /// <param name="EepromSelection">[in] EEepromSelection (32-bit signed integer), parameter of type <see cref="EEepromSelection"/> (VT_I4)</param>
        /// <param name="MajorSelected">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="MinorSelected">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="MajorCurrent">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="MinorCurrent">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void GetEepromMappingVersion([System.Runtime.InteropServices.In()] EEepromSelection EepromSelection, [System.Runtime.InteropServices.Out()] out int MajorSelected, [System.Runtime.InteropServices.Out()] out int MinorSelected, [System.Runtime.InteropServices.Out()] out int MajorCurrent, [System.Runtime.InteropServices.Out()] out int MinorCurrent);
        
        /// <summary>
        /// SetEepromMappingVersion method wrapper
        /// </summary>
        /// <param name="EepromSelection">[in] EEepromSelection (32-bit signed integer), parameter of type <see cref="EEepromSelection"/> (VT_I4)</param>
        /// <param name="Major">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="Minor">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void SetEepromMappingVersion([System.Runtime.InteropServices.In()] EEepromSelection EepromSelection, [System.Runtime.InteropServices.In()] int Major, [System.Runtime.InteropServices.In()] int Minor);
        
        /// <summary>
        /// LoadEepromFile method wrapper
        /// </summary>
        /// <param name="FilePath">[in] BSTR, parameter of type string (VT_BSTR)</param>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void LoadEepromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// LoadUserDataEepromFile method wrapper
        /// </summary>
        /// <param name="FilePath">[in] BSTR, parameter of type string (VT_BSTR)</param>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void LoadUserDataEepromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// LoadCalibrationDataEepromFile method wrapper
        /// </summary>
        /// <param name="FilePath">[in] BSTR, parameter of type string (VT_BSTR)</param>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void LoadCalibrationDataEepromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// SaveEepromFile method wrapper
        /// </summary>
        /// <param name="FilePath">[in] BSTR, parameter of type string (VT_BSTR)</param>
        /// <param name="ClearDirty">[in, optional] optional parameter of type bool (VT_BOOL), defaults to true</param>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void SaveEepromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, [System.Runtime.InteropServices.In()] bool ClearDirty = true);
        
        /// <summary>
        /// SaveUserDataEepromFile method wrapper
        /// </summary>
        /// <param name="FilePath">[in] BSTR, parameter of type string (VT_BSTR)</param>
        /// <param name="ClearDirty">[in, optional] optional parameter of type bool (VT_BOOL), defaults to true</param>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void SaveUserDataEepromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, [System.Runtime.InteropServices.In()] bool ClearDirty = true);
        
        /// <summary>
        /// SaveCalibrationDataEepromFile method wrapper
        /// </summary>
        /// <param name="FilePath">[in] BSTR, parameter of type string (VT_BSTR)</param>
        /// <param name="ClearDirty">[in, optional] optional parameter of type bool (VT_BOOL), defaults to true</param>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void SaveCalibrationDataEepromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, [System.Runtime.InteropServices.In()] bool ClearDirty = true);
        
        /// <summary>
        /// LoadEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void LoadEeprom();
        
        /// <summary>
        /// LoadUserDataEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void LoadUserDataEeprom();
        
        /// <summary>
        /// LoadCalibrationDataEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void LoadCalibrationDataEeprom();
        
        /// <summary>
        /// LoadElectricalCalibrationEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void LoadElectricalCalibrationEeprom();
        
        /// <summary>
        /// LoadOpticalCalibrationEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void LoadOpticalCalibrationEeprom();
        
        /// <summary>
        /// SaveEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void SaveEeprom();
        
        /// <summary>
        /// SaveUserDataEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void SaveUserDataEeprom();
        
        /// <summary>
        /// SaveCalibrationDataEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void SaveCalibrationDataEeprom();
        
        /// <summary>
        /// SaveElectricalCalibrationEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void SaveElectricalCalibrationEeprom();
        
        /// <summary>
        /// SaveOpticalCalibrationEeprom method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void SaveOpticalCalibrationEeprom();
        
        /// <summary>
        /// ClearEeprom method wrapper
        /// </summary>
        /// <param name="EepromSelection">[in] EEepromSelection (32-bit signed integer), parameter of type <see cref="EEepromSelection"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void ClearEeprom([System.Runtime.InteropServices.In()] EEepromSelection EepromSelection);
        
        /// <summary>
        /// OpenCommunicationPort method wrapper
        /// </summary>
        /// <param name="PortName">[in] BSTR, parameter of type string (VT_BSTR)</param>
        /// <param name="BaudRate">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="ByteSize">[in] BYTE (8-bit unsigned integer), parameter of type byte (VT_UI1)</param>
        /// <param name="DtrControl">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="EnableBinaryTransmission">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        /// <param name="EnableParityCheck">[in] VARIANT_BOOL (short), parameter of type bool (VT_BOOL)</param>
        /// <param name="Parity">[in] BYTE (8-bit unsigned integer), parameter of type byte (VT_UI1)</param>
        /// <param name="RtsControl">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="StopBits">[in] BYTE (8-bit unsigned integer), parameter of type byte (VT_UI1)</param>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void OpenCommunicationPort([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName, [System.Runtime.InteropServices.In()] int BaudRate, [System.Runtime.InteropServices.In()] byte ByteSize, [System.Runtime.InteropServices.In()] int DtrControl, [System.Runtime.InteropServices.In()] bool EnableBinaryTransmission, [System.Runtime.InteropServices.In()] bool EnableParityCheck, [System.Runtime.InteropServices.In()] byte Parity, [System.Runtime.InteropServices.In()] int RtsControl, [System.Runtime.InteropServices.In()] byte StopBits);
        
        /// <summary>
        /// CloseCommunicationPort method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void CloseCommunicationPort();
        
        /// <summary>
        /// OpenModulePpm350 method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void OpenModulePpm350();
        
        /// <summary>
        /// CloseModulePpm350 method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void CloseModulePpm350();
        
        /// <summary>
        /// GetAvailableDeviceList method wrapper
        /// </summary>
        /// <param name="SerialNumbers">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        /// <param name="Descriptions">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void GetAvailableDeviceList([System.Runtime.InteropServices.Out()] out System.Array SerialNumbers, [System.Runtime.InteropServices.Out()] out System.Array Descriptions);
        
        /// <summary>
        /// PmConfiguredWavelengthList property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        System.Array get_PmConfiguredWavelengthList([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// IsSignalPresent property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        bool get_IsSignalPresent([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// CancelOpenModulePpm350 method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void CancelOpenModulePpm350();
        
        /// <summary>
        /// StopEepromTransfert method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void StopEepromTransfert();
        
        /// <summary>
        /// Shutdown method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void Shutdown();
        
        /// <summary>
        /// GetVflConfiguration method wrapper
        /// </summary>
        /// <param name="State">[out] EVflState* (32-bit signed integer), parameter of type <see cref="EVflState"/> (VT_I4)</param>
        /// <param name="Modulation">[out] EVflModulation* (32-bit signed integer), parameter of type <see cref="EVflModulation"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void GetVflConfiguration([System.Runtime.InteropServices.Out()] out EVflState State, [System.Runtime.InteropServices.Out()] out EVflModulation Modulation);
        
        /// <summary>
        /// SetSystemTime method wrapper
        /// </summary>
        /// <param name="year">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="month">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="dayOfWeek">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="day">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="hour">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="minute">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="second">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="timeZone">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void SetSystemTime([System.Runtime.InteropServices.In()] int year, [System.Runtime.InteropServices.In()] int month, [System.Runtime.InteropServices.In()] int dayOfWeek, [System.Runtime.InteropServices.In()] int day, [System.Runtime.InteropServices.In()] int hour, [System.Runtime.InteropServices.In()] int minute, [System.Runtime.InteropServices.In()] int second, [System.Runtime.InteropServices.In()] int timeZone);
        
        /// <summary>
        /// GetSystemTime method wrapper
        /// </summary>
        /// <param name="year">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="month">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="dayOfWeek">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="day">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="hour">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="minute">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="second">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="timeZone">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        void GetSystemTime([System.Runtime.InteropServices.Out()] out int year, [System.Runtime.InteropServices.Out()] out int month, [System.Runtime.InteropServices.Out()] out int dayOfWeek, [System.Runtime.InteropServices.Out()] out int day, [System.Runtime.InteropServices.Out()] out int hour, [System.Runtime.InteropServices.Out()] out int minute, [System.Runtime.InteropServices.Out()] out int second, [System.Runtime.InteropServices.Out()] out int timeZone);
        
        /// <summary>
        /// GetLastDownloadSystemTime method wrapper
        /// </summary>
        /// <param name="year">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="month">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="dayOfWeek">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="day">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="hour">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="minute">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="second">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="timeZone">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        void GetLastDownloadSystemTime([System.Runtime.InteropServices.Out()] out int year, [System.Runtime.InteropServices.Out()] out int month, [System.Runtime.InteropServices.Out()] out int dayOfWeek, [System.Runtime.InteropServices.Out()] out int day, [System.Runtime.InteropServices.Out()] out int hour, [System.Runtime.InteropServices.Out()] out int minute, [System.Runtime.InteropServices.Out()] out int second, [System.Runtime.InteropServices.Out()] out int timeZone);
        
        /// <summary>
        /// DataStorageItemCount property wrapper/setter
        /// </summary>
        /// <param name="DataMemoryType">[in] EDataStorageItemType (32-bit signed integer), parameter of type <see cref="EDataStorageItemType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        int get_DataStorageItemCount([System.Runtime.InteropServices.In()] EDataStorageItemType DataMemoryType);
        
        /// <summary>
        /// EraseDataStorage method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        void EraseDataStorage();
        
        /// <summary>
        /// EraseDataStorageItem method wrapper
        /// </summary>
        /// <param name="ItemIndex">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        void EraseDataStorageItem([System.Runtime.InteropServices.In()] int ItemIndex);
        
        /// <summary>
        /// EraseDataStorageItemSince method wrapper
        /// </summary>
        /// <param name="year">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="month">parameter of type int (VT_I4)</param>
        /// <param name="day">parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        void EraseDataStorageItemSince([System.Runtime.InteropServices.In()] int year, int month, int day);
        
        /// <summary>
        /// GetDataStorageItem method wrapper
        /// </summary>
        /// <param name="ItemIndex">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="ItemNumber">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="year">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="month">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="day">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="hour">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="minute">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="OltName">[out] BSTR* (string), parameter of type string (VT_BSTR | VT_BYREF)</param>
        /// <param name="OltId">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="OntId">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="LocationName">[out] BSTR* (string), parameter of type string (VT_BSTR | VT_BYREF)</param>
        /// <param name="LocationId">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="JobId">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="JobName">[out] BSTR* (string), parameter of type string (VT_BSTR | VT_BYREF)</param>
        /// <param name="GeneralInfos">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        /// <param name="OntInfos">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        /// <param name="OntThresholdPass">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OntThresholdWarnning">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OntThresholdFail">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OntCorrFactor">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OntPower">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OntWavelength">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OntRefPower">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltInfos">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        /// <param name="OltThresholdPass">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltThresholdWarnning">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltThresholdFail">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltCorrFactor">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltPower">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltWavelength">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="OltRefPower">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoInfos">[out] SAFEARRAY*, parameter of type <see cref="System.Array"/></param>
        /// <param name="VideoThresholdPass">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoThresholdWarnning">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoThresholdFail">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoCorrFactor">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoPower">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoWavelength">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="VideoRefPower">[out] float*, parameter of type float (VT_R4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetDataStorageItem([System.Runtime.InteropServices.In()] int ItemIndex, [System.Runtime.InteropServices.In()] int ItemNumber, [System.Runtime.InteropServices.Out()] out int year, [System.Runtime.InteropServices.Out()] out int month, [System.Runtime.InteropServices.Out()] out int day, [System.Runtime.InteropServices.Out()] out int hour, [System.Runtime.InteropServices.Out()] out int minute, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string OltName, [System.Runtime.InteropServices.Out()] out int OltId, [System.Runtime.InteropServices.Out()] out int OntId, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LocationName, [System.Runtime.InteropServices.Out()] out int LocationId, [System.Runtime.InteropServices.Out()] out int JobId, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string JobName, [System.Runtime.InteropServices.Out()] out System.Array GeneralInfos, [System.Runtime.InteropServices.Out()] out System.Array OntInfos, [System.Runtime.InteropServices.Out()] out float OntThresholdPass, [System.Runtime.InteropServices.Out()] out float OntThresholdWarnning, [System.Runtime.InteropServices.Out()] out float OntThresholdFail, [System.Runtime.InteropServices.Out()] out float OntCorrFactor, [System.Runtime.InteropServices.Out()] out float OntPower, [System.Runtime.InteropServices.Out()] out float OntWavelength, [System.Runtime.InteropServices.Out()] out float OntRefPower, [System.Runtime.InteropServices.Out()] out System.Array OltInfos, [System.Runtime.InteropServices.Out()] out float OltThresholdPass, [System.Runtime.InteropServices.Out()] out float OltThresholdWarnning, [System.Runtime.InteropServices.Out()] out float OltThresholdFail, [System.Runtime.InteropServices.Out()] out float OltCorrFactor, [System.Runtime.InteropServices.Out()] out float OltPower, [System.Runtime.InteropServices.Out()] out float OltWavelength, [System.Runtime.InteropServices.Out()] out float OltRefPower, [System.Runtime.InteropServices.Out()] out System.Array VideoInfos, [System.Runtime.InteropServices.Out()] out float VideoThresholdPass, [System.Runtime.InteropServices.Out()] out float VideoThresholdWarnning, [System.Runtime.InteropServices.Out()] out float VideoThresholdFail, [System.Runtime.InteropServices.Out()] out float VideoCorrFactor, [System.Runtime.InteropServices.Out()] out float VideoPower, [System.Runtime.InteropServices.Out()] out float VideoWavelength, [System.Runtime.InteropServices.Out()] out float VideoRefPower);
        
        /// <summary>
        /// GetPower method wrapper
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        /// <param name="Power">[out] double* (double), parameter of type double (VT_R8)</param>
        /// <param name="Unit">[out] EPowerUnit* (32-bit signed integer), parameter of type <see cref="EPowerUnit"/> (VT_I4)</param>
        /// <param name="NonDefaultCorrFactorUsed">[out] VARIANT_BOOL* (short), parameter of type bool (VT_BOOL)</param>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetPower([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.Out()] out double Power, [System.Runtime.InteropServices.Out()] out EPowerUnit Unit, [System.Runtime.InteropServices.Out()] out bool NonDefaultCorrFactorUsed);
        
        /// <summary>
        /// WavelengthReference property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        /// <param name="Wavelength">[in] double (double), parameter of type double (VT_R8)</param>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        double get_WavelengthReference([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] double Wavelength);
        
        /// <summary>
        /// PowerMeterUnitUsed property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        EPowerUnitUsed get_PowerMeterUnitUsed([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// PowerMeterUnitUsed property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void set_PowerMeterUnitUsed([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] EPowerUnitUsed pVal);
        
        /// <summary>
        /// GetInfoAllPowerMeters method wrapper
        /// </summary>
        /// <param name="year">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="month">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="dayOfWeek">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="day">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="hour">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="minute">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="second">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="timeZone">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="Temperature">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="BatteryTension">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="Mode">[out] EUnitMode*, parameter of type <see cref="EUnitMode"/> (VT_I4)</param>
        /// <param name="BurstMode">[out] VARIANT_BOOL*, parameter of type bool (VT_BOOL)</param>
        /// <param name="ScaleChannel0">[out] EPowerMeterScale*, parameter of type <see cref="EPowerMeterScale"/> (VT_I4)</param>
        /// <param name="AdcChannel0">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="PowerChannel0">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="WavelengthChannel0">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="ScaleChannel1">[out] EPowerMeterScale*, parameter of type <see cref="EPowerMeterScale"/> (VT_I4)</param>
        /// <param name="AdcChannel1">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="PowerChannel1">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="WavelengthChannel1">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="ScaleChannel2">[out] EPowerMeterScale*, parameter of type <see cref="EPowerMeterScale"/> (VT_I4)</param>
        /// <param name="AdcChannel2">[out] long* (32-bit signed integer), parameter of type int (VT_I4)</param>
        /// <param name="PowerChannel2">[out] float*, parameter of type float (VT_R4)</param>
        /// <param name="WavelengthChannel2">[out] float*, parameter of type float (VT_R4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetInfoAllPowerMeters([System.Runtime.InteropServices.Out()] out int year, [System.Runtime.InteropServices.Out()] out int month, [System.Runtime.InteropServices.Out()] out int dayOfWeek, [System.Runtime.InteropServices.Out()] out int day, [System.Runtime.InteropServices.Out()] out int hour, [System.Runtime.InteropServices.Out()] out int minute, [System.Runtime.InteropServices.Out()] out int second, [System.Runtime.InteropServices.Out()] out int timeZone, [System.Runtime.InteropServices.Out()] out float Temperature, [System.Runtime.InteropServices.Out()] out float BatteryTension, [System.Runtime.InteropServices.Out()] out EUnitMode Mode, [System.Runtime.InteropServices.Out()] out bool BurstMode, [System.Runtime.InteropServices.Out()] out EPowerMeterScale ScaleChannel0, [System.Runtime.InteropServices.Out()] out int AdcChannel0, [System.Runtime.InteropServices.Out()] out float PowerChannel0, [System.Runtime.InteropServices.Out()] out float WavelengthChannel0, [System.Runtime.InteropServices.Out()] out EPowerMeterScale ScaleChannel1, [System.Runtime.InteropServices.Out()] out int AdcChannel1, [System.Runtime.InteropServices.Out()] out float PowerChannel1, [System.Runtime.InteropServices.Out()] out float WavelengthChannel1, [System.Runtime.InteropServices.Out()] out EPowerMeterScale ScaleChannel2, [System.Runtime.InteropServices.Out()] out int AdcChannel2, [System.Runtime.InteropServices.Out()] out float PowerChannel2, [System.Runtime.InteropServices.Out()] out float WavelengthChannel2);
        
        /// <summary>
        /// NumberOfUserDefinedWavelength property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        int get_NumberOfUserDefinedWavelength([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// NumberOfUserDefinedWavelength property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void set_NumberOfUserDefinedWavelength([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] int pVal);
        
        /// <summary>
        /// UserDefinedWavelengthValue property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        /// <param name="WavelengthIndex">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        float get_UserDefinedWavelengthValue([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] int WavelengthIndex);
        
        /// <summary>
        /// UserDefinedWavelengthValue property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        /// <param name="WavelengthIndex">[in] long (32-bit signed integer), parameter of type int (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void set_UserDefinedWavelengthValue([System.Runtime.InteropServices.In()] ESignalType Signal, [System.Runtime.InteropServices.In()] int WavelengthIndex, [System.Runtime.InteropServices.In()] float pVal);
        
        /// <summary>
        /// MaximumNumberOfUserDefinedWavelength property wrapper/setter
        /// </summary>
        /// <param name="Signal">[in] ESignalType (32-bit signed integer), parameter of type <see cref="ESignalType"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        int get_MaximumNumberOfUserDefinedWavelength([System.Runtime.InteropServices.In()] ESignalType Signal);
        
        /// <summary>
        /// PowerMeterWavelengthHWChannel property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double get_PowerMeterWavelengthHWChannel([System.Runtime.InteropServices.In()] EHardwareChannel Channel);
        
        /// <summary>
        /// PowerMeterWavelengthHWChannel property wrapper/setter
        /// </summary>
        /// <param name="Channel">[in] EHardwareChannel (32-bit signed integer), parameter of type <see cref="EHardwareChannel"/> (VT_I4)</param>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        void set_PowerMeterWavelengthHWChannel([System.Runtime.InteropServices.In()] EHardwareChannel Channel, [System.Runtime.InteropServices.In()] double pVal);
        
        /// <summary>
        /// ResetSoftware method wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        void ResetSoftware();
    }
    
    /// <summary>
    /// Supported signatures for the ETensionType enumeration.
    /// </summary>
    public enum ETensionType {
        
        /// <summary>
        /// Corresponds to the ETensionType value of Tension_4_5V_Battery (0).
        /// </summary>
        Tension_4_5V_Battery = 0,
        
        /// <summary>
        /// Corresponds to the ETensionType value of Tension_Thermistance (3).
        /// </summary>
        Tension_Thermistance = 3,
        
        /// <summary>
        /// Corresponds to the ETensionType value of Tension_Half_uController_Power (4).
        /// </summary>
        Tension_Half_uController_Power = 4,
        
        /// <summary>
        /// Corresponds to the ETensionType value of Tension_ThermistanceExternal (5).
        /// </summary>
        Tension_ThermistanceExternal = 5,
    }
    
    /// <summary>
    /// Supported signatures for the EUnitMode enumeration.
    /// </summary>
    public enum EUnitMode {
        
        /// <summary>
        /// Corresponds to the EUnitMode value of Fttx (0).
        /// </summary>
        Fttx = 0,
        
        /// <summary>
        /// Corresponds to the EUnitMode value of Broadband (1).
        /// </summary>
        Broadband = 1,
    }
    
    /// <summary>
    /// Supported signatures for the EVflModulation enumeration.
    /// </summary>
    public enum EVflModulation {
        
        /// <summary>
        /// Corresponds to the EVflModulation value of Vfl_CW (0).
        /// </summary>
        Vfl_CW = 0,
        
        /// <summary>
        /// Corresponds to the EVflModulation value of Vfl_1Hz (1).
        /// </summary>
        Vfl_1Hz = 1,
    }
    
    /// <summary>
    /// Supported signatures for the EVflState enumeration.
    /// </summary>
    public enum EVflState {
        
        /// <summary>
        /// Corresponds to the EVflState value of Vfl_Off (0).
        /// </summary>
        Vfl_Off = 0,
        
        /// <summary>
        /// Corresponds to the EVflState value of Vfl_On (1).
        /// </summary>
        Vfl_On = 1,
    }
}
