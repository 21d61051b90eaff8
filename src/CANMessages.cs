/*
 * Represents O2M, P2P and Special CAN messages, each holding its raw timestamp, ID and data bytes.
 * At construction each passes these to MessageIdData.ParseMessage, which supplies the message name
 * and decoded data fragments. Each kind then renders the same data four ways: as a painted row of
 * fixed-width cells for the message list, as an aligned plain-text log line, as that line followed
 * by the decoded fragment values, and as a delimited CSV row. CompareTo orders messages of one
 * kind by their key fields and then by time, and IsSameType uses the same keys without the
 * timestamp to group repeated messages.
 */
using System;
using System.Drawing;
using eCopilotCANLogAnalyzer.Messages;

namespace eCopilotCANLogAnalyzer
{
	/// <summary>
	/// Holds a sender but no receiver, so GetMessageReceiverID returns 0 and the CSV receiver
	/// column is left empty.
	/// </summary>
	class MessageO2M : TalsavoCanMessage
	{
		private static readonly Brush typeBrush = new SolidBrush(Color.FromArgb(128, 192, 224));
		public byte senderID;
		public byte [] msgData;
		/// <summary>
		/// Built once in the constructor; every drawing and log method reads its name and
		/// fragments.
		/// </summary>
		private MessageIdData fmtData;

		public override MessageType type { get { return MessageType.O2M; } }

		public MessageO2M(ulong time, byte prio, uint id, byte sender, byte [] data)
		{
			timestamp = time;
			priority = prio;
			messageID = id;
			senderID = sender;
			msgData = data;

			fmtData = MessageIdData.ParseMessage(prio, type, id, data);
		}

