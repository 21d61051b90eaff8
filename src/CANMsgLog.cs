/*
 * Reads and writes CAN log files made of fixed-size binary records. LxCanMsgStruct is the packed
 * ARM record: the top bit of its id flags a 29-bit identifier, and its timestamp is split into
 * seconds and microseconds. It converts to and from the USB adapter's tCanMsgStruct. CANMsgLog
 * opens a file either for writing, where it appends adapter-format records, or for reading, where
 * it decodes ARM or adapter records depending on isArmLog and skips ARM records whose direction
 * was not selected. Seek and GetMsgCount count in whole records of the size fixed by the
 * constructor.
 */
using System;
using System.IO;
using System.Data;
using System.Runtime.InteropServices;
using eCopilotCANLogAnalyzer;
using eCopilotCANLogAnalyzer.Core;

namespace eCopilotCANLogAnalyzer
{
   	/// <summary>
   	/// Pack = 1 removes padding, so Marshal.SizeOf is the plain sum of the field sizes (1 + 4 + 8 +
   	/// 1 + 4 + 4 = 22 bytes), and CANMsgLog uses that as the ARM record size.
   	/// </summary>
   	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct LxCanMsgStruct
	{
		/// <summary>
		/// Nonzero marks a transmitted message; Read filters on it by direction.
		/// </summary>
		public byte m_bSending;       // + text Transmit - receive
        public uint m_idRaw;  // id or number code, value,...
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] m_data;         // eight data bytes
		public byte m_dataLen;          // Count of sign
		public UInt32 m_timeval_s;
		public UInt32 m_timeval_us;

		private enum ID : uint
		{
			/// <summary>
			/// Bit 31 of m_idRaw flags an extended (29-bit) identifier, while the identifier itself
			/// sits in the low 29 bits.
			/// </summary>
			CAN_RAWFRAME_SET_29BIT_ID = 0x80000000,
		}

		public void FromWindowsFormat(UcanDotNET.USBcanServer.tCanMsgStruct msg)
		{
			m_bSending = 0;
			m_idRaw = (uint)msg.m_dwID;
			// Bit 0x80 of the adapter's frame-format byte marks an extended frame and is carried
			// into bit 31 of m_idRaw.
			if ((msg.m_bFF & 0x80) > 0)
			{
				m_idRaw = m_idRaw | (uint)LxCanMsgStruct.ID.CAN_RAWFRAME_SET_29BIT_ID;
			}
			m_data = new byte[8];
			Array.Copy(msg.m_bData, m_data, 8);
			m_dataLen = msg.m_bDLC;

			// The adapter time in milliseconds is split into seconds and microseconds, for example
			// 12345 ms gives 12 s and (12345 - 12000) * 1000 = 345000 us.
			m_timeval_s = (UInt32)msg.m_dwTime / 1000;
			m_timeval_us = (UInt32)(msg.m_dwTime - (m_timeval_s * 1000)) * 1000;
		}

		public UcanDotNET.USBcanServer.tCanMsgStruct ToWindowsFormat()
		{
			UcanDotNET.USBcanServer.tCanMsgStruct msg = new UcanDotNET.USBcanServer.tCanMsgStruct();

			// The flag bit is masked off the id. m_bFF keeps its default for standard frames and
			// is set to 0x80 only when the flag is present.
			msg.m_dwID = (int)m_idRaw & 0x1FFFFFFF;
			if ((m_idRaw & (uint)LxCanMsgStruct.ID.CAN_RAWFRAME_SET_29BIT_ID) > 0)
			{
				msg.m_bFF = 0x80;
			}

			msg.m_bDLC = m_dataLen;
			msg.m_bData = new byte[8];
			// This is the inverse of the split: 12 s and 345678 us give 12345 ms, so anything
			// below a millisecond is dropped.
			msg.m_dwTime = (int)m_timeval_s * 1000 + (int)(m_timeval_us / 1000);

			// All eight bytes are copied whatever m_dataLen says, so m_data must hold at least
			// eight bytes.
			Array.Copy(m_data, msg.m_bData, 8);
			return msg;
		}

		public uint GetMsgId()
		{
			// Returns the identifier without the extended-frame flag.
			return m_idRaw & 0x1FFFFFFF;
		}

		public long GetTimeMs()
		{
			// Widened to long before the multiply, so seconds above about 4.29 million don't wrap.
			return (long)m_timeval_s * 1000 + (m_timeval_us / 1000);
		}

		public double GetTimeMsDouble()
		{
			// Keeps the fraction of a millisecond: 12 s and 345678 us give 12345.678.
			return m_timeval_s * 1000.0 + (m_timeval_us / 1000.0);
		}

