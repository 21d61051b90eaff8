/*
 * Wraps a free-text line for the message list: drawn in gray at the ID column, logged as it is,
 * and reporting fixed values for the CAN fields.
 */
using System.Drawing;

namespace eCopilotCANLogAnalyzer
{
	class StringMessage : LogMessage
	{
		private string text;

		public override MessageType type { get { return MessageType._String; } }

		public StringMessage(string message)
		{
			text = message;
		}

		public override void Draw(Graphics g, Point p)
		{
			g.DrawString(text, MessageList.MSG_FONT, Brushes.DarkGray, p.X + ID_START + 5, p.Y + TEXT_Y);
		}

		public override string ToLogString()
		{
			return text;
		}

		public override string ToLogStringExtended()
		{
			return ToLogString();
		}

		public override int CompareTo(object obj)
		{
			// Text lines compare equal to each other and greater than any other kind; obj must be
			// a LogMessage or the cast throws.
			LogMessage m = (LogMessage)obj;
			if (m.type != MessageType._String)
				return 1;
			return 0;
		}

		public override bool IsSameType(object obj)
		{
			LogMessage m = (LogMessage)obj;
			// Every text line counts as one type.
			return m.type == MessageType._String;
		}

		public override string GetMessageName()
		{
			return "NOT IMPLEMENTED";
		}

		public override uint GetMessageID()
		{
			return 0;
		}

		public override int GetMessagePriority()
		{
			return -1;
		}

		public override byte GetMessageSenderID()
		{
			return 0;
		}

		public override byte GetMessageReceiverID()
		{
			return 0;
		}
	}
}
