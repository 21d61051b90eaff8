namespace eCopilotCANLogAnalyzer.Messages
{
	using System;
    using System.Windows.Forms;
    using System.Linq;

	/// <summary>
	/// Counters for received and sent frames, buffer and hardware overruns, and bus errors. The
	/// field widths follow the declared types.
	/// </summary>
	public struct CANErrorInfo
	{
		public UInt32 m_rxCnt;
		public UInt32 m_txCnt;
		public UInt16 m_rxBufferOverrun;
		public UInt16 m_txBufferOverrun;
		public UInt16 m_rxHwOverrun;
		public UInt32 m_hwTxBusErrCnt;
		public UInt32 m_hwRxBusErrCnt;
	}

    #region [TALSAVO]

    enum OutputFormatType
    {
        UnsignedInt = 0,
        Int = 1,
        Float = 2,
        Double = 3,
        Hex = 4,
        Bin = 5,
        Enum = 6,
        Structure = 7,
        Time = 8,
        Auto = 9
    }

    enum DeviceType : byte
    {
        VARIOIND = 0x01,
        SENSORBOX = 0x02,
        MOPBOX = 0x03,
        COMPASS = 0x04,
        VSEVEN = 0x05,
        FLAPS = 0x06,
        VINB = 0x07,
        UIBOX = 0x08,
        JDU = 0x09,
        FES = 0x0a,
        VTRI = 0x0b,
        NINE = 0x0c,
        PMU = 0x0D,
        ADSB = 0x0E,
        EBOX = 0x0F,
        OUDIEDONGLE = 0x10,
        OUDIETHREE = 0x11,
        PDA_CAN = 0x12,
        RS485CAN_REMOTE = 0x13,
        RS485to232 = 0x14,
        V80_485_IND = 0x16,
        V80_CAN_IND = 0x17,
        NINB = 0x18,
        NINC = 0x19,
        CAN2CAN = 0x1A,
        CANtoRS485 = 0x1B,
        PMU_UCAN = 0x1C,
        R485CANJDU = 0x1D,
        R485CANFES = 0x1E,
        CAN485FLPS = 0x1F,
        FLAPSCAN = 0x20,
        MOTOR_H_BRIDGE = 0x21,
        V8_485_IND = 0x22,
        S8_CAN_IND = 0x23,
        MOP2 = 0x24,
        REMO = 0x25,
        S3UPS = 0x26,
        FLAPSIND_485 = 0x27,
        FLAPSIND_CAN = 0x28,
        RPMFLAPREG_CAN = 0x29,
        RPMFLAPIND_CAN = 0x2A,
        EBOX_NMEA = 0x2B,
        TSIP_CAN = 0x2C,
        BTHUB = 0x2D,
        EDU_CAN = 0x2E,
        JECU_CAN = 0x2F,
        COMPASS_CAN = 0x30,
        CAN2JOYSTICK = 0x31,
        MP2C = 0x32,
        MAINDEV = 0xFF
    }

	enum eCANApplicationMode : byte
	{
		camReboot,
		camBootloader,
		camApplication
	}

	enum eCANDataTransferRequestTypeV1 : byte
	{
		cdtrqNone = 0x00,	//< No request
		cdtrqDownload = 0x01,	//< Transfer from computer to module
		cdtrqUpload = 0x02		//< Transfer from module to computer
	}

	enum eCANDataTransferTargetV1 : byte
	{
		cdttApplication = 0x00,	//< Target for application file
		cdttBootloader = 0x01,	//< Target for bootloader file, if possible
		cdttSettings = 0x02		//< Target for settings binary file, if possible
	}

	/// <summary>
	/// The ordinal numbering starts at 0, so inserting a member shifts every value after it and
	/// breaks decoding of codes received earlier.
	/// </summary>
	enum eCANDataTransferResponseCode : byte
	{
		cdtrsNotAllowed,						//< Data transfer is not allowed
		cdtrsAcknowledged,						//< Acknowledge of requested data
		cdtrsCRCError,							//< CRC doesnt fit CRC of transmited data
		cdtrsInvalidTarget,						//< Invalid selected target
		cdtrsNotEnoughSpace,					//< Not enough space on selected device
		cdtrsAbortTransfer,						//< Aborts transfer
		cdtrsTransferTimeout,					//< Transfer timeouted
		cdtrsErrorErasingWritingFlash,			//< Error dureing writing firmware to flash
		cdtrsNoFreeSlotAvailable,				//< No more clients can be handled at the moment
		cdtrsErrorProcessingDataChunk,			//< Processing of received data cunck was not accepted
		cdtrsErrorChannelInUse,					//< Selected data transfer channel is in use
		cdtrsErrorInvalidTransferID,			//< Invalid transfer id
		cdtrsErrorNoDeviceResponse,				//< There is no response provided from device
		cdtrsErorrExceededMaxRetries,			//< Timeout exceeded max retries
		cdtrsErorrDeviceNotFound,				//< Device not found exception
		cdtrsErrorTransferInit,					//< Error setting up data transfer
        /// <summary>
        /// The names switch prefix from here on, but numbering continues from the members above.
        /// </summary>
        cdftErrorNoBufferProvided,
        cdftErrorLXMPCannotInit,
        cdftErrorLXMPCannotBuild,
        cdftErrorLXMPCannotParse,
        cdftErrorLXMPSkipSizeInvalid,
        cdtrsErrorInvalidRequest,
        cdtrsErrorAnotherRequestInProgress,
        cdftErrorProcessingRequest,
        cdftErrorRequestResponseNotAllowed,
        cdftErrorFilePointerInvalid,
        cdftErrorFileOperationInvalidClose,
        cdftErrorFileOperationInvalidOpen,
        cdftErrorFileOperationInvalidWrite,
        cdftErrorFileOperationInvalidRead,
        cdftErrorFileOperationInvalidCompress,
        cdftErrorFileOperationInvalidDecompress,
        cdftErrorFileParameterInvalidPathLen,
        cdftErrorFileCompressInit,
        cdftErrorFileDecompressInit,
        cdftErrorFileCompressingError,
        cdftErrorFileDecompressingError,
        cdftErrorFileNotSupported,
        cdftErrorFileOpeningCompressed,
        cdftErrorFileCreatingDecompressed,
        cdftErrorFileCannotAppendBck,
        cdftErrorApendingExtension,
        cdtrErrorInvalidCallbackObject,
	    cdtrErrorUserInterrupt
	}

	enum eCANDataTransferRequestTypeV2 : byte
	{
		cdtrqDownload,	//< Transfer from computer to module
		cdtrqUpload		//< Transfer from module to computer
	}

	/// <summary>
	/// Sized as UInt16 so the settings targets can fill the span up to 0xFFFF.
	/// </summary>
	enum eCANDataTransferTargetV2 : UInt16
	{
		cdttDummy = 0,					//< When device complies with new two messages data transfer protocol
		cdttApplication,				//< Target for application file
		cdttBootloader,					//< Target for bootloader file, if possible
		/// <summary>
		/// Takes the value 3. All values from here through cdttSettings_Last are settings targets.
		/// </summary>
		cdttSettings_First,		//< Target for settings binary file, if possible. This values are for two messages protocol compatibility
		cdttSettings_Last = 0xFFFF

	}

	enum eCANNodeInternalErrorCode : Int32
	{
		cierrNone,						//< No error
		cierrBootloaderNotValid,		//< Checking CRC of bootloader at startup has failed
		cierrApplicationNotValid,		//< Cheking CRC of application at startup has failed
	}

	enum eCANEboxValueMode : Int32
	{
		cevmPrecalculated,		//< Sensors value does mean precalculated value, wich is then interpreted according to type and format
		cevmRaw,				//< Sensors value does mean raw value redefined accoding to typa and format in sensor definition
	}

	enum EboxSensorType : byte
	{
		estEGT1 = 0,
		estEGT2,
		estEGT3,
		estEGT4,
		estEGT5,
		estEGT6,
		estCHT1,
		estCHT2,
		estCHT3,
		estCHT4,
		estCHT5,
		estCHT6,
		estGP1,
        estGP2,
        estGP3,
        estGP4,
		estManifoldPressure,
		estOilPressure,
		estOilTemp,
		estFuelPressure,	
		estFuelLevel1,
		estFuelLevel2,
		estGPThermo,
		estShunt,
		estFuelFlowRPM,
		estRPM1,
        estRPM2,
		estDigitalInputGPIO,	//Digital inputs and General Purpose Discrete Outputs
        estTCoolTemp,
        /// <summary>
        /// Stays last so it equals the number of sensor types, which is 29. New types must go
        /// before it.
        /// </summary>
        estCount
	};




    #region [eMOP]

    /// <summary>
    /// Command identifiers. Members without an explicit value count up by one from the last
    /// assigned value, so inserting a member shifts every value after it within its block.
    /// </summary>
    public enum IDP0 : UInt32
    {
        /// <summary>
        /// Marks the start of the block. The first real command, IDP0_cmAltQNH, is 1001.
        /// </summary>
        IDP0_cmFIRST = 1000U,

        IDP0_cmAltQNH,
        IDP0_cmAltQNE,
        IDP0_cmTAS,
        IDP0_cmIAS,
        IDP0_cmVarioMin,
        IDP0_cmVarioMax,
        IDP0_cmVarioNetto,
        IDP0_cmVarioAvg,
        IDP0_cmSCSpeed,					/* read-only         */
        IDP0_cmRelativSC,				/* read-only         */
        IDP0_cmInputs,					/* read-only         */
        IDP0_cmExtTemp,					/* read-only         */
        IDP0_cmFlagsAnalog,				/* read-only         */
        IDP0_cmTTStatus,				/* read-only         */
        IDP0_cmPFLAU1,					/* read-only         */
        IDP0_cmPFLAU2,					/* read-only         */
        IDP0_cmPFLAA1,					/* read-only         */
        IDP0_cmPFLAA2,					/* read-only         */
        IDP0_cmQnhAndElev,				/* read-only         */

        IDP0_cmScAutoMode,
        IDP0_cmMc,					/* write-only        */
        IDP0_cmVarioNeedleFilter,
        IDP0_cmVarioAudioFilter,
        IDP0_cmVarioAvgTime,
        IDP0_cmScSwitchMode,
        IDP0_cmResetSC,				/* write-only        */
        IDP0_cmScLoudness,
        IDP0_cmAudioScMode,
        IDP0_cmAudioVarMode,
        IDP0_cmfAudioDemo,
        IDP0_cmAudioFn,
        IDP0_cmAudioFc,
        IDP0_cmAudioFp,
        IDP0_cmVolume,
        IDP0_cmSmartFilter,
        IDP0_cmTElevel,
        IDP0_cmTab,
        IDP0_cmVoltageOffset,
        IDP0_cmBugs,
        IDP0_cmOverload,
        IDP0_cmPolarA,
        IDP0_cmPolarB,
        IDP0_cmPolarC,

        IDP0_cmPolarClass,
        IDP0_cmGliderName1,
        IDP0_cmGliderName2,
        IDP0_cmGliderStallSpeed,
        IDP0_cmGliderMinLoad,
        IDP0_cmGliderMinWeight,
        IDP0_cmGliderMaxWeight,
        IDP0_cmGliderEmptyWeight,
        IDP0_cmGliderPilotWeight,
        IDP0_cmGliderCopilotWeight,
        IDP0_cmIndicatorRange,
        /// <summary>
        /// Deprecated members keep their slots so the identifiers after them keep their values.
        /// </summary>
        IDP0_cmQNHobsolete,	/* deprecated */
        IDP0_cmQNHOffsetobsolete,/* deprecated */

        IDP0_cmGpsState,					/* read-only         */
        IDP0_cmGroundTrackAndSpeed,				/* read-only         */
        IDP0_cmLoLa,						/* read-only         */
        IDP0_cmBatteryVoltage,					/* read-only         */
        IDP0_cmDate,						/* read-only         */
        IDP0_cmTimeUTC,						/* read-only         */
        IDP0_cmDateTimeEncoded,					/* read-only         */

        IDP0_cmTimeFlight,					/* read-only         */
        IDP0_cmTimeLeg,						/* read-only         */
        IDP0_cmSpeedLeg,					/* read-only         */
        IDP0_cmDistanceElevation,				/* read-only         */
        IDP0_cmAltiDiff,					/* read-only         */
        IDP0_cmVarioThermal,					/* read-only         */

        IDP0_cmBrPda,
        IDP0_cmBrGps,
        IDP0_cmTingl,
        IDP0_cmNmeaAbr,
        IDP0_cmAltSrc,

        IDP0_cmFlarmDismiss,
        IDP0_cmFlarmBeeps,

        IDP0_cmReqSettings,
        IDP0_cmReqVersion,
        IDP0_cmVersion,
        IDP0_cmReqOff,
        IDP0_cmReqRaw,

        IDP0_cmEeTotPress,
        IDP0_cmEeVoltOff,
        IDP0_cmEeAltOff,
        IDP0_cmEeSensType,
        IDP0_cmEeSerNrHw,

        IDP0_cmStaticPress,
        IDP0_cmAccX,
        IDP0_cmAccY,
        IDP0_cmAccZ,

        IDP0_cmNavType,
        IDP0_cmTargetLoLa,
        IDP0_cmTargetName,
        IDP0_cmFactoryDefault,
        IDP0_cmNettoFilter,
        IDP0_cmRelativeFilter,
        IDP0_cmScFilter,
        IDP0_cmSoundType,
        IDP0_cmSoundUnits,
        IDP0_cmNettoAvg,
        IDP0_cmNettoAvgTime,
        IDP0_cmThermAssistant,
        IDP0_cmAccAssistant,
        IDP0_cmAutoZeroSpeed,
        IDP0_cmVarioSoundShape,
        IDP0_cmToggleEqualizationDemo,
        IDP0_cmEqualizingPreset,
        IDP0_cmEqualizingFactor,
        IDP0_cmNavTargetPort,

        /// <summary>
        /// Starts a second block at 2000, independent of how many commands precede it.
        /// </summary>
        IDP0_cmNmeaPlxvFast_packet1 = 2000,
        IDP0_cmNmeaPlxvFast_packet2,
        IDP0_cmNmeaPlxvFast_packet3,
        IDP0_cmNmeaPlxvFast_done,
        IDP0_cmNmeaPlxvSlow_packet1,
        IDP0_cmNmeaPlxvSlow_done,
        IDP0_cmNmeaLxWp0_packet1,
        IDP0_cmNmeaLxWp0_packet2,
        IDP0_cmNmeaLxWp0_packet3,
        IDP0_cmNmeaLxWp0_packet4,
        IDP0_cmNmeaLxWp0_done,
        IDP0_cmNmeaLxWp1_packet1,
        IDP0_cmNmeaLxWp1_done,
        IDP0_cmNmeaLxWp2_packet1,
        IDP0_cmNmeaLxWp2_packet2,
        IDP0_cmNmeaLxWp2_packet3,
        IDP0_cmNmeaLxWp2_done,
        IDP0_cmNmeaLxWp3_packet1,
        IDP0_cmNmeaLxWp3_packet2,
        IDP0_cmNmeaLxWp3_packet3,
        IDP0_cmNmeaLxWp3_packet4,
        IDP0_cmNmeaLxWp3_packet5,
        IDP0_cmNmeaLxWp3_packet6,
        IDP0_cmNmeaLxWp3_packet7,
        IDP0_cmNmeaLxWp3_done,
        IDP0_cmNmeaLxWp5_packet1,
        IDP0_cmNmeaLxWp5_packet2,
        IDP0_cmNmeaLxWp5_done,
        IDP0_cmAhrsRoll,
        IDP0_cmAhrsPitch,
        IDP0_cmAhrsYaw,
        IDP0_cmAhrsBall,
        IDP0_cmAhrsTurnRate,
        IDP0_cmAhrsStatus,
        IDP0_cmAhrsPitchOffset,
        IDP0_cmAhrsRollOffset,
        IDP0_cmAhrsBallOffset,
        IDP0_cmAhrsLicenses,
        IDP0_cmInputsConfig,

        IDP0_cmPFLAA3,
        IDP0_cmPFLAA4,


        IDP0_cmSatvisHdop,
        IDP0_cmGpsAlt,
        IDP0_cmNmeacmQnhAndElevCalculated,

        /// <summary>
        /// The block identifiers are 26998 and 26999. The data span runs from 27000 to 27063, which
        /// is 64 values.
        /// </summary>
        IDP0_cmBlockBegin = 26998,
        IDP0_cmBlockEnd,
        IDP0_cmBlockFirst,
        IDP0_cmBlockLast = 27063,

        /// <summary>
        /// Immediately follows IDP0_cmBlockLast. New commands must stay below it.
        /// </summary>
        IDP0_cmLAST = 27064
    } ;
    #endregion






	#endregion [TALSAVO]
}