		public static int GetObjSize()
		{
			return Marshal.SizeOf(typeof(LxCanMsgStruct));
		}

	};

	public class CANMsgLog
    {
        bool writing = false;
        FileStream stream;
        
		/// <summary>
		/// Chooses which record layout Read expects and whether the direction filter applies.
		/// </summary>
		private bool bIsArmLog = true;
        enum ARMMsgTypes
        {
            Sent,
            Received,
            Both
        }

        ARMMsgTypes doProcessLogMsgTypes;

        int size;
        byte[] data;
        DateTime lastTime = DateTime.Now;
        public CANMsgLog(string filepath, bool write, bool isArmLog, bool ARMlog_processTx, bool ARMlog_processRx)
        {
            writing = write;
			bIsArmLog = isArmLog;

			// When both flags are false, the result falls back to Both, the same as when both are
			// true.
			if (ARMlog_processRx && ARMlog_processTx)
                doProcessLogMsgTypes = ARMMsgTypes.Both;
            else
                if (ARMlog_processRx)
                    doProcessLogMsgTypes = ARMMsgTypes.Received;
                else
                    if (ARMlog_processTx)
                        doProcessLogMsgTypes = ARMMsgTypes.Sent;
                    else
                        doProcessLogMsgTypes = ARMMsgTypes.Both;

            // Create truncates any existing file when writing. Open requires the file to exist
            // when reading, and asks for read access only.
            stream = new FileStream(filepath, write ? FileMode.Create : FileMode.Open, write ? FileAccess.ReadWrite : FileAccess.Read);
			// Every read, seek and count steps by this record size, so it must match the file's
			// layout.
			size = bIsArmLog ? Marshal.SizeOf(typeof(LxCanMsgStruct)) : Marshal.SizeOf(typeof(UcanDotNET.USBcanServer.tCanMsgStruct));
            data = new byte[size];
        }

        public void Close()
        {
            if (stream != null)
            {
                if (writing)
                    stream.Flush();
                stream.Close();
                stream = null;
            }
        }

        public void Write(UcanDotNET.USBcanServer.tCanMsgStruct msg)
        {
            // Each log object works in one mode only; Write in read mode and Read in write mode
            // both throw.
            if (!writing)
				throw new InvalidExpressionException();
            byte[] b = Tools.StructureToByteArray(msg);
            stream.Write(b, 0, b.Length);
            // Flushes at most about once a second, so the data reaches the file during long
            // captures without a flush on every message.
            if ((DateTime.Now - lastTime).TotalMilliseconds > 1000)
            {
                stream.Flush();
                lastTime = DateTime.Now;
            }
        }

		/// <summary>
		/// Loops until a record passes the direction filter. Returns false on a short read at end
		/// of file, on a read error, or when the data length is over 8; in that last case msg
		/// already holds the rejected record.
		/// </summary>
		public bool Read(ref LxCanMsgStruct msg)
		{
			if (writing)
				throw new InvalidExpressionException();
			int num;
			while (true)
			{
				try
				{
					num = stream.Read(data, 0, size);
					if (num != (size))
						return false;
				}
				catch (Exception e)
				{
					Console.WriteLine(e.ToString());
					return false;
				}
				// Adapter-format records carry no direction, so only ARM logs are filtered.
				if (bIsArmLog)
				{
					msg = Tools.ByteArrayToStructure<LxCanMsgStruct>(data);

					bool bSending = msg.m_bSending > 0;
					if (bSending)
					{
						if (doProcessLogMsgTypes == ARMMsgTypes.Received)
						{
							continue;
						}
					}
					else
					{
						if (doProcessLogMsgTypes == ARMMsgTypes.Sent)
						{
							continue;
						}
					}
				}
				else
				{
					UcanDotNET.USBcanServer.tCanMsgStruct canMsg = Tools.ByteArrayToStructure<UcanDotNET.USBcanServer.tCanMsgStruct>(data);
					msg.FromWindowsFormat(canMsg);


				}
				break;
			}

			if (msg.m_dataLen > 8)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same loop as above, but ARM records are converted to adapter format with ToWindowsFormat
		/// before they are returned.
		/// </summary>
		[Obsolete("Please use Read(ref LxCanMsgStruct msg)")]
		public bool Read(ref UcanDotNET.USBcanServer.tCanMsgStruct msg)
		{
			if (writing)
				throw new InvalidExpressionException();
			int num;
			while (true)
			{
				try
				{
					num = stream.Read(data, 0, size);
					if (num != (size))
						return false;
				}
				catch (Exception e)
				{
					Console.WriteLine(e.ToString());
					return false;
				}
				if (bIsArmLog)
				{
					LxCanMsgStruct lxMsg = Tools.ByteArrayToStructure<LxCanMsgStruct>(data);

					bool bSending = lxMsg.m_bSending > 0;
					if (bSending)
					{
						if (doProcessLogMsgTypes == ARMMsgTypes.Received)
						{
							continue;
						}
					}
					else
					{
						if (doProcessLogMsgTypes == ARMMsgTypes.Sent)
						{
							continue;
						}
					}

					msg = lxMsg.ToWindowsFormat();
				}

				else
					msg = Tools.ByteArrayToStructure<UcanDotNET.USBcanServer.tCanMsgStruct>(data);

				if (msg.m_bDLC > 8)
				{
					return false;
				}

				return true;
			}
		}

        public void Rewind()
        {
            stream.Seek(0, SeekOrigin.Begin);
        }
        public long GetStreamSize()
        {
            return stream.Length;
        }
        /// <summary>
        /// msgIdx is a record index, not a byte offset: Seek(3, SeekOrigin.Begin) moves to byte 3 *
        /// size. A negative index is clamped to 0, and if the seek throws, the earlier position is
        /// restored.
        /// </summary>
        public void Seek(long msgIdx, SeekOrigin seekOrigin)
        {
            long tmp = stream.Position;
            if(msgIdx < 0)
                msgIdx = 0;

            try
            {
                stream.Seek(msgIdx * size, seekOrigin);
            }
            catch
            {
                stream.Seek(tmp, SeekOrigin.Begin);
            }
        }
        public long GetMsgCount()
        {
            // Counts whole records only; a partial record at the end of the file is not counted.
            return stream.Length / size;
        }
    }
}
