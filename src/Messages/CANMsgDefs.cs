/*
 * Resolves a logged CAN frame, keyed by its message type, priority and id, to a CANMsgDef that
 * names the message and may carry a layout string describing its payload fields. A large static
 * table of fixed definitions is sorted once, when the class is first used, and Get then finds
 * entries in it by binary search. Before that search, Get builds definitions on the fly for two
 * families: priority-7 data-transfer frames, recognised through per-slot id ranges and the
 * CANMsgDefV2 and CANMsgDefV1 constants, and the O2M priority-5 id-1 button event, whose payload
 * it rewrites through the ref parameter. A frame that no path matches gets a freshly built
 * "Unknown" definition, never null.
 */
using System;

namespace eCopilotCANLogAnalyzer.Messages
{
    /// <summary>
    /// All state here is the private table and the one-time sort done by the static constructor, so
    /// Get is the only way in and needs no instance. The table is read-only after that sort, so
    /// every lookup searches the same ordered array. Every path in Get ends in a definition: a
    /// table entry, one built for this call (data transfer, button event) or an "Unknown"
    /// placeholder. Nothing here writes to the table after start-up, so concurrent callers only
    /// read it.
    /// </summary>
    static class CANMsgDefs
    {
        /// <summary>
        /// Fixed definitions keyed by message type, priority and id, listed in whatever order they
        /// were written; the static constructor sorts the array in place before any lookup, so new
        /// entries can go anywhere in this initializer. A layout string is a run of space-separated
        /// tokens such as "4:AltQnh:float": a leading number, a field name and an optional type
        /// word. In the float and double entries the leading number equals that type's byte width
        /// (4 and 8). Entries given without a layout, such as most Special ones, are still found by
        /// lookup; they just carry whatever the shorter constructor sets.
        /// </summary>
        private static readonly CANMsgDef[] MsgDefs = new []
        {
            new CANMsgDef(MessageType.Special, 0, 1000, "cmFIRST"),
            new CANMsgDef(MessageType.Special, 0, 1001, "cmAltQNH", "4:AltQnh:float 4:TotalAltQnh:float"),
            new CANMsgDef(MessageType.Special, 0, 1002, "cmAltQNE", "4:AltQne:float"),
            new CANMsgDef(MessageType.Special, 0, 1003, "cmTAS", "4:TAS:float"),
            new CANMsgDef(MessageType.Special, 0, 1004, "cmIAS", "4:IAS:float"),
            new CANMsgDef(MessageType.Special, 0, 1005, "cmVarioMin", "1:MinVario:int"),
            new CANMsgDef(MessageType.Special, 0, 1006, "cmVarioMax", "1:MaxVario:int"),
            new CANMsgDef(MessageType.Special, 0, 1007, "cmVarioNetto", "4:VarioNeedle:float 4:NettoNeedle:float"),
            new CANMsgDef(MessageType.Special, 0, 1008, "cmVarioAvg", "4:VarioAvg:float"),
            new CANMsgDef(MessageType.Special, 0, 1009, "cmSCSpeed", "4:SCSpeed:float"),
            new CANMsgDef(MessageType.Special, 0, 1010, "cmRelativSC", "4:RelativeNeedle:float 4:SCNeedle:float"),
            new CANMsgDef(MessageType.Special, 0, 1011, "cmInputs", "1:InputsMask:uint"),
            new CANMsgDef(MessageType.Special, 0, 1012, "cmExtTemp", "4:OAT:float"),
            new CANMsgDef(MessageType.Special, 0, 1013, "cmFlagsAnalog", "1:flags:uint 1:Input[inSClong]:uint"),
            new CANMsgDef(MessageType.Special, 0, 1014, "cmTTStatus"),
            new CANMsgDef(MessageType.Special, 0, 1015, "cmPFLAU1"),
            new CANMsgDef(MessageType.Special, 0, 1016, "cmPFLAU2"),
            new CANMsgDef(MessageType.Special, 0, 1017, "cmPFLAA1"),
            new CANMsgDef(MessageType.Special, 0, 1018, "cmPFLAA2"),
            new CANMsgDef(MessageType.Special, 0, 1019, "cmQnhAndElev"),
            new CANMsgDef(MessageType.Special, 0, 1020, "cmScAutoMode"),
            new CANMsgDef(MessageType.Special, 0, 1021, "cmMc"),
            new CANMsgDef(MessageType.Special, 0, 1022, "cmVarioNeedleFilter"),
            new CANMsgDef(MessageType.Special, 0, 1023, "cmVarioAudioFilter"),
            new CANMsgDef(MessageType.Special, 0, 1024, "cmVarioAvgTime"),
            new CANMsgDef(MessageType.Special, 0, 1025, "cmScSwitchMode"),
            new CANMsgDef(MessageType.Special, 0, 1026, "cmResetSC"),
            new CANMsgDef(MessageType.Special, 0, 1027, "cmScLoudness"),
            new CANMsgDef(MessageType.Special, 0, 1028, "cmAudioScMode"),
            new CANMsgDef(MessageType.Special, 0, 1029, "cmAudioVarMode"),
            new CANMsgDef(MessageType.Special, 0, 1030, "cmfAudioDemo"),
            new CANMsgDef(MessageType.Special, 0, 1031, "cmAudioFn"),
            new CANMsgDef(MessageType.Special, 0, 1032, "cmAudioFc"),
            new CANMsgDef(MessageType.Special, 0, 1033, "cmAudioFp"),
            new CANMsgDef(MessageType.Special, 0, 1034, "cmVolume"),
            new CANMsgDef(MessageType.Special, 0, 1035, "cmSmartFilter"),
            new CANMsgDef(MessageType.Special, 0, 1036, "cmTElevel"),
            new CANMsgDef(MessageType.Special, 0, 1037, "cmTab"),
            new CANMsgDef(MessageType.Special, 0, 1038, "cmVoltageOffset"),
            new CANMsgDef(MessageType.Special, 0, 1039, "cmBugs"),
            new CANMsgDef(MessageType.Special, 0, 1040, "cmOverload"),
            new CANMsgDef(MessageType.Special, 0, 1041, "cmPolarA"),
            new CANMsgDef(MessageType.Special, 0, 1042, "cmPolarB"),
            new CANMsgDef(MessageType.Special, 0, 1043, "cmPolarC"),
            new CANMsgDef(MessageType.Special, 0, 1044, "cmPolarClass"),
            new CANMsgDef(MessageType.Special, 0, 1045, "cmGliderName1"),
            new CANMsgDef(MessageType.Special, 0, 1046, "cmGliderName2"),
            new CANMsgDef(MessageType.Special, 0, 1047, "cmGliderStallSpeed"),
            new CANMsgDef(MessageType.Special, 0, 1048, "cmGliderMinLoad"),
            new CANMsgDef(MessageType.Special, 0, 1049, "cmGliderMinWeight"),
            new CANMsgDef(MessageType.Special, 0, 1050, "cmGliderMaxWeight"),
            new CANMsgDef(MessageType.Special, 0, 1051, "cmGliderEmptyWeight"),
            new CANMsgDef(MessageType.Special, 0, 1052, "cmGliderPilotWeight"),
            new CANMsgDef(MessageType.Special, 0, 1053, "cmGliderCopilotWeight"),
            new CANMsgDef(MessageType.Special, 0, 1054, "cmIndicatorRange"),
            new CANMsgDef(MessageType.Special, 0, 1055, "cmQNHobsolete"),
            new CANMsgDef(MessageType.Special, 0, 1056, "cmQNHOffsetobsolete"),
            new CANMsgDef(MessageType.Special, 0, 1057, "cmGpsState", "1:GPSStatus:uint"),
            new CANMsgDef(MessageType.Special, 0, 1058, "cmGroundTrackAndSpeed", "4:GroundTrack:float 4:GroundSpeed:float"),
            new CANMsgDef(MessageType.Special, 0, 1059, "cmLoLa", "4:Lon:float 4:Lat:float"),
            new CANMsgDef(MessageType.Special, 0, 1060, "cmBatteryVoltage", "4:Voltage:float"),
            new CANMsgDef(MessageType.Special, 0, 1061, "cmDate", "4:UTCdate:uint"),
            new CANMsgDef(MessageType.Special, 0, 1062, "cmTimeUTC", "4:UTCtime:float"),
            new CANMsgDef(MessageType.Special, 0, 1063, "IDP0_cmDateTimeEncoded", "8:UTCtime:time"),
            new CANMsgDef(MessageType.Special, 0, 1064, "cmTimeFlight", "4:FlightTime:uint"),
            new CANMsgDef(MessageType.Special, 0, 1065, "cmTimeLeg"),
            new CANMsgDef(MessageType.Special, 0, 1066, "cmSpeedLeg"),
            new CANMsgDef(MessageType.Special, 0, 1067, "cmDistanceElevation"),
            new CANMsgDef(MessageType.Special, 0, 1068, "cmAltiDiff"),
            new CANMsgDef(MessageType.Special, 0, 1069, "cmVarioThermal", "4:ThermalVario:float"),
            new CANMsgDef(MessageType.Special, 0, 1070, "cmBrPda"),
            new CANMsgDef(MessageType.Special, 0, 1071, "cmBrGps"),
            new CANMsgDef(MessageType.Special, 0, 1072, "cmTingl"),
            new CANMsgDef(MessageType.Special, 0, 1073, "cmNmeaAbr"),
            new CANMsgDef(MessageType.Special, 0, 1074, "cmAltSrc"),
            new CANMsgDef(MessageType.Special, 0, 1075, "cmFlarmDismiss"),
            new CANMsgDef(MessageType.Special, 0, 1076, "cmFlarmBeeps"),
            new CANMsgDef(MessageType.Special, 0, 1077, "cmReqSettings"),
            new CANMsgDef(MessageType.Special, 0, 1078, "cmReqVersion"),
            new CANMsgDef(MessageType.Special, 0, 1079, "cmVersion"),
            new CANMsgDef(MessageType.Special, 0, 1080, "cmReqOff"),
            new CANMsgDef(MessageType.Special, 0, 1081, "cmReqRaw"),
            new CANMsgDef(MessageType.Special, 0, 1082, "cmEeTotPress"),
            new CANMsgDef(MessageType.Special, 0, 1083, "cmEeVoltOff"),
            new CANMsgDef(MessageType.Special, 0, 1084, "cmEeAltOff"),
            new CANMsgDef(MessageType.Special, 0, 1085, "cmEeSensType"),
            new CANMsgDef(MessageType.Special, 0, 1086, "cmEeSerNrHw"),
            new CANMsgDef(MessageType.Special, 0, 1087, "cmStaticPress"),
            new CANMsgDef(MessageType.Special, 0, 1088, "cmAccX", "4:AccX:float"),
            new CANMsgDef(MessageType.Special, 0, 1089, "cmAccY", "4:AccY:float"),
            new CANMsgDef(MessageType.Special, 0, 1090, "cmAccZ", "4:AccZ:float"),
            new CANMsgDef(MessageType.Special, 0, 1091, "cmNavType"),
            new CANMsgDef(MessageType.Special, 0, 1092, "cmTargetLoLa"),
            new CANMsgDef(MessageType.Special, 0, 1093, "cmTargetName"),
            new CANMsgDef(MessageType.Special, 0, 1094, "cmFactoryDefault"),
            new CANMsgDef(MessageType.Special, 0, 1095, "cmNettoFilter"),
            new CANMsgDef(MessageType.Special, 0, 1096, "cmRelativeFilter"),
            new CANMsgDef(MessageType.Special, 0, 1097, "cmScFilter"),
            new CANMsgDef(MessageType.Special, 0, 1098, "cmSoundType"),
            new CANMsgDef(MessageType.Special, 0, 1099, "cmSoundUnits"),
            new CANMsgDef(MessageType.Special, 0, 1100, "cmNettoAvg"),
            new CANMsgDef(MessageType.Special, 0, 1101, "cmNettoAvgTime"),
            new CANMsgDef(MessageType.Special, 0, 1102, "cmThermAssistant"),
            new CANMsgDef(MessageType.Special, 0, 1103, "cmAccAssistant"),
            new CANMsgDef(MessageType.Special, 0, 1104, "cmAutoZeroSpeed"),
            new CANMsgDef(MessageType.Special, 0, 1105, "cmVarioSoundShape"),
            new CANMsgDef(MessageType.Special, 0, 1106, "cmToggleEqualizationDemo"),
            new CANMsgDef(MessageType.Special, 0, 1107, "cmEqualizingPreset"),
            new CANMsgDef(MessageType.Special, 0, 1108, "cmEqualizingFactor"),
            new CANMsgDef(MessageType.Special, 0, 1109, "cmNavTargetPort"),
            new CANMsgDef(MessageType.Special, 0, 2000, "cmNmeaPlxvFast_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2001, "cmNmeaPlxvFast_packet2"),
            new CANMsgDef(MessageType.Special, 0, 2002, "cmNmeaPlxvFast_packet3"),
            new CANMsgDef(MessageType.Special, 0, 2003, "cmNmeaPlxvFast_done"),
            new CANMsgDef(MessageType.Special, 0, 2004, "cmNmeaPlxvSlow_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2005, "cmNmeaPlxvSlow_done"),
            new CANMsgDef(MessageType.Special, 0, 2006, "cmNmeaLxWp0_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2007, "cmNmeaLxWp0_packet2"),
            new CANMsgDef(MessageType.Special, 0, 2008, "cmNmeaLxWp0_packet3"),
            new CANMsgDef(MessageType.Special, 0, 2009, "cmNmeaLxWp0_packet4"),
            new CANMsgDef(MessageType.Special, 0, 2010, "cmNmeaLxWp0_done"),
            new CANMsgDef(MessageType.Special, 0, 2011, "cmNmeaLxWp1_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2012, "cmNmeaLxWp1_done"),
            new CANMsgDef(MessageType.Special, 0, 2013, "cmNmeaLxWp2_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2014, "cmNmeaLxWp2_packet2"),
            new CANMsgDef(MessageType.Special, 0, 2015, "cmNmeaLxWp2_packet3"),
            new CANMsgDef(MessageType.Special, 0, 2016, "cmNmeaLxWp2_done"),
            new CANMsgDef(MessageType.Special, 0, 2017, "cmNmeaLxWp3_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2018, "cmNmeaLxWp3_packet2"),
            new CANMsgDef(MessageType.Special, 0, 2019, "cmNmeaLxWp3_packet3"),
            new CANMsgDef(MessageType.Special, 0, 2020, "cmNmeaLxWp3_packet4"),
            new CANMsgDef(MessageType.Special, 0, 2021, "cmNmeaLxWp3_packet5"),
            new CANMsgDef(MessageType.Special, 0, 2022, "cmNmeaLxWp3_packet6"),
            new CANMsgDef(MessageType.Special, 0, 2023, "cmNmeaLxWp3_packet7"),
            new CANMsgDef(MessageType.Special, 0, 2024, "cmNmeaLxWp3_done"),
            new CANMsgDef(MessageType.Special, 0, 2025, "cmNmeaLxWp5_packet1"),
            new CANMsgDef(MessageType.Special, 0, 2026, "cmNmeaLxWp5_packet2"),
            new CANMsgDef(MessageType.Special, 0, 2027, "cmNmeaLxWp5_done"),
            new CANMsgDef(MessageType.Special, 0, 2028, "cmAhrsRoll", "4:Roll:float"),
            new CANMsgDef(MessageType.Special, 0, 2029, "cmAhrsPitch", "4:Pitch:float"),
            new CANMsgDef(MessageType.Special, 0, 2030, "cmAhrsYaw", "4:Yaw:float"),
            new CANMsgDef(MessageType.Special, 0, 2031, "cmAhrsBall", "4:Ball:float"),
            new CANMsgDef(MessageType.Special, 0, 2032, "cmAhrsTurnRate", "4:TurnRate:float"),
            new CANMsgDef(MessageType.Special, 0, 2033, "cmAhrsStatus", "4:AhrsStatus:uint"),
            new CANMsgDef(MessageType.Special, 0, 2034, "cmAhrsPitchOffset"),
            new CANMsgDef(MessageType.Special, 0, 2035, "cmAhrsRollOffset"),
            new CANMsgDef(MessageType.Special, 0, 2036, "cmAhrsBallOffset"),
            new CANMsgDef(MessageType.Special, 0, 2037, "cmAhrsLicenses"),
            new CANMsgDef(MessageType.Special, 0, 2038, "cmInputsConfig"),
            new CANMsgDef(MessageType.Special, 0, 2039, "cmPFLAA3"),
            new CANMsgDef(MessageType.Special, 0, 2040, "cmPFLAA4"),
            new CANMsgDef(MessageType.Special, 0, 2041, "cmSatvisHdop"),
            new CANMsgDef(MessageType.Special, 0, 2042, "cmGpsAlt"),
            new CANMsgDef(MessageType.Special, 0, 2043, "cmNmeacmQnhAndElevCalculated"),
            new CANMsgDef(MessageType.Special, 0, 26998, "cmBlockBegin"),
            new CANMsgDef(MessageType.Special, 0, 26999, "cmBlockEnd"),
            new CANMsgDef(MessageType.Special, 0, 27000, "cmBlockFirst"),
            new CANMsgDef(MessageType.Special, 0, 27063, "cmBlockLast"),
            new CANMsgDef(MessageType.P2P, 5, 0x12a, "SoundBufferFull", "1:seq:uint 1:group:uint 2:sound:uint"),
            new CANMsgDef(MessageType.P2P, 5, 0x12b, "PlaySound", "1:seq:uint 1:group:uint 2:sound:uint"),
            new CANMsgDef(MessageType.P2P, 5, 0x12c, "BeepCMD", "1:f1:uint 1:f2:uint 1:p1:uint 1:p2:uint 1:cnt:uint"),
            new CANMsgDef(MessageType.P2P, 7, 0x0, "CAN version request/response", "1:protocolVersion"),
            new CANMsgDef(MessageType.P2P, 7, 0x1, "Identification request/response", "2:deviceSerialNo 1:deviceType:DeviceType 1:hwVer 2:bootVer 2:appVer"),
            new CANMsgDef(MessageType.P2P, 7, 0x4, "Factory defaults"),
            new CANMsgDef(MessageType.P2P, 7, 0x5, "Reboot/switch application mode", "1:requestType:eCANApplicationMode"),
            new CANMsgDef(MessageType.P2P, 7, 0x6, "Set serial and HW version", "2:newSerial 2:newHWversion"),
            new CANMsgDef(MessageType.P2P, 7, 0x7, "V1 Data transfer response", "1:responseCode:eCANDataTransferResponseCode 4:dataSize"),
            new CANMsgDef(MessageType.P2P, 7, 0x8, "V1 Data transfer block begin", "4:blockNum 2:blockLen"),
            new CANMsgDef(MessageType.P2P, 7, 0x49, "V1 Data transfer block end", "4:blockNum 4:checksum:hex"),
            new CANMsgDef(MessageType.P2P, 7, 0x64, "V2 Initialize data transfer", "2::{1:requestType:eCANDataTransferRequestTypeV2 15:targetID} 2:target:eCANDataTransferTargetV2 4:dataSize"),
            new CANMsgDef(MessageType.P2P, 7, 0x66, "V2 Data transfer response", "1:responseCode:eCANDataTransferResponseCode 2:transferID 4:dataSize"),
            new CANMsgDef(MessageType.P2P, 7, 0x67, "V2 Data transfer block begin", "4:blockNum 2:blockLen"),
            new CANMsgDef(MessageType.P2P, 7, 0xA8, "V2 Data transfer block end", "4:blockNum 4:checksum:hex"),
            new CANMsgDef(MessageType.P2P, 7, 0xA9, "V2 Data transfer keep alive", "4:timeMs:uint"),
            new CANMsgDef(MessageType.O2M, 1, 28000, "PmuHwKeys", "2:keyCode:uint 1:count:uint"),
            new CANMsgDef(MessageType.O2M, 2, 0, "Data sync"),
            new CANMsgDef(MessageType.O2M, 3, 100, "Vario", "4:Vario:float"),
            new CANMsgDef(MessageType.O2M, 3, 101, "VarioAvg", "4:VarioAvg:float"),
            new CANMsgDef(MessageType.O2M, 3, 102, "VarioThermal", "4:VarioThermal:float"),
            new CANMsgDef(MessageType.O2M, 3, 103, "VarioMin", "1:VarioMin:int"),
            new CANMsgDef(MessageType.O2M, 3, 104, "VarioMax", "1:VarioMax:int"),
            new CANMsgDef(MessageType.O2M, 3, 105, "NettoNeedle", "4:NettoNeedle:float"),
            new CANMsgDef(MessageType.O2M, 3, 106, "NettoAvg", "4:NettoAvg:float"),
            new CANMsgDef(MessageType.O2M, 3, 107, "SCSpeed", "4:SCSpeed:float"),
            new CANMsgDef(MessageType.O2M, 3, 108, "SC", "4:SC:float"),
            new CANMsgDef(MessageType.O2M, 3, 109, "Relative", "4:Relative:float"),
            new CANMsgDef(MessageType.O2M, 3, 110, "AccX", "4:AccX:float"),
            new CANMsgDef(MessageType.O2M, 3, 111, "AccY", "4:AccY:float"),
            new CANMsgDef(MessageType.O2M, 3, 112, "AccZ", "4:AccZ:float"),
            new CANMsgDef(MessageType.O2M, 3, 113, "SboxBatteryVoltage", "4:SboxBatteryVoltage:float"),
            new CANMsgDef(MessageType.O2M, 3, 114, "FlagsAnalog", "4:FlagsAnalog:uint"),
            new CANMsgDef(MessageType.O2M, 3, 115, "InputsMsk", "1:InputsMsk:uint"),
            new CANMsgDef(MessageType.O2M, 3, 200, "Ahrs_Roll", "4:Ahrs_Roll:float"),
            new CANMsgDef(MessageType.O2M, 3, 201, "Ahrs_Pitch", "4:Ahrs_Pitch:float"),
            new CANMsgDef(MessageType.O2M, 3, 202, "Ahrs_Ball", "4:Ahrs_Ball:float"),
            new CANMsgDef(MessageType.O2M, 3, 203, "Ahrs_TurnRate", "4:Ahrs_TurnRate:float"),
            new CANMsgDef(MessageType.O2M, 3, 204, "Ahrs_AccRoll", "4:Ahrs_AccRoll:float"),
            new CANMsgDef(MessageType.O2M, 3, 205, "Ahrs_AccPitch", "4:Ahrs_AccPitch:float"),
            new CANMsgDef(MessageType.O2M, 3, 206, "Ahrs_TAS", "4:Ahrs_TAS:float"),
            new CANMsgDef(MessageType.O2M, 3, 300, "Transponder_Ident", "1:Transponder_Ident:uint"),
            new CANMsgDef(MessageType.O2M, 3, 301, "EngineBox_RequestRaw", "4:EngineBox_RequestRaw:uint"),
            new CANMsgDef(MessageType.O2M, 3, 302, "CANSerialFlapValue", "2:Serial:uint 4:Angle:float"),
            new CANMsgDef(MessageType.O2M, 3, 303, "AngleOfAttackPressure", "4:Pressure:float"),
            new CANMsgDef(MessageType.O2M, 3, 304, "AngleOfAttackPosition", "4:Position:float"),
            new CANMsgDef(MessageType.O2M, 3, 900, "GPSDateTimeEncoded", "8:GPSDateTimeEncoded:double"),
            new CANMsgDef(MessageType.O2M, 3, 901, "GPSAlt", "4:GPSAlt:float"),
            new CANMsgDef(MessageType.O2M, 3, 902, "GPSSatvis", "1:GPSSatvis:uint"),
            new CANMsgDef(MessageType.O2M, 3, 903, "GPSHdop", "8:GPSHdop:double"),
            new CANMsgDef(MessageType.O2M, 3, 904, "GPSStatus", "1:GPSStatus:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000, "InertialGyroRaw", "2:X:int 2:Y:int 2:Z:int"),
            new CANMsgDef(MessageType.O2M, 3, 1001, "InertialAccRaw", "2:X:int 2:Y:int 2:Z:int"),
            new CANMsgDef(MessageType.O2M, 3, 2000, "RawTick", "4:Tick:uint"),
            new CANMsgDef(MessageType.O2M, 3, 2001, "RawPressIAS_AOA", "4:P1:float 4:P2:float"),
            new CANMsgDef(MessageType.O2M, 3, 2002, "RawPressStatic_1_2", "4:P1:float 4:P2:float"),
            new CANMsgDef(MessageType.O2M, 3, 2003, "RawPressStaticTimeSpan_1_2", "4:TSpan1:uint 4:TSpan1:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000300, "BodyLongitudinalAcceleration", "8:BodyLongitudinalAcceleration:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000301, "BodyLateralAcceleration", "8:BodyLateralAcceleration:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000302, "BodyNormalAcceleration", "8:BodyNormalAcceleration:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000303, "BodyPitchRate", "8:BodyPitchRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000304, "BodyRollRate", "8:BodyRollRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000305, "BodyYawRate", "8:BodyYawRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000306, "RudderPosition", "8:RudderPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000307, "StabilizerPosition", "8:StabilizerPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000308, "ElevatorPosition", "8:ElevatorPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000309, "LeftAileronPosition", "8:LeftAileronPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000310, "RightAileronPosition", "8:RightAileronPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000311, "BodyPitchAngle", "8:BodyPitchAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000312, "BodyRollAngle", "8:BodyRollAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000313, "BodyYawAngle", "8:BodyYawAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000314, "AltitudeRate", "8:AltitudeRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000315, "IndicatedAirspeed", "8:IndicatedAirspeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000316, "TrueAirspeed", "8:TrueAirspeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000317, "CalibratedAirspeed", "8:CalibratedAirspeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000318, "MachNumber", "8:MachNumber:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000319, "BaroCorrection", "8:BaroCorrection:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000320, "BaroCorrectedAltitude", "8:BaroCorrectedAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000321, "HeadingAngle", "8:HeadingAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000322, "StandardAltitude", "8:StandardAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000323, "TotalAirTemperature", "8:TotalAirTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000324, "StaticAirTemperature", "8:StaticAirTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000325, "DifferentialPressure", "8:DifferentialPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000326, "StaticPressure", "8:StaticPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000327, "HeadingRate", "8:HeadingRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000328, "PortSideAngleOfAttack", "8:PortSideAngleOfAttack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000329, "StarbordSideAngleOfAttack", "8:StarbordSideAngleOfAttack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000330, "DensityAltitude", "8:DensityAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000331, "TurnCoordinationRate", "8:TurnCoordinationRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000332, "TrueAltitude", "8:TrueAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000333, "WindSpeed", "8:WindSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000334, "WindDirection", "8:WindDirection:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000335, "OutsideAirTemperature", "8:OutsideAirTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000336, "BodyNormalVelocity", "8:BodyNormalVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000337, "BodyLongitudinalVelocity", "8:BodyLongitudinalVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000338, "BodyLateralVelocity", "8:BodyLateralVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000339, "TotalPressure", "8:TotalPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000400, "PitchControlPosition", "8:PitchControlPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000401, "RollControlPosition", "8:RollControlPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000402, "LateralStickTrimPositionCommand", "8:LateralStickTrimPositionCommand:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000403, "YawControlPosition", "8:YawControlPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000404, "CollectiveControlPosition", "8:CollectiveControlPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000405, "LongitudinalStickTrimPositionCommand", "8:LongitudinalStickTrimPositionCommand:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000406, "DirectionalPedalsTrimPositionCommand", "8:DirectionalPedalsTrimPositionCommand:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000407, "CollectiveLeverTrimPositionCommand", "8:CollectiveLeverTrimPositionCommand:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000408, "CyclicControlStrickSwitches", "8:CyclicControlStrickSwitches:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000409, "LateralTrimSpeed", "8:LateralTrimSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000410, "LongitudalTrimSpeed", "8:LongitudalTrimSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000411, "PedalTrimSpeed", "8:PedalTrimSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000412, "CollectiveTrimSpeed", "8:CollectiveTrimSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000413, "NoseWheelSteeringHandlePosition", "8:NoseWheelSteeringHandlePosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000414, "Engine1ThrottleLeverPositionA", "8:Engine1ThrottleLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000415, "Engine2ThrottleLeverPositionA", "8:Engine2ThrottleLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000416, "Engine3ThrottleLeverPositionA", "8:Engine3ThrottleLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000417, "Engine4ThrottleLeverPositionA", "8:Engine4ThrottleLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000418, "Engine1ConditionLeverPositionA", "8:Engine1ConditionLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000419, "Engine2ConditionLeverPositionA", "8:Engine2ConditionLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000420, "Engine3ConditionLeverPositionA", "8:Engine3ConditionLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000421, "Engine4ConditionLeverPositionA", "8:Engine4ConditionLeverPositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000422, "Engine1ThrottleLeverPositionB", "8:Engine1ThrottleLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000423, "Engine2ThrottleLeverPositionB", "8:Engine2ThrottleLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000424, "Engine3ThrottleLeverPositionB", "8:Engine3ThrottleLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000425, "Engine4ThrottleLeverPositionB", "8:Engine4ThrottleLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000426, "Engine1ConditionLeverPositionB", "8:Engine1ConditionLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000427, "Engine2ConditionLeverPositionB", "8:Engine2ConditionLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000428, "Engine3ConditionLeverPositionB", "8:Engine3ConditionLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000429, "Engine4ConditionLeverPositionB", "8:Engine4ConditionLeverPositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000430, "FlapsLeverPosition", "8:FlapsLeverPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000431, "SlatsLeverPosition", "8:SlatsLeverPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000432, "ParkBrakeLeverPosition", "8:ParkBrakeLeverPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000433, "SpeedbrakeLeverPosition", "8:SpeedbrakeLeverPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000434, "ThrottleMaxLeverPosition", "8:ThrottleMaxLeverPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000435, "PilotLeftBrakePedalPosition", "8:PilotLeftBrakePedalPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000436, "PilotRightBrakePedalPosition", "8:PilotRightBrakePedalPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000437, "CopilotLeftBrakePedalPosition", "8:CopilotLeftBrakePedalPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000438, "CopilotRightBrakePedalPosition", "8:CopilotRightBrakePedalPosition:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000439, "TrimSystemSwitches", "8:TrimSystemSwitches:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000440, "TrimSystemLights", "8:TrimSystemLights:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000442, "StickShakerStallWarningDevice", "8:StickShakerStallWarningDevice:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000500, "Engine1CrankshaftSpeedA", "8:Engine1CrankshaftSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000501, "Engine2CrankshaftSpeedA", "8:Engine2CrankshaftSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000502, "Engine3CrankshaftSpeedA", "8:Engine3CrankshaftSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000503, "Engine4CrankshaftSpeedA", "8:Engine4CrankshaftSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000504, "Engine1PropellerSpeedA", "8:Engine1PropellerSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000505, "Engine2PropellerSpeedA", "8:Engine2PropellerSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000506, "Engine3PropellerSpeedA", "8:Engine3PropellerSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000507, "Engine4PropellerSpeedA", "8:Engine4PropellerSpeedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000508, "Engine1TorqueA", "8:Engine1TorqueA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000509, "Engine2TorqueA", "8:Engine2TorqueA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000510, "Engine3TorqueA", "8:Engine3TorqueA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000511, "Engine4TorqueA", "8:Engine4TorqueA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000512, "Engine1TurbineInletTemperatureA", "8:Engine1TurbineInletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000513, "Engine2TurbineInletTemperatureA", "8:Engine2TurbineInletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000514, "Engine3TurbineInletTemperatureA", "8:Engine3TurbineInletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000515, "Engine4TurbineInletTemperatureA", "8:Engine4TurbineInletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000516, "Engine1InterturbineTemperatureA", "8:Engine1InterturbineTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000517, "Engine2InterturbineTemperatureA", "8:Engine2InterturbineTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000518, "Engine3InterturbineTemperatureA", "8:Engine3InterturbineTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000519, "Engine4InterturbineTemperatureA", "8:Engine4InterturbineTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000520, "Engine1TurbineOutletTemperatureA", "8:Engine1TurbineOutletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000521, "Engine2TurbineOutletTemperatureA", "8:Engine2TurbineOutletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000522, "Engine3TurbineOutletTemperatureA", "8:Engine3TurbineOutletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000523, "Engine4TurbineOutletTemperatureA", "8:Engine4TurbineOutletTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000524, "Engine1FuelFlowRateA", "8:Engine1FuelFlowRateA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000525, "Engine2FuelFlowRateA", "8:Engine2FuelFlowRateA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000526, "Engine3FuelFlowRateA", "8:Engine3FuelFlowRateA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000527, "Engine4FuelFlowRateA", "8:Engine4FuelFlowRateA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000528, "Engine1ManifoldAirPressureA", "8:Engine1ManifoldAirPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000529, "Engine2ManifoldAirPressureA", "8:Engine2ManifoldAirPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000530, "Engine3ManifoldAirPressureA", "8:Engine3ManifoldAirPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000531, "Engine4ManifoldAirPressureA", "8:Engine4ManifoldAirPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000532, "Engine1OilPressureA", "8:Engine1OilPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000533, "Engine2OilPressureA", "8:Engine2OilPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000534, "Engine3OilPressureA", "8:Engine3OilPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000535, "Engine4OilPressureA", "8:Engine4OilPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000536, "Engine1OilTemperatureA", "8:Engine1OilTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000537, "Engine2OilTemperatureA", "8:Engine2OilTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000538, "Engine3OilTemperatureA", "8:Engine3OilTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000539, "Engine4OilTemperatureA", "8:Engine4OilTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000540, "Engine1CylinderHeadTemperatureA", "8:Engine1CylinderHeadTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000541, "Engine2CylinderHeadTemperatureA", "8:Engine2CylinderHeadTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000542, "Engine3CylinderHeadTemperatureA", "8:Engine3CylinderHeadTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000543, "Engine4CylinderHeadTemperatureA", "8:Engine4CylinderHeadTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000544, "Engine1OilQuantityA", "8:Engine1OilQuantityA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000545, "Engine2OilQuantityA", "8:Engine2OilQuantityA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000546, "Engine3OilQuantityA", "8:Engine3OilQuantityA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000547, "Engine4OilQuantityA", "8:Engine4OilQuantityA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000548, "Engine1CoolantTemperatureA", "8:Engine1CoolantTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000549, "Engine2CoolantTemperatureA", "8:Engine2CoolantTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000550, "Engine3CoolantTemperatureA", "8:Engine3CoolantTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000551, "Engine4CoolantTemperatureA", "8:Engine4CoolantTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000552, "Engine1PowerRatingA", "8:Engine1PowerRatingA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000553, "Engine2PowerRatingA", "8:Engine2PowerRatingA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000554, "Engine3PowerRatingA", "8:Engine3PowerRatingA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000555, "Engine4PowerRatingA", "8:Engine4PowerRatingA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000556, "Engine1Status1A", "8:Engine1Status1A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000557, "Engine2Status1A", "8:Engine2Status1A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000558, "Engine3Status1A", "8:Engine3Status1A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000559, "Engine4Status1A", "8:Engine4Status1A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000560, "Engine1Status2A", "8:Engine1Status2A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000561, "Engine2Status2A", "8:Engine2Status2A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000562, "Engine3Status2A", "8:Engine3Status2A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000563, "Engine4Status2A", "8:Engine4Status2A:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000564, "Engine1CrankshaftSpeedB", "8:Engine1CrankshaftSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000565, "Engine2CrankshaftSpeedB", "8:Engine2CrankshaftSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000566, "Engine3CrankshaftSpeedB", "8:Engine3CrankshaftSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000567, "Engine4CrankshaftSpeedB", "8:Engine4CrankshaftSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000568, "Engine1PropellerSpeedB", "8:Engine1PropellerSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000569, "Engine2PropellerSpeedB", "8:Engine2PropellerSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000570, "Engine3PropellerSpeedB", "8:Engine3PropellerSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000571, "Engine4PropellerSpeedB", "8:Engine4PropellerSpeedB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000572, "Engine1TorqueB", "8:Engine1TorqueB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000573, "Engine2TorqueB", "8:Engine2TorqueB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000574, "Engine3TorqueB", "8:Engine3TorqueB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000575, "Engine4TorqueB", "8:Engine4TorqueB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000576, "Engine1TurbineInletTemperatureB", "8:Engine1TurbineInletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000577, "Engine2TurbineInletTemperatureB", "8:Engine2TurbineInletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000578, "Engine3TurbineInletTemperatureB", "8:Engine3TurbineInletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000579, "Engine4TurbineInletTemperatureB", "8:Engine4TurbineInletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000580, "Engine1InterturbineTemperatureB", "8:Engine1InterturbineTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000581, "Engine2InterturbineTemperatureB", "8:Engine2InterturbineTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000582, "Engine3InterturbineTemperatureB", "8:Engine3InterturbineTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000583, "Engine4InterturbineTemperatureB", "8:Engine4InterturbineTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000584, "Engine1TurbineOutletTemperatureB", "8:Engine1TurbineOutletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000585, "Engine2TurbineOutletTemperatureB", "8:Engine2TurbineOutletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000586, "Engine3TurbineOutletTemperatureB", "8:Engine3TurbineOutletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000587, "Engine4TurbineOutletTemperatureB", "8:Engine4TurbineOutletTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000588, "Engine1FuelFlowRateB", "8:Engine1FuelFlowRateB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000589, "Engine2FuelFlowRateB", "8:Engine2FuelFlowRateB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000590, "Engine3FuelFlowRateB", "8:Engine3FuelFlowRateB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000591, "Engine4FuelFlowRateB", "8:Engine4FuelFlowRateB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000592, "Engine1ManifoldAirPressureB", "8:Engine1ManifoldAirPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000593, "Engine2ManifoldAirPressureB", "8:Engine2ManifoldAirPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000594, "Engine3ManifoldAirPressureB", "8:Engine3ManifoldAirPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000595, "Engine4ManifoldAirPressureB", "8:Engine4ManifoldAirPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000596, "Engine1OilPressureB", "8:Engine1OilPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000597, "Engine2OilPressureB", "8:Engine2OilPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000598, "Engine3OilPressureB", "8:Engine3OilPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000599, "Engine4OilPressureB", "8:Engine4OilPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000600, "Engine1OilTemperatureB", "8:Engine1OilTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000601, "Engine2OilTemperatureB", "8:Engine2OilTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000602, "Engine3OilTemperatureB", "8:Engine3OilTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000603, "Engine4OilTemperatureB", "8:Engine4OilTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000604, "Engine1CylinderHeadTemperatureB", "8:Engine1CylinderHeadTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000605, "Engine2CylinderHeadTemperatureB", "8:Engine2CylinderHeadTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000606, "Engine3CylinderHeadTemperatureB", "8:Engine3CylinderHeadTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000607, "Engine4CylinderHeadTemperatureB", "8:Engine4CylinderHeadTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000608, "Engine1OilQuantityB", "8:Engine1OilQuantityB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000609, "Engine2OilQuantityB", "8:Engine2OilQuantityB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000610, "Engine3OilQuantityB", "8:Engine3OilQuantityB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000611, "Engine4OilQuantityB", "8:Engine4OilQuantityB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000612, "Engine1CoolantTemperatureB", "8:Engine1CoolantTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000613, "Engine2CoolantTemperatureB", "8:Engine2CoolantTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000614, "Engine3CoolantTemperatureB", "8:Engine3CoolantTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000615, "Engine4CoolantTemperatureB", "8:Engine4CoolantTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000616, "Engine1PowerRatingB", "8:Engine1PowerRatingB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000617, "Engine2PowerRatingB", "8:Engine2PowerRatingB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000618, "Engine3PowerRatingB", "8:Engine3PowerRatingB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000619, "Engine4PowerRatingB", "8:Engine4PowerRatingB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000620, "Engine1Status1B", "8:Engine1Status1B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000621, "Engine2Status1B", "8:Engine2Status1B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000622, "Engine3Status1B", "8:Engine3Status1B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000623, "Engine4Status1B", "8:Engine4Status1B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000624, "Engine1Status2B", "8:Engine1Status2B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000625, "Engine2Status2B", "8:Engine2Status2B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000626, "Engine3Status2B", "8:Engine3Status2B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000627, "Engine4Status2B", "8:Engine4Status2B:uint"),
            new CANMsgDef(MessageType.O2M, 3, 1000628, "EGT1A", "8:EGT1A:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000630, "EGT2A", "8:EGT2A:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000632, "EGT3A", "8:EGT3A:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000634, "EGT4A", "8:EGT4A:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000636, "EGT5A", "8:EGT5A:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000638, "EGT6A", "8:EGT6A:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000640, "ManifoldAirTemperatureA", "8:ManifoldAirTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000642, "EngineAmbientTemperatureA", "8:EngineAmbientTemperatureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000644, "EGT1B", "8:EGT1B:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000646, "EGT2B", "8:EGT2B:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000648, "EGT3B", "8:EGT3B:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000650, "EGT4B", "8:EGT4B:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000656, "ManifoldAirTemperatureB", "8:ManifoldAirTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000658, "EngineAmbientTemperatureB", "8:EngineAmbientTemperatureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000660, "FuelPump1FlowRate", "8:FuelPump1FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000661, "FuelPump2FlowRate", "8:FuelPump2FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000662, "FuelPump3FlowRate", "8:FuelPump3FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000663, "FuelPump4FlowRate", "8:FuelPump4FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000664, "FuelPump5FlowRate", "8:FuelPump5FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000665, "FuelPump6FlowRate", "8:FuelPump6FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000666, "FuelPump7FlowRate", "8:FuelPump7FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000667, "FuelPump8FlowRate", "8:FuelPump8FlowRate:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000668, "FuelTank1Quantity", "8:FuelTank1Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000669, "FuelTank2Quantity", "8:FuelTank2Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000670, "FuelTank3Quantity", "8:FuelTank3Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000671, "FuelTank4Quantity", "8:FuelTank4Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000672, "FuelTank5Quantity", "8:FuelTank5Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000673, "FuelTank6Quantity", "8:FuelTank6Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000674, "FuelTank7Quantity", "8:FuelTank7Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000675, "FuelTank8Quantity", "8:FuelTank8Quantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000676, "FuelTank1Temperature", "8:FuelTank1Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000677, "FuelTank2Temperature", "8:FuelTank2Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000678, "FuelTank3Temperature", "8:FuelTank3Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000679, "FuelTank4Temperature", "8:FuelTank4Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000680, "FuelTank5Temperature", "8:FuelTank5Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000681, "FuelTank6Temperature", "8:FuelTank6Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000682, "FuelTank7Temperature", "8:FuelTank7Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000683, "FuelTank8Temperature", "8:FuelTank8Temperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000684, "FuelSystem1Pressure", "8:FuelSystem1Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000685, "FuelSystem2Pressure", "8:FuelSystem2Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000686, "FuelSystem3Pressure", "8:FuelSystem3Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000687, "FuelSystem4Pressure", "8:FuelSystem4Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000688, "FuelSystem5Pressure", "8:FuelSystem5Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000689, "FuelSystem6Pressure", "8:FuelSystem6Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000690, "FuelSystem7Pressure", "8:FuelSystem7Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000691, "FuelSystem8Pressure", "8:FuelSystem8Pressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000692, "ThrottlePositionA", "8:ThrottlePositionA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000694, "EngineAmbientPressureA", "8:EngineAmbientPressureA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000696, "ThrottlePositionB", "8:ThrottlePositionB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000698, "EngineAmbientPressureB", "8:EngineAmbientPressureB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000704, "Gearbox1Speed", "8:Gearbox1Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000705, "Gearbox2Speed", "8:Gearbox2Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000706, "Gearbox3Speed", "8:Gearbox3Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000707, "Gearbox4Speed", "8:Gearbox4Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000708, "Gearbox5Speed", "8:Gearbox5Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000709, "Gearbox6Speed", "8:Gearbox6Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000710, "Gearbox7Speed", "8:Gearbox7Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000711, "Gearbox8Speed", "8:Gearbox8Speed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000712, "Gearbox1OilPressure", "8:Gearbox1OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000713, "Gearbox2OilPressure", "8:Gearbox2OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000714, "Gearbox3OilPressure", "8:Gearbox3OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000715, "Gearbox4OilPressure", "8:Gearbox4OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000716, "Gearbox5OilPressure", "8:Gearbox5OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000717, "Gearbox6OilPressure", "8:Gearbox6OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000718, "Gearbox7OilPressure", "8:Gearbox7OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000719, "Gearbox8OilPressure", "8:Gearbox8OilPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000720, "Gearbox1OilTemperature", "8:Gearbox1OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000721, "Gearbox2OilTemperature", "8:Gearbox2OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000722, "Gearbox3OilTemperature", "8:Gearbox3OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000723, "Gearbox4OilTemperature", "8:Gearbox4OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000724, "Gearbox5OilTemperature", "8:Gearbox5OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000725, "Gearbox6OilTemperature", "8:Gearbox6OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000726, "Gearbox7OilTemperature", "8:Gearbox7OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000727, "Gearbox8OilTemperature", "8:Gearbox8OilTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000728, "Gearbox1OilQuantity", "8:Gearbox1OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000729, "Gearbox2OilQuantity", "8:Gearbox2OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000730, "Gearbox3OilQuantity", "8:Gearbox3OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000731, "Gearbox4OilQuantity", "8:Gearbox4OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000732, "Gearbox5OilQuantity", "8:Gearbox5OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000733, "Gearbox6OilQuantity", "8:Gearbox6OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000734, "Gearbox7OilQuantity", "8:Gearbox7OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000735, "Gearbox8OilQuantity", "8:Gearbox8OilQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000800, "Hydraulic1SystemPressure", "8:Hydraulic1SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000801, "Hydraulic2SystemPressure", "8:Hydraulic2SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000802, "Hydraulic3SystemPressure", "8:Hydraulic3SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000803, "Hydraulic4SystemPressure", "8:Hydraulic4SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000804, "Hydraulic5SystemPressure", "8:Hydraulic5SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000805, "Hydraulic6SystemPressure", "8:Hydraulic6SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000806, "Hydraulic7SystemPressure", "8:Hydraulic7SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000807, "Hydraulic8SystemPressure", "8:Hydraulic8SystemPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000808, "Hydraulic1SystemFluidTemperature", "8:Hydraulic1SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000809, "Hydraulic2SystemFluidTemperature", "8:Hydraulic2SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000810, "Hydraulic3SystemFluidTemperature", "8:Hydraulic3SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000811, "Hydraulic4SystemFluidTemperature", "8:Hydraulic4SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000812, "Hydraulic5SystemFluidTemperature", "8:Hydraulic5SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000813, "Hydraulic6SystemFluidTemperature", "8:Hydraulic6SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000814, "Hydraulic7SystemFluidTemperature", "8:Hydraulic7SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000815, "Hydraulic8SystemFluidTemperature", "8:Hydraulic8SystemFluidTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000816, "Hydraulic1SystemFluidQuantity", "8:Hydraulic1SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000817, "Hydraulic2SystemFluidQuantity", "8:Hydraulic2SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000818, "Hydraulic3SystemFluidQuantity", "8:Hydraulic3SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000819, "Hydraulic4SystemFluidQuantity", "8:Hydraulic4SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000820, "Hydraulic5SystemFluidQuantity", "8:Hydraulic5SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000821, "Hydraulic6SystemFluidQuantity", "8:Hydraulic6SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000822, "Hydraulic7SystemFluidQuantity", "8:Hydraulic7SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000823, "Hydraulic8SystemFluidQuantity", "8:Hydraulic8SystemFluidQuantity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000900, "ACSystem1Voltage", "8:ACSystem1Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000901, "ACSystem2Voltage", "8:ACSystem2Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000902, "ACSystem3Voltage", "8:ACSystem3Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000903, "ACSystem4Voltage", "8:ACSystem4Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000904, "ACSystem5Voltage", "8:ACSystem5Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000905, "ACSystem6Voltage", "8:ACSystem6Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000906, "ACSystem7Voltage", "8:ACSystem7Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000907, "ACSystem8Voltage", "8:ACSystem8Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000908, "ACSystem9Voltage", "8:ACSystem9Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000909, "ACSystem10Voltage", "8:ACSystem10Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000910, "ACSystem1Current", "8:ACSystem1Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000911, "ACSystem2Current", "8:ACSystem2Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000912, "ACSystem3Current", "8:ACSystem3Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000913, "ACSystem4Current", "8:ACSystem4Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000914, "ACSystem5Current", "8:ACSystem5Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000915, "ACSystem6Current", "8:ACSystem6Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000916, "ACSystem7Current", "8:ACSystem7Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000917, "ACSystem8Current", "8:ACSystem8Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000918, "ACSystem9Current", "8:ACSystem9Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000919, "ACSystem10Current", "8:ACSystem10Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000920, "DCSystem1Voltage", "8:DCSystem1Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000921, "DCSystem2Voltage", "8:DCSystem2Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000922, "DCSystem3Voltage", "8:DCSystem3Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000923, "DCSystem4Voltage", "8:DCSystem4Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000924, "DCSystem5Voltage", "8:DCSystem5Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000925, "DCSystem6Voltage", "8:DCSystem6Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000926, "DCSystem7Voltage", "8:DCSystem7Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000927, "DCSystem8Voltage", "8:DCSystem8Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000928, "DCSystem9Voltage", "8:DCSystem9Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000929, "DCSystem10Voltage", "8:DCSystem10Voltage:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000930, "DCSystem1Current", "8:DCSystem1Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000931, "DCSystem2Current", "8:DCSystem2Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000932, "DCSystem3Current", "8:DCSystem3Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000933, "DCSystem4Current", "8:DCSystem4Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000934, "DCSystem5Current", "8:DCSystem5Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000935, "DCSystem6Current", "8:DCSystem6Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000936, "DCSystem7Current", "8:DCSystem7Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000937, "DCSystem8Current", "8:DCSystem8Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000938, "DCSystem9Current", "8:DCSystem9Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000939, "DCSystem10Current", "8:DCSystem10Current:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000940, "Prop1IceguardDCCurrent", "8:Prop1IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000941, "Prop2IceguardDCCurrent", "8:Prop2IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000942, "Prop3IceguardDCCurrent", "8:Prop3IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000943, "Prop4IceguardDCCurrent", "8:Prop4IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000944, "Prop5IceguardDCCurrent", "8:Prop5IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000945, "Prop6IceguardDCCurrent", "8:Prop6IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000946, "Prop7IceguardDCCurrent", "8:Prop7IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000947, "Prop8IceguardDCCurrent", "8:Prop8IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000948, "Prop9IceguardDCCurrent", "8:Prop9IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000949, "Prop10IceguardDCCurrent", "8:Prop10IceguardDCCurrent:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000950, "ECUBusVoltageA", "8:ECUBusVoltageA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1000954, "ECUBusVoltageB", "8:ECUBusVoltageB:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001000, "ActiveNavSystemWaypointLatitude", "8:ActiveNavSystemWaypointLatitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001001, "ActiveNavSystemWaypointLongitude", "8:ActiveNavSystemWaypointLongitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001002, "ActiveNavSystemWaypointHeightAboveEllipsoid", "8:ActiveNavSystemWaypointHeightAboveEllipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001003, "ActiveNavSystemWaypointAltitude", "8:ActiveNavSystemWaypointAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001004, "ActiveNavSystemGroundSpeed", "8:ActiveNavSystemGroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001005, "ActiveNavSystemTrueTrack", "8:ActiveNavSystemTrueTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001006, "ActiveNavSystemMagneticTrack", "8:ActiveNavSystemMagneticTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001007, "ActiveNavSystemCrossTrackError", "8:ActiveNavSystemCrossTrackError:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001008, "ActiveNavSystemTrackErrorAngle", "8:ActiveNavSystemTrackErrorAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001009, "ActiveNavSystemTimeToGo", "8:ActiveNavSystemTimeToGo:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001010, "ActiveNavSystemEstimatedTimeOfArrival", "8:ActiveNavSystemEstimatedTimeOfArrival:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001011, "ActiveNavSystemEstimatedEnrouteTime", "8:ActiveNavSystemEstimatedEnrouteTime:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001012, "NavWaypointIdentifier_chars_0123", "8:NavWaypointIdentifier_chars_0123:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001013, "NavWaypointIdentifier_chars_4567", "8:NavWaypointIdentifier_chars_4567:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001014, "NavWaypointIdentifier_chars_891011", "8:NavWaypointIdentifier_chars_891011:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001015, "NavWaypointIdentifier_chars_12131415", "8:NavWaypointIdentifier_chars_12131415:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001016, "NavWaypointTypeIdentifier", "8:NavWaypointTypeIdentifier:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001017, "NavWaypointLatitude", "8:NavWaypointLatitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001018, "NavWaypointLongitude", "8:NavWaypointLongitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001019, "NavWaypointMinimumAltitude", "8:NavWaypointMinimumAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001020, "NavWaypointMinimumFlightLevel", "8:NavWaypointMinimumFlightLevel:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001021, "NavWaypointMinimumRadarHeight", "8:NavWaypointMinimumRadarHeight:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001022, "NavWaypointMinimumHeightAboveElipsoid", "8:NavWaypointMinimumHeightAboveElipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001023, "NavWaypointMaximumAltitude", "8:NavWaypointMaximumAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001024, "NavWaypointMaximumFlightLevel", "8:NavWaypointMaximumFlightLevel:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001025, "NavWaypointMaximumRadarHeight", "8:NavWaypointMaximumRadarHeight:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001026, "NavWaypointMaximumHeightAboveElipsoid", "8:NavWaypointMaximumHeightAboveElipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001027, "NavWaypointPlannedAltitude", "8:NavWaypointPlannedAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001028, "NavWaypointPlannedFlightLevel", "8:NavWaypointPlannedFlightLevel:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001029, "NavWaypointPlannedRadarHeight", "8:NavWaypointPlannedRadarHeight:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001030, "NavWaypointPlannedHeightAboveElipsoid", "8:NavWaypointPlannedHeightAboveElipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001031, "DistanceToNavWaypoint", "8:DistanceToNavWaypoint:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001032, "TimeToGoToNavWaypoint", "8:TimeToGoToNavWaypoint:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001033, "NavWaypointEstimatedTimeOfArrival", "8:NavWaypointEstimatedTimeOfArrival:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001034, "NavWaypointEstimatedEnrouteTime", "8:NavWaypointEstimatedEnrouteTime:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001035, "NavWaypointStatusInformation", "8:NavWaypointStatusInformation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001036, "GPSAircraftLatitude", "8:GPSAircraftLatitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001037, "GPSAircraftLongitude", "8:GPSAircraftLongitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001038, "GPSAircraftHeightAboveElipsoid", "8:GPSAircraftHeightAboveElipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001039, "GPSAircraftGroundSpeed", "8:GPSAircraftGroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001040, "GPSTrueTrack", "8:GPSTrueTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001041, "GPSMagneticTrack", "8:GPSMagneticTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001042, "GPSCrossTrackError", "8:GPSCrossTrackError:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001043, "GPSTrackErrorAngle", "8:GPSTrackErrorAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001044, "GPSGlideslopeDeviation", "8:GPSGlideslopeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001045, "GPSPredictedRAIM", "8:GPSPredictedRAIM:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001046, "GPSVerticalFigureOfMerit", "8:GPSVerticalFigureOfMerit:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001047, "GPSHorizontalFigureOfMerit", "8:GPSHorizontalFigureOfMerit:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001048, "GPSModeOfOperation", "8:GPSModeOfOperation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001049, "INSAircraftLatitude", "8:INSAircraftLatitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001050, "INSAircraftLongitude", "8:INSAircraftLongitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001051, "INSAircraftHeightAboveEllipsoid", "8:INSAircraftHeightAboveEllipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001052, "INSAircraftGroundSpeed", "8:INSAircraftGroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001053, "INSAircraftTrueTrack", "8:INSAircraftTrueTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001054, "INSAircraftMagneticTrack", "8:INSAircraftMagneticTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001055, "INSAircraftCrossTrackError", "8:INSAircraftCrossTrackError:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001056, "INSAircraftTrackErrorAngle", "8:INSAircraftTrackErrorAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001057, "INSVerticalFigureOfMerit", "8:INSVerticalFigureOfMerit:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001058, "INSHorizontalFigureOfMerit", "8:INSHorizontalFigureOfMerit:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001059, "AuxiliaryNavSystemAircraftLatitude", "8:AuxiliaryNavSystemAircraftLatitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001060, "AuxiliaryNavSystemAircraftLongitude", "8:AuxiliaryNavSystemAircraftLongitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001061, "AuxiliaryNavSystemAircraftHeightAboveElipsoid", "8:AuxiliaryNavSystemAircraftHeightAboveElipsoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001062, "AuxiliaryNavSystemAircraftGroundSpeed", "8:AuxiliaryNavSystemAircraftGroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001063, "AuxiliaryNavSystemAircraftTrueTrack", "8:AuxiliaryNavSystemAircraftTrueTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001064, "AuxiliaryNavSystemAircraftMagneticTrack", "8:AuxiliaryNavSystemAircraftMagneticTrack:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001065, "AuxiliaryNavSystemAircraftCrossTrackError", "8:AuxiliaryNavSystemAircraftCrossTrackError:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001066, "AuxiliaryNavSystemAircraftTrackErrorAngle", "8:AuxiliaryNavSystemAircraftTrackErrorAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001067, "AuxiliaryNavSystemVerticalFigureOfMerit", "8:AuxiliaryNavSystemVerticalFigureOfMerit:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001068, "AuxiliaryNavSystemHorizontalFigureOfMerit", "8:AuxiliaryNavSystemHorizontalFigureOfMerit:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001069, "MagneticHeading", "8:MagneticHeading:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001070, "RadioHeight", "8:RadioHeight:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001071, "DME1Distance", "8:DME1Distance:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001072, "DME2Distance", "8:DME2Distance:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001073, "DME3Distance", "8:DME3Distance:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001074, "DME4Distance", "8:DME4Distance:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001075, "DME1TimeToGo", "8:DME1TimeToGo:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001076, "DME2TimeToGo", "8:DME2TimeToGo:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001077, "DME3TimeToGo", "8:DME3TimeToGo:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001078, "DME4TimeToGo", "8:DME4TimeToGo:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001079, "DME1GroundSpeed", "8:DME1GroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001080, "DME2GroundSpeed", "8:DME2GroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001081, "DME3GroundSpeed", "8:DME3GroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001082, "DME4GroundSpeed", "8:DME4GroundSpeed:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001083, "ADF1Bearing", "8:ADF1Bearing:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001084, "ADF2Bearing", "8:ADF2Bearing:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001085, "ADF3Bearing", "8:ADF3Bearing:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001086, "ADF4Bearing", "8:ADF4Bearing:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001087, "ILS1LocalizeDeviation", "8:ILS1LocalizeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001088, "ILS2LocalizeDeviation", "8:ILS2LocalizeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001089, "ILS3LocalizeDeviation", "8:ILS3LocalizeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001090, "ILS4LocalizeDeviation", "8:ILS4LocalizeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001091, "ILS1GlideslopeDeviation", "8:ILS1GlideslopeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001092, "ILS2GlideslopeDeviation", "8:ILS2GlideslopeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001093, "ILS3GlideslopeDeviation", "8:ILS3GlideslopeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001094, "ILS4GlideslopeDeviation", "8:ILS4GlideslopeDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001095, "FlightDirector1PitchDeviation", "8:FlightDirector1PitchDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001096, "FlightDirector2PitchDeviation", "8:FlightDirector2PitchDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001097, "FlightDirector1RollDeviation", "8:FlightDirector1RollDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001098, "FlightDirector2RollDeviation", "8:FlightDirector2RollDeviation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001099, "DecisionHeight", "8:DecisionHeight:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001100, "VHF1_COMFrequency", "8:VHF1_COMFrequency:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001101, "VHF2_COMFrequency", "8:VHF2_COMFrequency:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001102, "VHF3_COMFrequency", "8:VHF3_COMFrequency:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001103, "VHF4_COMFrequency", "8:VHF4_COMFrequency:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001104, "VOR_ILS_Frequency1", "8:VOR_ILS_Frequency1:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001105, "VOR_ILS_Frequency2", "8:VOR_ILS_Frequency2:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001106, "VOR_ILS_Frequency3", "8:VOR_ILS_Frequency3:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001107, "VOR_ILS_Frequency4", "8:VOR_ILS_Frequency4:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001108, "ADF_Frequency1", "8:ADF_Frequency1:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001109, "ADF_Frequency2", "8:ADF_Frequency2:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001110, "ADF_Frequency3", "8:ADF_Frequency3:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001111, "ADF_Frequency4", "8:ADF_Frequency4:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001112, "DME_Channel1", "8:DME_Channel1:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001113, "DME_Channel2", "8:DME_Channel2:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001114, "DME_Channel3", "8:DME_Channel3:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001115, "DME_Channel4", "8:DME_Channel4:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001116, "Transponder1Code", "8:Transponder1Code:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001117, "Transponder2Code", "8:Transponder2Code:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001118, "Transponder3Code", "8:Transponder3Code:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001119, "Transponder4Code", "8:Transponder4Code:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001120, "DesiredTrackAngle", "8:DesiredTrackAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001121, "MagneticVariation", "8:MagneticVariation:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001122, "SelectedGlidepathAngle", "8:SelectedGlidepathAngle:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001123, "SelectedRunwayHeading", "8:SelectedRunwayHeading:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001124, "ComputedVerticalVelocity", "8:ComputedVerticalVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001125, "SelectedCourse", "8:SelectedCourse:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001126, "VOR1_radial", "8:VOR1_radial:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001127, "VOR2_radial", "8:VOR2_radial:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001128, "VOR3_radial", "8:VOR3_radial:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001129, "VOR4_radial", "8:VOR4_radial:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001130, "TrueEastVelocity", "8:TrueEastVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001131, "TrueNorthVelocity", "8:TrueNorthVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001132, "TrueUpVelocity", "8:TrueUpVelocity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001133, "TrueHeading", "8:TrueHeading:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001175, "GearLeverSwitches", "8:GearLeverSwitches:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001176, "GearLeverLights_or_WOW_Solenoid", "8:GearLeverLights_or_WOW_Solenoid:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001177, "LandingGear1TirePressure", "8:LandingGear1TirePressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001178, "LandingGear2TirePressure", "8:LandingGear2TirePressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001179, "LandingGear3TirePressure", "8:LandingGear3TirePressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001180, "LandingGear4TirePressure", "8:LandingGear4TirePressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001181, "LandingGear1BrakePadThickness", "8:LandingGear1BrakePadThickness:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001182, "LandingGear2BrakePadThickness", "8:LandingGear2BrakePadThickness:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001183, "LandingGear3BrakePadThickness", "8:LandingGear3BrakePadThickness:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001184, "LandingGear4BrakePadThickness", "8:LandingGear4BrakePadThickness:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001200, "UTC", "8:UTC:time"),
            new CANMsgDef(MessageType.O2M, 3, 1001201, "CabinPressure", "8:CabinPressure:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001202, "CabinAltitude", "8:CabinAltitude:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001203, "CabinTemperature", "8:CabinTemperature:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001204, "LongitudalCenterOfGravity", "8:LongitudalCenterOfGravity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001205, "LateralCenterOfGravity", "8:LateralCenterOfGravity:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001206, "Date", "8:Date:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001300, "OilPressureCompensatedA", "8:OilPressureCompensatedA:double"),
            new CANMsgDef(MessageType.O2M, 3, 1001304, "OilPressureCompensatedB", "8:OilPressureCompensatedB:double"),
            new CANMsgDef(MessageType.O2M, 5, 200, "Ahrs_Status", "1:value:uint"),
            new CANMsgDef(MessageType.O2M, 5, 211, "SboxAutozeroSpeed", "1:numResets:uint"),
            new CANMsgDef(MessageType.O2M, 5, 213, "AhrsPitchOffset", "8:degrees:double"),
            new CANMsgDef(MessageType.O2M, 5, 301, "MCBugsOverloadVal", "1:Mc:uint 1:Bugs:uint 1:Balast:uint"),
            new CANMsgDef(MessageType.O2M, 5, 302, "PolarValues", "2:PolarA:uint 2:PolarB:uint 2:PolarC:uint"),
            new CANMsgDef(MessageType.O2M, 5, 303, "SCAutoMode", "1:value:uint"),
            new CANMsgDef(MessageType.O2M, 5, 304, "AltiOffset", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 305, "GroundSpeed", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 306, "GroundCrs", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 307, "VarioNeedleFilter", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 308, "VarioAudioFilter", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 309, "VarioRange", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 310, "TELevel", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 311, "AudioSettingsMode", "1:AudioScMode:uint 1:AudioVarMode:uint 1:AudioDemo:uint"),
            new CANMsgDef(MessageType.O2M, 5, 312, "AudioFnFcFp", "2:AudioFn:uint 2:AudioFc:uint 2:AudioFp:uint"),
            new CANMsgDef(MessageType.O2M, 5, 313, "VolumeValuesRead_Request/Response", "1:type:uint 1:v1:int 1:v2:int 1:v3:int 1:v4:int 1:v5:int 1:v6:int 1:v7:int"),
            new CANMsgDef(MessageType.O2M, 5, 314, "VolumeValuesWrite", "1:type:uint 1:v1:int 1:v2:int 1:v3:int 1:v4:int 1:v5:int 1:v6:int 1:v7:int"),
            new CANMsgDef(MessageType.O2M, 5, 315, "SCTab", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 316, "SCFilterMul", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 317, "RelativeFilterMul", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 318, "NettoFilterMul", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 323, "I2CErr1", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 324, "I2CErr2", "4:value:float"),
            new CANMsgDef(MessageType.O2M, 5, 620, "EFISDisplayNumber", "1:EFISDisplayNum:int"),
            new CANMsgDef(MessageType.O2M, 7, 0x1, "Identification request", "1:deviceType:DeviceType"),
            new CANMsgDef(MessageType.O2M, 7, 0x2, "Node status", "1:C_ERR_RX 1:C_ERR_TX 1:RST_CNT 2:HW_ERRCODE 1:devType:DeviceType 1:X 1:appMode:eCANApplicationMode"),
            new CANMsgDef(MessageType.O2M, 7, 0x3, "Node ID changed", "1:oldNID"),
            new CANMsgDef(MessageType.O2M, 7, 0xA, "Node statistics", "4:C_RX_CNT:uint 4:C_TX_CNT:uint"),
            new CANMsgDef(MessageType.O2M, 7, 0xF, "Node overruns", "2:C_RX_HW_OVER:uint 2:C_RX_BUFF_OVER:uint 2:C_TX_BUFF_OVER:uint"),
            new CANMsgDef(MessageType.O2M, 7, 0x14, "Node bus error count", "4:C_HW_RX_BUS_ERR_CNT:uint 4:C_HW_TX_BUS_ERR_CNT:uint"),
            new CANMsgDef(MessageType.O2M, 7, 0x4A, "Node internal error", "2:errorCode:eCANNodeInternalErrorCode")
        };

        /// <summary>
        /// Static constructor: the runtime runs it once, after the field initializer has built
        /// MsgDefs and before Get can touch the array, so every lookup sees the sorted table. If
        /// the sort throws, for example because the element type cannot be compared, the runtime
        /// wraps that in a TypeInitializationException and every later use of the class fails the
        /// same way, for the life of the process. No other code in this class changes the array, so
        /// the order set here holds for all later calls.
        /// </summary>
        static CANMsgDefs()
        {
            // Array.Sort with no comparer orders the entries by the CANMsgDef type's own
            // comparison, and Array.BinarySearch in Get, also called without a comparer, uses that
            // same comparison. The two calls must agree on the ordering, or lookups can miss
            // entries that are present. Array.Sort is not stable, so entries that compare equal
            // can end up in either order, and which one a search returns is then not fixed.
            // Sorting cost is paid once, up front, for several hundred entries.
            Array.Sort(MsgDefs);
        }

        /// <summary>
        /// Maps a priority-7 id to the base of the hundred-wide slot it falls in, minus 100, so
        /// that subtracting the result from the id yields a value in 100..169 that can be compared
        /// with the CANMsgDefV2 message-type constants. Only the first 70 ids of the slots starting
        /// at 100 and at 300 through 900 qualify. The 200 slot, every id from 70 to 99 within a
        /// slot, ids below 100 and ids of 970 and above all get UInt16.MaxValue, which Get reads as
        /// "not a slot id".
        /// </summary>
        private static uint CANDataTransfer_GetSlotOffset(uint messageID)
        {
            // Each clause is an inclusive 70-id range: 300..369 accepts 300 and 369 but rejects
            // 370. The ranges are tested on the raw id, so the fixed priority-7 ids 0x0 to 0x8,
            // 0x49 (73) and 0x4A (74) are all rejected here, while 0x64 (100), 0x66 (102), 0x67
            // (103), 0xA8 (168) and 0xA9 (169) fall inside the first range and are handed to the
            // switch in Get before the table is ever searched. Only ids that pass this test reach
            // the division below.
            if ((messageID >= 100 && messageID <= 169) ||
                (messageID >= 300 && messageID <= 369) ||
                (messageID >= 400 && messageID <= 469) ||
                (messageID >= 500 && messageID <= 569) ||
                (messageID >= 600 && messageID <= 669) ||
                (messageID >= 700 && messageID <= 769) ||
                (messageID >= 800 && messageID <= 869) ||
                (messageID >= 900 && messageID <= 969))
            {
                // Integer division drops the last two decimal digits: id 305 gives 305 / 100 = 3,
                // and 3 * 100 = 300. The u suffix keeps the arithmetic unsigned, matching the
                // parameter type, so no sign conversion happens. Because every accepted id is at
                // least 100, the product is at least 100 as well, which the subtraction on the
                // next step relies on.
                uint offset = (messageID / 100u) * 100u;
                // Subtracting 100 aligns every slot with the first one. Id 305 yields 200, and Get
                // then computes 305 - 200 = 105; id 150 yields 0, and Get keeps 150. The
                // subtraction cannot wrap below zero, since the smallest accepted id is 100 and
                // its base is 100, giving 0. Possible results are 0 and 200 through 800 in steps
                // of 100.
                return offset - 100;
            }
            // UInt16.MaxValue (65535) serves as an out-of-band marker. It can never come out of
            // the branch above, whose results top out at 800, so Get can compare against it
            // without ambiguity. The ushort constant is widened implicitly to uint, both for this
            // return and for the comparison in Get.
            return UInt16.MaxValue;
        }

        /// <summary>
        /// Returns the definition for one frame and never returns null. The priority-7 checks and
        /// the button-event check run before the table search, so for those keys they take
        /// precedence over any table entry with the same type, priority and id. data is passed by
        /// ref because the button branch replaces the caller's array with a decoded one. Every
        /// other path leaves the reference as it was, though the priority-7 path reads data.Length
        /// for one message type. The button branch needs a payload of at least two bytes.
        /// </summary>
        public static CANMsgDef Get(MessageType type, uint prio, uint id, ref byte[] data)
        {
            // Priority-7 frames go through the slot test first, then the V1 block test, and only
            // if both let them through do they reach the binary search at the end. A table entry
            // at priority 7 whose id lies in an accepted slot range is therefore reachable only
            // when the switch does not claim it and msgType falls outside the V2 block-data run.
            if (prio == 7u) 
            {
                // Computed from the id alone. Message type plays no part, so a P2P frame and an
                // O2M frame with the same id get identical treatment in the switch below, even
                // where the existing comments group a case under one side of the protocol.
                uint slotOffset = CANDataTransfer_GetSlotOffset(id);
                // Sentinel test: ids outside the accepted slot ranges skip the switch and go
                // straight to the V1 block test. Example: id 0x49 (73) is below 100, so it is
                // rejected here and can only be matched as a V1 block or by the table.
                if (slotOffset != UInt16.MaxValue)
                {
                    // Strips the slot base so that every slot shares one numbering. Id 405 gives
                    // base 300 and msgType 105, the same value id 105 gives with base 0. The
                    // result always lies in 100..169, because each accepted range runs from 100 to
                    // 169 above its base.
                    uint msgType = id - slotOffset;
                    // The case labels are CANMsgDefV2 constants; which values in 100..169 they
                    // hold is set in that class. A matching case returns at once. Only a msgType
                    // that hits no case and lies outside the block-data run leaves through the
                    // break and goes on to the V1 test. The initialize-transfer layout nests a
                    // bit-field group, "2::{1:... 15:...}", whose inner numbers add up to 16,
                    // eight times the outer 2.
                    switch (msgType)
                    {
                        // P2P part of protocol
                        case CANMsgDefV2.DTransfer_InitV2:      return new CANMsgDef(type, prio, id, "V2 Initialize data transfer", "2::{1:requestType:eCANDataTransferRequestTypeV2 15:targetID} 2:target:eCANDataTransferTargetV2 4:dataSize");
                        // The block-ACK layout is chosen by payload length. Exactly 8 bytes is
                        // described as a single ACKFlags field with type word bin; any other
                        // length, for example a 4-byte payload, is described as the msgID and
                        // transferID pair. This is the only place in the priority-7 branch that
                        // reads data, so a null array would throw here and nowhere earlier on that
                        // path.
                        case CANMsgDefV2.DTransfer_ACKV2:       return new CANMsgDef(type, prio, id, "V2 Data transfer block ACK", (data.Length == 8) ? "8:ACKFlags:bin" : "2:msgID 2:transferID");
                        // O2M - part of protocol
                        case CANMsgDefV2.DTransfer_Response:    return new CANMsgDef(type, prio, id, "V2 Data transfer response", "1:responseCode:eCANDataTransferResponseCode 2:transferID 4:dataSize");
                        // The block-begin layout here matches the fixed P2P priority-7 entry at
                        // 0x67 string for string, and the response layout above matches the entry
                        // at 0x66. Unlike those table entries, the built definitions apply to both
                        // message types and to every accepted slot, and they keep the frame's raw
                        // id rather than msgType.
                        case CANMsgDefV2.DTransfer_BlockBegin:  return new CANMsgDef(type, prio, id, "V2 Data transfer block begin", "4:blockNum 2:blockLen");
                        // Same layout as the V1 and V2 block-end table entries, "4:blockNum
                        // 4:checksum:hex", so a block-end frame is described identically whichever
                        // path produced its definition. As with every case in this switch, a new
                        // CANMsgDef is built on each call rather than taken from the table.
                        case CANMsgDefV2.DTransfer_BlockEnd:    return new CANMsgDef(type, prio, id, "V2 Data transfer block end", "4:blockNum 4:checksum:hex");
                        // Keep-alive carries one field, timeMs, with type word uint, the same
                        // layout as the table entry at 0xA9. The id stored in the definition is
                        // the raw id from the frame, not msgType, so keep-alives from different
                        // slots keep their distinct ids.
                        case CANMsgDefV2.DTransfer_KeepAlive:   return new CANMsgDef(type, prio, id, "V2 Data transfer keep alive", "4:timeMs:uint");
                        // Reached for every msgType that matches no named constant. The range test
                        // inside decides whether a block-data definition is built or control falls
                        // through to the break.
                        default:
                        {
                            // Block-data messages form an inclusive run from DTransfer_BlockData1
                            // to DTransfer_BlockData64. The number in the name is the distance
                            // from the first, so the first message in the run is named "block 0"
                            // and each later one is one higher. The subtraction only runs once
                            // msgType is known to be at least DTransfer_BlockData1, so the uint
                            // result cannot wrap. Each block payload is described as eight
                            // one-byte entries, Payload[0] to Payload[7].
                            if (CANMsgDefV2.DTransfer_BlockData1 <= msgType && msgType <= CANMsgDefV2.DTransfer_BlockData64)
                                return new CANMsgDef(type, prio, id, "V2 Data transfer block " + (msgType - CANMsgDefV2.DTransfer_BlockData1), "1:Payload[0] 1:Payload[1] 1:Payload[2] 1:Payload[3] 1:Payload[4] 1:Payload[5] 1:Payload[6] 1:Payload[7]");
                        }
                        // Breaking out of the switch is the only way past it for a slot id. It
                        // means the id is not treated as a V2 transfer message, and the V1 test
                        // and the table search still get a chance.
                        break;
                    }
                }
                    
                // V1 data blocks are matched only for P2P frames, on the raw id rather than a
                // slot-relative value, so they do not repeat across slots. The block number is id
                // minus DTransfer_BlockData1, starting at 0, with the same eight one-byte payload
                // entries as the V2 blocks. An O2M frame in this range, or a P2P id outside it,
                // goes on to the table search.
                if ((type == MessageType.P2P) && (CANMsgDefV1.DTransfer_BlockData1 <= id) && (id <= CANMsgDefV1.DTransfer_BlockData64))
                    return new CANMsgDef(type, prio, id, "V1 Data transfer block " + (id - CANMsgDefV1.DTransfer_BlockData1), "1:Payload[0] 1:Payload[1] 1:Payload[2] 1:Payload[3] 1:Payload[4] 1:Payload[5] 1:Payload[6] 1:Payload[7]");
            }
            else if (prio == 5u && id == 1u && type == MessageType.O2M)
            {
                // decode remote control buttons

                byte[] tmp = new byte[8];

                // Bits of the first byte are tested independently, so several buttons can be
                // reported at once: data[0] = 0x41 (65) sets both tmp[0] (mask 64) and tmp[2]
                // (mask 1). The masks 4, 8, 16 and 128 are not tested, so those bits never show up
                // in the result. A slot becomes 1 when its bit is set and otherwise stays 0,
                // because a new byte array starts zeroed. This needs data to hold at least one
                // byte.
                if ((data[0] & 64) > 0)
                    tmp[0] = 1; // left
                // Mask 32 maps to slot 1. Together with mask 64 above, data[0] = 96 reports both
                // mode buttons at once.
                if ((data[0] & 32) > 0)
                    tmp[1] = 1; // right
                // Mask 1, the lowest bit, maps to slot 2, the third field of the returned layout
                // (Cncl/Close). For example, data[0] = 1 yields only tmp[2] = 1.
                if ((data[0] & 1) > 0)
                    tmp[2] = 1; // close/cancel
                // Mask 2 maps to slot 3, named JstckEnter in the returned layout. The joystick
                // directions, by contrast, come from the second byte.
                if ((data[0] & 2) > 0)
                    tmp[3] = 1; // enter

                // Unlike the first byte, the second byte is matched as a whole value, not bit by
                // bit, so at most one joystick direction is reported. 15, 16, 1 and 240 each set
                // one slot; any other value, including 0 or a combination such as 17 (16 + 1),
                // leaves slots 4 to 7 at zero. Reading data[1] needs a payload of at least two
                // bytes.
                switch (data[1])
                {
                    // Value 15 (0x0F) selects slot 4, the fifth field of the layout, JstckLeft.
                    case 15:
                        tmp[4] = 1; // joyLeft
                        break;
                    // Value 16 (0x10) selects slot 5, JstckUp. The order of the cases does not
                    // matter, since each is a distinct constant.
                    case 16:
                        tmp[5] = 1; // joyUp
                        break;
                    // Value 1 selects slot 6, JstckRight. This is independent of mask 1 on the
                    // first byte, which maps to slot 2.
                    case 1:
                        tmp[6] = 1; // joyRight
                        break;
                    // Value 240 (0xF0) selects slot 7, JstckDown, the last field of the layout.
                    case 240:
                        tmp[7] = 1; // joyDown
                        break;
                }
                // Replaces the caller's array, since data is passed by ref. After this the
                // caller's variable holds the eight flag bytes instead of the raw payload, and any
                // payload bytes beyond the first two are not carried over. Example: a payload of
                // [0x40, 0x10] becomes [1,0,0,0,0,1,0,0], with slot 0 set from mask 64 and slot 5
                // set from value 16.
                data = tmp;
                // The eight layout fields line up with tmp slots 0 to 7 in order, each with
                // leading number 1 and type word bool, so the rewritten array is exactly as long
                // as the layout lists fields. This definition is returned before the table search,
                // so a table entry keyed O2M, priority 5, id 1 would never be reached.
                return new CANMsgDef(type, prio, id, "RS485_CAN event", "1:ModeLeft:bool 1:ModeRight:bool 1:Cncl/Close:bool 1:JstckEnter:bool 1:JstckLeft:bool 1:JstckUp:bool 1:JstckRight:bool 1:JstckDown:bool");
            }

            // The probe is built with only type, priority and id, so a match depends on the
            // comparison looking at those three fields; the probe's other members play no part as
            // long as the comparison ignores them. Array.BinarySearch returns the index of a
            // match, or a negative number (the bitwise complement of the insertion point) when
            // there is none. A new probe is built on every call that gets this far.
            int index = Array.BinarySearch(MsgDefs, new CANMsgDef(type, prio, id));
            // Any non-negative index is a hit. If two table entries compared equal, BinarySearch
            // could return either of them.
            if (index >= 0)
            {
                // Returns the element stored in the sorted table for this key. Unlike the other
                // paths, no new definition is built here.
                return MsgDefs[index];
            }
            // Fallback for keys absent from the table. The name is "Unknown " followed by
            // type.ToString(); for an enum member that is its name, giving for example "Unknown
            // P2P". No layout string is passed, so the payload gets whatever the four-argument
            // constructor sets. The data array is left untouched on this path.
            return new CANMsgDef(type, prio, id, "Unknown " + type.ToString());
        }
    }
}