		public override void Draw(Graphics g, Point p)
		{
			int text_y = p.Y + TEXT_Y;
			Rectangle r = new Rectangle(0, p.Y, 40, MessageList.MSG_HEIGHT);

			string stm = timestamp.ToString("#,0");
			// The timestamp is right-aligned: its measured width is subtracted so the text ends 5
			// px left of ID_START, e.g. a 60 px wide string starts at ID_START - 65.
			g.DrawString(stm, MessageList.MSG_FONT, Brushes.Gray, p.X + ID_START - 5 - g.MeasureString(stm, MessageList.MSG_FONT).Width, text_y);

			// draw MESSAGE TYPE
			r.X = p.X + ID_START + 5;
			r.Width = 55;
			g.FillRectangle(typeBrush, r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString("O2M", MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX("O2M", MessageList.MSG_FONT, r.Width), text_y);

			// draw PRIORITY
			r.X += r.Width;
			r.Width = 30;
			g.FillRectangle(PriorityBrush((MessagePriority)priority), r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString(priority.ToString(), MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX(priority.ToString(), MessageList.MSG_FONT, r.Width), text_y);

			// draw MESSAGE ID
			r.X += r.Width;
			// Header cell widths add up to 470 px in every message kind (55 + 30 + 305 + 80 here,
			// 55 + 30 + 225 + 80 + 80 in P2P, 55 + 30 + 385 in Special), so the cells that follow
			// line up across rows.
			r.Width = 305;
			g.FillRectangle(MSGID_BRUSH, r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString(messageID + ": " + fmtData.msgName, MessageList.MSG_FONT, Brushes.Black, r.X + 5, text_y);

			// draw SENDER ID
			r.X += r.Width;
			r.Width = 80;
			// Sender colour keeps red at 255, sets green to 160 + 2.5 × ID (truncated) and cycles
			// blue through 160, 190 and 220 by ID mod 3, e.g. sender 10 gives (255, 185, 190);
			// green stays within Color.FromArgb's 0–255 range for IDs up to 38. This brush is
			// reused for the data cells and fragment boxes and disposed at the end.
			var brush = new SolidBrush(Color.FromArgb(0xFF, (int)(160 + 2.5 * senderID), 160 + 30 * (senderID % 3)));
			g.FillRectangle(brush, r);
			g.DrawRectangle(Pens.DarkGray, r);
			string senderString = Nodes.GetNodeIDDescription(senderID);
			g.DrawString(senderString, MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX(senderString, MessageList.MSG_FONT, r.Width), text_y);

			// draw message data
			r.X = p.X + DATA_START + 5;
			r.Width = 32;
			// Always eight 32 px cells; bytes beyond the data length show "/" so short messages
			// keep the same grid. Each hex string is centred by starting it half its measured
			// width left of the cell midpoint at 16 px.
			for (int i = 0; i < 8; i++)
			{
				string s = (i < msgData.Length) ? msgData[i].ToString("X2") : "/";
				int offs = (int)(g.MeasureString(s, MessageList.MSG_FONT).Width / 2.0f);
				g.FillRectangle(brush, r);
				g.DrawString(s, MessageList.MSG_FONT, Brushes.Black, r.X + 16 - offs, text_y);
				g.DrawRectangle(Pens.DarkGray, r);
				r.X += r.Width;
			}

			// The brush must stay undisposed until this call returns, since the fragment boxes are
			// filled with it.
			fmtData.Draw(g, new Point(FORMAT_START + 5, p.Y), brush);
			brush.Dispose();
		}

		public override string ToLogString()
		{
			string msgDataStr = "";
			// Each byte takes four characters (a space plus three right-aligned digits), which
			// ToLogStringExtended relies on for its padding.
			for (int i = 0; i < msgData.Length; i++)
				msgDataStr += string.Format(" {0,3:N0}", msgData[i]);

			// The nine spaces after the name match P2P's two spaces, five-wide receiver and two
			// spaces, so the sender column lines up across kinds.
			return string.Format("{0,12:N0}  O2M      {1,-1}  {2,10}: {3,-32}         {4,5} {5}",
				timestamp, priority, messageID, fmtData.msgName, senderID, msgDataStr);
		}

		public override string ToLogStringExtended()
		{
			string strFillout = "  ";
			// Adds four spaces per byte the message lacks below eight, e.g. 5 data bytes add 12
			// spaces, so fragment values start in the same column as for 8-byte messages; longer
			// data adds none.
			for (int i = 8 - msgData.Length; i > 0; i--)
				strFillout += "    ";
			foreach (var f in fmtData.dataFragments)
				strFillout += " |" + f.FormatValue() + "| ";
			return ToLogString() + strFillout;
		}

		public override string ToLogStringCsv(string delimiter)
		{
			string strCSParam = "";
			foreach (var f in fmtData.dataFragments)
			{
				string str = f.FormatValue();
				// Keeps only the text after the first "= " so the CSV holds bare values, e.g. "x =
				// 12" becomes "12"; text without "= " is kept whole. Every value is followed by
				// the delimiter, so the row ends with one.
				int strInd = str.IndexOf("= ");
				if (strInd >= 0)
					str = str.Substring(strInd + 2, str.Length - (strInd + 2));
				strCSParam += str + delimiter;
			}

			// Empty value fills the receiver column so O2M rows share the P2P column layout of
			// time, type, priority, ID, receiver, sender and parameters.
			string strCSalign = "";
			// TIME TYPE PRI MSGID SNDID PARAMS
			string str2 = "{0:0.00000}" + delimiter + "O2M" + delimiter + "{1}" + delimiter +
				"{2}" + delimiter + "{3}" + delimiter + "{4}" + delimiter + "{5}";
			// The timestamp is divided by 1000 and printed with five decimals, e.g. 123456 becomes
			// 123.45600, using the current culture's decimal separator.
			return string.Format(str2, timestamp / 1000.0, priority, messageID,
				strCSalign, senderID, strCSParam);
		}

		public override int CompareTo(object obj)
		{
			MessageO2M m = obj as MessageO2M;
			// Against another kind, the result comes from the two MessageType values, comparing
			// the other's type to this one's; obj must be a LogMessage or the cast throws.
			if (m == null)
				return ((LogMessage)obj).type.CompareTo(type);

			// Orders by priority, message ID, sender, then the first data byte (compared only when
			// both messages have data), and finally the timestamp so otherwise equal messages sort
			// chronologically.
			int cmp = priority.CompareTo(m.priority);
			if (cmp == 0)
				cmp = messageID.CompareTo(m.messageID);
			if (cmp == 0)
				cmp = senderID.CompareTo(m.senderID);
			if (cmp == 0 && msgData.Length > 0 && m.msgData.Length > 0)
				cmp = msgData[0].CompareTo(m.msgData[0]);
			if (cmp == 0)
				cmp = timestamp.CompareTo(m.timestamp);

			return cmp;
		}

		public override bool IsSameType(object obj)
		{
			MessageO2M m = obj as MessageO2M;
			if (m == null) return false;

			// Same keys as CompareTo without the timestamp, so repeats of one message at different
			// times match.
			int cmp = priority.CompareTo(m.priority);
			if (cmp == 0)
				cmp = messageID.CompareTo(m.messageID);
			if (cmp == 0)
				cmp = senderID.CompareTo(m.senderID);
			if (cmp == 0 && msgData.Length > 0 && m.msgData.Length > 0)
				cmp = msgData[0].CompareTo(m.msgData[0]);
			return (cmp == 0);
		}



		public override string GetMessageName()
		{
			return fmtData.msgName;
		}

		public override uint GetMessageID()
		{
			return messageID;
		}

		public override int GetMessagePriority()
		{
			return priority;
		}

		public override byte GetMessageSenderID()
		{
			return senderID;
		}

		public override byte GetMessageReceiverID()
		{
			return 0;
		}
	}

	/// <summary>
	/// Like MessageO2M but with a receiver as well as a sender, which adds a receiver cell, log
	/// column and CSV value.
	/// </summary>
	public class MessageP2P : TalsavoCanMessage
	{
		private static readonly Brush typeBrush = new SolidBrush(Color.FromArgb(96, 255, 160));
		public byte receiverID;
		public byte senderID;
		public byte [] msgData;
		private MessageIdData fmtData;

		public override MessageType type { get { return MessageType.P2P; } }

		public MessageP2P(ulong time, byte prio, uint id, byte receiver, byte sender, byte [] data)
		{
			timestamp = time;
			priority = prio;
			messageID = id;
			receiverID = receiver;
			senderID = sender;
			msgData = data;

			fmtData = MessageIdData.ParseMessage(prio, type, id, data);
		}

		public override void Draw(Graphics g, Point p)
		{
			// draw timestamp
			int text_y = p.Y + TEXT_Y;
			Rectangle r = new Rectangle(0, p.Y, 40, MessageList.MSG_HEIGHT);

			string stm = timestamp.ToString("#,0");
			g.DrawString(stm, MessageList.MSG_FONT, Brushes.Gray, p.X + ID_START - 5 - g.MeasureString(stm, MessageList.MSG_FONT).Width, text_y);

			// draw MESSAGE TYPE
			r.X = p.X + ID_START + 5;
			r.Width = 55;
			g.FillRectangle(typeBrush, r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString("P2P", MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX("O2M", MessageList.MSG_FONT, r.Width), text_y);

			// draw PRIORITY
			r.X += r.Width;
			r.Width = 30;
			g.FillRectangle(PriorityBrush((MessagePriority)priority), r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString(priority.ToString(), MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX(priority.ToString(), MessageList.MSG_FONT, r.Width), text_y);

			// draw MESSAGE ID
			r.X += r.Width;
			r.Width = 225;
			g.FillRectangle(MSGID_BRUSH, r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString(messageID + ": " + fmtData.msgName, MessageList.MSG_FONT, Brushes.Black, r.X + 5, text_y);

			// draw receiver ID
			r.X += r.Width;
			r.Width = 80;
			// Mirrors the sender colour formula with blue fixed at 255, e.g. receiver 10 gives
			// (185, 190, 255); the brush is disposed right after the fill.
			using (var receiverBrush = new SolidBrush(Color.FromArgb((int)(160 + 2.5 * receiverID), 160 + 30 * (receiverID % 3), 0xFF)))
				g.FillRectangle(receiverBrush, r);
			g.DrawRectangle(Pens.DarkGray, r);
			string receiverString = Nodes.GetNodeIDDescription(receiverID);
			g.DrawString(receiverString, MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX(receiverString, MessageList.MSG_FONT, r.Width), text_y);

			// draw sender ID
			r.X += r.Width;
			r.Width = 80;
			var brush = new SolidBrush(Color.FromArgb(0xFF, (int)(160 + 2.5 * senderID), 160 + 30 * (senderID % 3)));
			g.FillRectangle(brush, r);
			g.DrawRectangle(Pens.DarkGray, r);
			string senderString = Nodes.GetNodeIDDescription(senderID);
			g.DrawString(senderString, MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX(senderString, MessageList.MSG_FONT, r.Width), text_y);

			// draw message data
			r.X = p.X + DATA_START + 5;
			r.Width = 32;
			for (int i = 0; i < 8; i++)
			{
				string s = (i < msgData.Length) ? msgData[i].ToString("X2") : "/";
				int offs = (int)(g.MeasureString(s, MessageList.MSG_FONT).Width / 2.0f);
				g.FillRectangle(brush, r);
				g.DrawString(s, MessageList.MSG_FONT, Brushes.Black, r.X + 16 - offs, text_y);
				g.DrawRectangle(Pens.DarkGray, r);
				r.X += r.Width;
			}

			fmtData.Draw(g, new Point(FORMAT_START + 5, p.Y), brush);
			brush.Dispose();
		}

		public override string ToLogString()
		{
			string msgDataStr = "";
			for (int i = 0; i < msgData.Length; i++)
				msgDataStr += string.Format(" {0,3:N0}", msgData[i]);

			// Receiver and sender each take five characters, two spaces apart, matching the gap
			// O2M leaves before its sender.
			return string.Format("{0,12:N0}  P2P      {1,-1}  {2,10}: {3,-32}  {4,5}  {5,5} {6}",
				timestamp, priority, messageID, fmtData.msgName, receiverID, senderID, msgDataStr);
		}

		public override string ToLogStringExtended()
		{
			string strFillout = "  ";
			for (int i = 8 - msgData.Length; i > 0; i--)
				strFillout += "    ";
			foreach (var f in fmtData.dataFragments)
				strFillout += " |" + f.FormatValue() + "| ";
			return ToLogString() + strFillout;
		}

		public override string ToLogStringCsv(string delimiter)
		{
			string strCSParam = "";
			foreach (var f in fmtData.dataFragments)
			{
				string str = f.FormatValue();
				int strInd = str.IndexOf("= ");
				if (strInd >= 0)
					str = str.Substring(strInd + 2, str.Length - (strInd + 2));
				strCSParam += str + delimiter;
			}

			// TIME TYPE PRI MSGID DSTID SNDID PARAMS
			string str2 = "{0:0.00000}" + delimiter + "P2P" + delimiter + "{1}" + delimiter +
				"{2}" + delimiter + "{3}" + delimiter + "{4}" + delimiter + "{5}";
			return string.Format(str2, timestamp / 1000.0, priority, messageID,
				receiverID, senderID, strCSParam);
		}

		public override int CompareTo(object obj)
		{
			MessageP2P m = obj as MessageP2P;
			if (m == null)
				return ((LogMessage)obj).type.CompareTo(type);

			// Orders by priority, message ID, sender and timestamp; neither the receiver nor the
			// first data byte takes part.
			int cmp = priority.CompareTo(m.priority);
			if (cmp == 0)
				cmp = messageID.CompareTo(m.messageID);
			if (cmp == 0)
				cmp = senderID.CompareTo(m.senderID);
			if (cmp == 0)
				cmp = timestamp.CompareTo(m.timestamp);

			return cmp;
		}

		public override bool IsSameType(object obj)
		{
			MessageP2P m = obj as MessageP2P;
			if (m == null) return false;

			// Groups by priority, ID and sender only, so one message sent to different receivers
			// counts as a single type.
			int cmp = priority.CompareTo(m.priority);
			if (cmp == 0)
				cmp = messageID.CompareTo(m.messageID);
			if (cmp == 0)
				cmp = senderID.CompareTo(m.senderID);
			return (cmp == 0);
		}



		public override string GetMessageName()
		{
			return fmtData.msgName;
		}

		public override uint GetMessageID()
		{
			return messageID;
		}

		public override int GetMessagePriority()
		{
			return priority;
		}

		public override byte GetMessageSenderID()
		{
			return senderID;
		}

		public override byte GetMessageReceiverID()
		{
			return receiverID;
		}
	}

	/// <summary>
	/// Has no priority or node IDs: priority is fixed to 0 and both node ID getters return 0.
	/// </summary>
	class MessageSpecial : TalsavoCanMessage
	{
		private static readonly Brush typeBrush = new SolidBrush(Color.FromArgb(255, 192, 192));
		private byte[] msgData;
		private MessageIdData fmtData;

		public override MessageType type { get { return MessageType.Special; } }

		public MessageSpecial(ulong time, uint id, byte[] data)
		{
			timestamp = time;
			messageID = id;
			msgData = data;
			priority = 0;

			fmtData = MessageIdData.ParseMessage(0, type, id, data);
		}

		public override void Draw(Graphics g, Point p)
		{
			int text_y = p.Y + TEXT_Y;
			Rectangle r = new Rectangle(0, p.Y, 40, MessageList.MSG_HEIGHT);

			string stm = timestamp.ToString("#,0");
			g.DrawString(stm, MessageList.MSG_FONT, Brushes.Gray, p.X + ID_START - 5 - g.MeasureString(stm, MessageList.MSG_FONT).Width, text_y);

			// draw MESSAGE TYPE
			r.X = p.X + ID_START + 5;
			r.Width = 55;
			g.FillRectangle(typeBrush, r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString("Special", MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX("Special", MessageList.MSG_FONT, r.Width), text_y);

			// draw PRIORITY
			r.X += r.Width;
			r.Width = 30;
			// The priority cell uses the Special brush and always shows 0.
			g.FillRectangle(PriorityBrush(MessagePriority.Special), r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString("0", MessageList.MSG_FONT, Brushes.Black, r.X + CenteredStringX("0", MessageList.MSG_FONT, r.Width), text_y);

			// draw MESSAGE ID
			r.X += r.Width;
			r.Width = 385;
			g.FillRectangle(MSGID_BRUSH, r);
			g.DrawRectangle(Pens.DarkGray, r);
			g.DrawString(messageID + ": " + fmtData.msgName, MessageList.MSG_FONT, Brushes.Black, r.X + 5, text_y);

			// Fixed colour used only for the fragment boxes; the byte cells below get outlines but
			// no fill.
			var brush = new SolidBrush(Color.FromArgb(0xFF, 160, 160));
			// draw message data
			r.X = p.X + DATA_START + 5;
			r.Width = 32;
			for (int i = 0; i < 8; i++)
			{
				string s = (i < msgData.Length) ? msgData[i].ToString("X2") : "/";
				int offs = (int)(g.MeasureString(s, MessageList.MSG_FONT).Width / 2.0f);
				g.DrawString(s, MessageList.MSG_FONT, Brushes.Black, r.X + 16 - offs, text_y);
				g.DrawRectangle(Pens.DarkGray, r);
				r.X += r.Width;
			}

			fmtData.Draw(g, new Point(FORMAT_START + 5, p.Y), brush);
			brush.Dispose();
		}

		public override string ToLogString()
		{
			string msgDataStr = "";
			for (int i = 0; i < msgData.Length; i++)
				msgDataStr += string.Format(" {0,3:N0}", msgData[i]);

			// The spaces after the name stand in for both node columns of the P2P layout.
			return string.Format("{0,12:N0}  Special  0  {1,10}: {2,-32}               {3}",
				timestamp, messageID, fmtData.msgName, msgDataStr);
		}

		public override string ToLogStringExtended()
		{
			string strFillout = "  ";
			for (int i = 8 - msgData.Length; i > 0; i--)
				strFillout += "    ";
			foreach (var f in fmtData.dataFragments)
				strFillout += " |" + f.FormatValue() + "| ";
			return ToLogString() + strFillout;
		}

		public override string ToLogStringCsv(string delimiter)
		{
			string strCSParam = "";
			foreach (var f in fmtData.dataFragments)
			{
				string str = f.FormatValue();
				int strInd = str.IndexOf("= ");
				if (strInd >= 0)
					str = str.Substring(strInd + 2, str.Length - (strInd + 2));
				strCSParam += str + delimiter;
			}

			// Empty receiver and sender values keep the CSV column layout of the other kinds.
			string strCSalign1 = "";
			string strCSalign2 = "";
			// TIME TYPE PRI MSGID DSTID SNDID PARAMS
			string str2 = "{0:0.00000}" + delimiter + "Special" + delimiter + "{1}" + delimiter +
				"{2}" + delimiter + "{3}" + delimiter + "{4}" + delimiter + "{5}";
			return string.Format(str2, timestamp / 1000.0, priority, messageID,
				strCSalign1, strCSalign2, strCSParam);
		}

		public override int CompareTo(object obj)
		{
			// Returns -1 for any object that is not a MessageSpecial; among themselves special
			// messages sort by message ID, then time.
			MessageSpecial m = obj as MessageSpecial;
			if (m == null)
				return -1;

			int r = messageID.CompareTo(m.messageID);
			if (r == 0)
				return timestamp.CompareTo(m.timestamp);

			return r;
		}

		public override bool IsSameType(object obj)
		{
			MessageSpecial m = obj as MessageSpecial;
			if (m == null) return false;
			// All special messages with one ID count as the same type.
			return messageID.CompareTo(m.messageID) == 0;
		}



		public override string GetMessageName()
		{
			return fmtData.msgName;
		}

		public override uint GetMessageID()
		{
			return messageID;
		}

		public override int GetMessagePriority()
		{
			return priority;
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
