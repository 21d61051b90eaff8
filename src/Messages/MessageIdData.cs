/*
 * Decodes a message's data bytes into fragments and paints them. ParseMessage looks up the
 * definition for the message's kind, priority and ID, giving a name, a fragment mask and the bytes
 * to show; CreateFragments splits the mask into whole-byte fragments, and the constructor fills
 * their values from the bytes in order. Draw lays the fragments side by side at 150 px per byte
 * and hatches the slots of an eight-byte frame the data doesn't reach.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace eCopilotCANLogAnalyzer.Messages
{
	class MessageIdData
	{
		public const int BYTE_WIDTH = 150;
		private static readonly Brush noDataPattern = new HatchBrush(HatchStyle.ForwardDiagonal, Color.Black, Color.Transparent);
		public readonly MessageDataFragment [] dataFragments;
		public readonly string msgName;
		private int noDataSize;

		internal MessageIdData(string name, string fragmentsMask, byte [] data)
		{
			dataFragments = CreateFragments(fragmentsMask);
			if (dataFragments.Length == 0)
			{
				// Without a mask, one fragment covers every data bit, e.g. 3 bytes give 24 bits.
				dataFragments = new MessageDataFragment[] { new MessageDataFragment((byte)(data.Length * 8), "", "auto") };
			}
			msgName = name;

			noDataSize = 8 - data.Length;

			// Fragments take bytes in mask order, each next byte shifted 8 bits higher, so bytes
			// 0x34, 0x12 give 0x1234; bytes past the data end add nothing but still advance the
			// index.
			byte byteIndex = 0;
			for (int i = 0; i < dataFragments.Length; ++i)
			{
				byte shift = 0;
				for (int bi = 0; bi < dataFragments[i].numBits / 8; ++bi)
				{
					if (byteIndex < data.Length)
						dataFragments[i].Value += ((UInt64)data[byteIndex]) << shift;
					byteIndex += 1;
					shift += 8;
				}
			}
		}

		public void Draw(Graphics g, Point p, SolidBrush br)
		{
			if (dataFragments == null || dataFragments.Length == 0)
				return;

			Rectangle r = new Rectangle(p.X, p.Y, 0, MessageList.MSG_HEIGHT);
			int textOffs = (int)(r.Height - MessageList.MSG_FONT.GetHeight()) / 2;

			// Hatches the unused slots, e.g. 6 data bytes start at 900 px with width 301.
			r.X = p.X + (8 - noDataSize) * BYTE_WIDTH;
			r.Width = noDataSize * BYTE_WIDTH + 1;
			g.FillRectangle(noDataPattern, r);

			r.X = p.X;
			foreach (var f in dataFragments)
			{
				r.Width = (f.numBits / 8) * BYTE_WIDTH;

				g.FillRectangle(br, r);
				g.DrawRectangle(Pens.Gray, r);

				g.DrawString(f.FormatValue(), MessageList.MSG_FONT, Brushes.Black, r.X + 5, r.Y + textOffs);

				r.X += r.Width;
			}
		}

		public static MessageIdData ParseMessage(uint priority, MessageType type, uint id, byte[] data)
		{
			byte[] displayData = data;

			// Passed by ref, so the lookup may substitute the bytes that get decoded.
			CANMsgDef md = CANMsgDefs.Get(type, priority, id, ref displayData);

			return new MessageIdData(md.name, md.mask, displayData);
		}

		private static MessageDataFragment [] CreateFragments(string mask)
		{
			if (String.IsNullOrEmpty(mask))
				return new MessageDataFragment [0];
			var maskFragments = new List<string>();
			// Splits on spaces outside braces, so "2:A 1:B:{x y}" gives 16 bits with "A", and 8
			// bits with "B" and "{x y}"; only the second colon splits.
			int current = 0, bracketsOpened = 0;
			for (int i = 0; i < mask.Length; ++i)
			{
				if ((mask[i] == ' ') && (bracketsOpened == 0))
				{
					if (current != i)
						maskFragments.Add(mask.Substring(current, i - current));
					current = i + 1;
				}
				else if (mask[i] == '{')
					++bracketsOpened;
				else if (mask[i] == '}')
					--bracketsOpened;
			}
			maskFragments.Add(mask.Substring(current));
			var fragments = new List<MessageDataFragment>(maskFragments.Count);
			foreach (var frag in maskFragments)
			{
				int ind = frag.IndexOf(':');
				string fRest = frag.Substring(ind + 1);
				int ind2 = fRest.IndexOf(':');
				if (ind2 != -1)
					fragments.Add(new MessageDataFragment(
						(byte)(Byte.Parse(frag.Substring(0, ind))*8),
						fRest.Substring(0, ind2), fRest.Substring(ind2 + 1)));
				else
					fragments.Add(new MessageDataFragment(
						(byte)(Byte.Parse(frag.Substring(0, ind))*8), fRest, null));
			}
			return fragments.ToArray();
		}
	}
}
