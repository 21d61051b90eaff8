using System;

namespace eCopilotCANLogAnalyzer.Messages
{
	/// <summary>
	/// One message definition: its key (type, priority, id), its name and the field layout that
	/// MessageIdData splits the payload with. Definitions order by type, then priority, then id.
	/// </summary>
	public class CANMsgDef : IComparable
	{
		public MessageType type;
		public uint prio;
		public uint msgid;
		public string name;
		public string mask;

		public CANMsgDef(MessageType type, uint prio, uint id)
			: this(type, prio, id, null, null)
		{
		}

		public CANMsgDef(MessageType type, uint prio, uint id, string name)
			: this(type, prio, id, name, null)
		{
		}

		public CANMsgDef(MessageType type, uint prio, uint id, string name, string mask)
		{
			this.type = type;
			this.prio = prio;
			this.msgid = id;
			this.name = name;
			this.mask = mask;
		}

		public int CompareTo(object obj)
		{
			CANMsgDef d = (CANMsgDef)obj;
			int cmp = type.CompareTo(d.type);
			if (cmp == 0)
				cmp = prio.CompareTo(d.prio);
			if (cmp == 0)
				cmp = msgid.CompareTo(d.msgid);
			return cmp;
		}
	}

	/// <summary>
	/// Message kinds of the first data transfer protocol, sent with their raw id.
	/// </summary>
	static class CANMsgDefV1
	{
		public const uint DTransfer_BlockData1 = 0x09;
		public const uint DTransfer_BlockData64 = 0x48;
	}

	/// <summary>
	/// Message kinds of the second data transfer protocol, relative to a slot (100..169).
	/// </summary>
	static class CANMsgDefV2
	{
		public const uint DTransfer_InitV2 = 0x64;
		public const uint DTransfer_ACKV2 = 0x65;
		public const uint DTransfer_Response = 0x66;
		public const uint DTransfer_BlockBegin = 0x67;
		public const uint DTransfer_BlockData1 = 0x68;
		public const uint DTransfer_BlockData64 = 0xA7;
		public const uint DTransfer_BlockEnd = 0xA8;
		public const uint DTransfer_KeepAlive = 0xA9;
	}
}
