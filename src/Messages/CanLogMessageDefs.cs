/*
 * TalsavoCanMessage adds a priority and a message id to LogMessage for the message types that
 * derive from it. CANNode gathers what is known about one bus node from several kinds of message:
 * identity, node status, an internal error code and CAN traffic and error counters. Two flags
 * record whether identity and node status have arrived, and HasDeviceType uses them to tell
 * whether m_deviceType holds a received value.
 */
using System;
using eCopilotCANLogAnalyzer.Messages;

namespace eCopilotCANLogAnalyzer.Messages
{
    public abstract class TalsavoCanMessage : LogMessage
    {
        public byte priority;
        public uint messageID;
    }

	class CANNode
    {
		public UInt16 m_deviceSerialNo;
		public byte m_deviceType;
		public byte m_hwVer;
		public UInt16 m_bootVer;
		public UInt16 m_appVer;

		public byte m_cErrRx;
		public byte m_cErrTx;
		public byte m_resetCnt;
		public UInt16 m_hwErrorCode;
		public byte m_appMode;

		public eCANNodeInternalErrorCode m_errorStatus;

		public bool m_bHasIdent;
		public bool m_bHasNodeStatus;

		public CANErrorInfo m_CANInfo;

		public CANNode()
		{
			Init();
		}

		/// <summary>
		/// Resets only the flags and the error status; identity, status values and counters keep
		/// their old contents.
		/// </summary>
		public void Init()
		{
			m_bHasIdent = false;
			m_bHasNodeStatus = false;
			m_errorStatus = eCANNodeInternalErrorCode.cierrNone;
		}

		public bool HasDeviceType()
		{
			// Both SetIdent and SetNodeStatus write m_deviceType, so whichever of the two ran last
			// supplies the value.
			return m_bHasNodeStatus || m_bHasIdent;
		}

		public void SetIdent(UInt16 deviceSerialNo, byte deviceType, byte hwVer, UInt16 bootVer, UInt16 appVer)
		{
			m_deviceSerialNo = deviceSerialNo;
			m_deviceType = deviceType;
			m_hwVer = hwVer;
			m_bootVer = bootVer;
			m_appVer = appVer;

			m_bHasIdent = true;
		}

		public void SetNodeStatus(byte cErrRx, byte cErrTx, byte resetCnt, UInt16 hwErrorCode, byte devType, byte appMode)
		{
			m_cErrRx = cErrRx;
			m_cErrTx = cErrTx;
			m_resetCnt = resetCnt;
			m_hwErrorCode = hwErrorCode;
			m_deviceType = devType;
			m_appMode = appMode;

			m_bHasNodeStatus = true;
		}

		public void SetNodeErrorStatus(eCANNodeInternalErrorCode errStatus)
		{
			m_errorStatus = errStatus;
		}

		public void SetNodeStatistics(UInt32 rxCnt, UInt32 txCnt)
		{
			m_CANInfo.m_rxCnt = rxCnt;
			m_CANInfo.m_txCnt = txCnt;
		}

		public void SetNodeOverruns(UInt16 rxHwOverrun, UInt16 rxBufferOverrun, UInt16 txBufferOverrun)
		{
			m_CANInfo.m_rxHwOverrun = rxHwOverrun;
			m_CANInfo.m_rxBufferOverrun = rxBufferOverrun;
			m_CANInfo.m_txBufferOverrun = txBufferOverrun;
		}

		public void SetNodeBusErrorCount(UInt32 hwRxBusErrCnt, UInt32 hwTxBusErrCnt)
		{
			m_CANInfo.m_hwRxBusErrCnt = hwRxBusErrCnt;
			m_CANInfo.m_hwTxBusErrCnt = hwTxBusErrCnt;
		}
    }
}
