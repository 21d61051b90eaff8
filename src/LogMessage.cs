using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace eCopilotCANLogAnalyzer
{
	#region ###############################################################
	/*    +--------------------+----------+------------+-----------+------------+------------+
	 *    |                    | priority | p2p/o2m    |     ID    |  sender ID | reciever ID|
	 *    +--------------------+----------+------------+-----------+------------+------------+
	 *    |    special msg     |   00000  |          X |XXXXXXXXXXX|           X|           X|
	 *    +--------------------+----------+------------+-----------+------------+------------+
	 *    |     p2p msg        |  !00000  |          0 |XXXXXXXXXXX|   XXXXX    |   XXXXX    |
	 *    +--------------------+----------+------------+-----------+------------+------------+
	 *    |     o2m msg        |  !00000  |          1 |XXXXXXXXXXXXXXXXXXXXXXXX|   XXXXX    |
	 *    +--------------------+----------+------------+-----------+------------+------------+
	 * */
	#endregion

	public abstract class LogMessage : IComparable
	{
		public const int TIME_START = 0;				// offset for timestamp string
		public const int ID_START = 80;					// offset for ID string
        public const int DATA_START   = 560;				// offset for data string
		public const int FORMAT_START = 826;       			// offset for 'format data' string
		public const int MESSAGE_END = 2036;        		// character position of end of string

		// screen drawing modes
		protected static int TEXT_Y = MessageList.MSG_HEIGHT / 4;

		// color brushes
		protected static readonly Brush MSGID_BRUSH   = new SolidBrush(Color.FromArgb(192, 255, 160));
		protected static readonly Brush SPECIAL_BRUSH = new SolidBrush(Color.FromArgb(255,  96,  96));
		protected static readonly Brush CRITICAL_BRUSH= new SolidBrush(Color.FromArgb(255, 120,  96));
		protected static readonly Brush URGENT_BRUSH  = new SolidBrush(Color.FromArgb(255, 144,  96));
		protected static readonly Brush NORMAL_BRUSH  = new SolidBrush(Color.FromArgb(255, 168,  96));
		protected static readonly Brush LOWPRIO_BRUSH = new SolidBrush(Color.FromArgb(255, 216,  96));
		protected static readonly Brush SERVICING_BRUSH=new SolidBrush(Color.FromArgb( 64, 224, 128));


		public ulong timestamp;

		public abstract MessageType type { get; }
		public abstract void Draw(Graphics g, Point p);
		public abstract string ToLogString();
		public abstract string ToLogStringExtended();
		public abstract string GetMessageName();
        public abstract uint   GetMessageID();
		public abstract int    GetMessagePriority();
		public abstract byte   GetMessageSenderID();
		public abstract byte GetMessageReceiverID();

		public abstract int CompareTo(object obj);
		public abstract bool IsSameType(object obj);

		protected static int CenteredStringX(string s, Font f, int w)
		{
			return (w / 2) - (TextRenderer.MeasureText(s, f).Width / 2);
		}
		protected static Brush PriorityBrush(MessagePriority p)
		{
			switch (p)
			{
				case MessagePriority.Special:
					return SPECIAL_BRUSH;
				case MessagePriority.Critical:
					return CRITICAL_BRUSH;
				case MessagePriority.Urgent:
					return URGENT_BRUSH;
				case MessagePriority.Normal:
					return NORMAL_BRUSH;
				case MessagePriority.LowPriority:
					return LOWPRIO_BRUSH;
				case MessagePriority.Servicing:
					return SERVICING_BRUSH;
				default:
					return Brushes.White;
			}
		}

		// Parses the raw message id to get the priority, sender and receiver,
		//   as well as the actual message id.
		public static MessageType ParseMessageID(uint rawID,
			out byte outPriority, out uint msgId, out byte senderID, out byte receiverID)
		{
			// Bits 26-28 of the 29-bit identifier give the priority; mask 0x1F000000 also covers
			// bits 24-25, but the shift by 26 drops them. Zero means the frame is special.
			outPriority = (byte)((rawID & 0x1F000000) >> 26);
			if (outPriority == 0)
			{
				// Special frames keep all 25 low bits as the message id and have no sender or
				// receiver, so both are set to 0xFF.
				msgId       = (rawID & 0x1FFFFFF);
				senderID    =
				receiverID  = 0xFF;
				return MessageType.Special;
			}
			// Bit 25 picks point-to-point (0) or one-to-many (1) addressing.
			uint p2p    = (rawID & 0x02000000) >> 25;
			if (p2p == 0)
			{
				// P2P layout: bits 10-24 are the id, bits 5-9 the receiver, bits 0-4 the sender.
				// Example: raw 0x04000C23 gives priority 1, id 3, receiver 1, sender 3.
				msgId       = (rawID & 0x1FFFFFF) >> 10;
				receiverID  = (byte)((rawID & 0x3E0) >> 5);
				senderID    = (byte)(rawID & 0x1F);
				return MessageType.P2P;
			}
			// O2M layout: bits 5-24 are the id and bits 0-4 the sender. No receiver exists, so
			// 0xFF stands for all nodes.
			msgId			= (rawID & 0x1FFFFFF) >> 5;
			senderID		= (byte)(rawID & 0x1F);
			receiverID		= 0xFF;
			return MessageType.O2M;
		}

		/// <summary>
		/// Builds the concrete message subclass chosen by the addressing type decoded from the raw
		/// id.
		/// </summary>
		public static LogMessage Parse(ulong time, uint id, byte[] data)
		{
			byte priority, senderID, receiverID;
			uint msgid;
			switch (ParseMessageID(id, out priority, out msgid, out senderID, out receiverID))
			{
				case MessageType.P2P:
					return new MessageP2P(time, priority, msgid, receiverID, senderID, data);
				case MessageType.O2M:
					return new MessageO2M(time, priority, msgid, senderID , data);
				case MessageType.Special:
					return new MessageSpecial(time, msgid, data);
				default:
					throw new Exception();
			}
		}

		//extract priority, senderId, receiverId from canId then look for message format definition for specific message
		//delegated extraction of canId params to Messages.CANMsgDefs.Get 
		public static Messages.CANMsgDef ParseDef(uint id, byte[] data)
		{
			uint msgid;
			byte priority, senderID, receiverID; // sender and receiver are not used
			// The type, priority and id decoded here go on to the definition lookup. The sender
			// and receiver outputs are discarded.
			return Messages.CANMsgDefs.Get(ParseMessageID(id, out priority, out msgid, out senderID, out receiverID), priority, msgid, ref data);
		}

		/// <summary>
		/// Subclasses without CSV support return an empty string.
		/// </summary>
		public virtual string ToLogStringCsv(string delimiter)
		{
			return "";
		}
	}
}
