// Stand-in for UcanDotNET, the .NET wrapper of the USB-CAN adapter's driver (a device that these
// machines lack): only the frame record and the status flags that this project uses.
using System;
using System.Runtime.InteropServices;

namespace UcanDotNET
{
	public class USBcanServer
	{
		/// <summary>
		/// One CAN frame as the adapter hands it over; CANMsgLog reads and writes it as raw records.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct tCanMsgStruct
		{
			public int m_dwID;
			public byte m_bFF;
			public byte m_bDLC;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] m_bData;
			public int m_dwTime;
		}

		/// <summary>
		/// Adapter CAN status, one flag a state; OK is no flag set.
		/// </summary>
		[Flags]
		public enum eUcanCanStatus
		{
			OK = 0x00,
			HWTXFull = 0x01,
			HWRXOverrun = 0x02,
			TXBufFull = 0x04,
			RXBufOverrun = 0x08,
			BusErrState = 0x10
		}
	}
}
