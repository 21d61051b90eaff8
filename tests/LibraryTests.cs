/*
 * Exercises the library classes without the main form: message parsing and formatting, definition
 * lookup, data fragments, node descriptions, both record formats of CANMsgLog, MessageList
 * filtering and caps, RegistryHelper and the CAN status strip. Frames are built by hand with
 * helpers that pack CAN ids and payload bytes, and each test works in its own temporary folder.
 * The invariant culture set in the constructor fixes the decimal point that the CSV and fragment
 * strings are compared against.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using eCopilotCANLogAnalyzer.Core;
using eCopilotCANLogAnalyzer.Messages;
using Microsoft.Win32;
using UcanDotNET;
using Xunit;

namespace eCopilotCANLogAnalyzer.Tests
{
	public class LibraryTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "lib-" + Guid.NewGuid().ToString("N"));

		public LibraryTests()
		{
			Directory.CreateDirectory(dir);
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Packs a point-to-point id: priority from bit 26, message id from bit 10, receiver in
		/// bits 5 to 9 and sender in bits 0 to 4. For example, priority 7, id 1, receiver 3 and
		/// sender 5 give 0x1C000465.
		/// </summary>
		private static uint P2PId(uint prio, uint id, uint receiver, uint sender)
		{
			return (prio << 26) | (id << 10) | (receiver << 5) | sender;
		}

		/// <summary>
		/// Builds an eight-byte identification payload in BitConverter's byte order: serial (2
		/// bytes), device type (1), hardware version 2 (1), boot version 17 (2) and app version 300
		/// (2).
		/// </summary>
		private static byte[] Ident(ushort serial, byte type)
		{
			var data = new List<byte>(BitConverter.GetBytes(serial));
			data.Add(type);
			data.Add(2);
			data.AddRange(BitConverter.GetBytes((ushort)17));
			data.AddRange(BitConverter.GetBytes((ushort)300));
			return data.ToArray();
		}

		private static LogMessage O2M(ulong time, uint id, double value, uint sender = 4)
		{
			// Builds a one-to-many message at priority 3 with an eight-byte double as its payload;
			// the sender is 4 unless given.
			return LogMessage.Parse(time, TestLog.O2MId(id, 3, sender), BitConverter.GetBytes(value));
		}

		[Fact]
		public void ParsedMessagesAreNamedSplitFormattedAndOrdered()
		{
			LogMessage ident = LogMessage.Parse(1100, P2PId(7, 1, 3, 5), Ident(1234, 0x0F));
			// The extended line starts with the plain log line and appends the decoded fields.
			// Device type 0x0F decodes to EBOX, while 0x70 stays numeric as 112.
			string line = ident.ToLogStringExtended();
			Assert.StartsWith(ident.ToLogString(), line);
			Assert.Contains("Identification request/response", line);
			Assert.Contains("|deviceSerialNo = 1234|  |EBOX|  |hwVer = 2|  |bootVer = 17|  |appVer = 300|", line);
			Assert.Contains("|deviceType = 112|", LogMessage.Parse(1100, P2PId(7, 1, 3, 5), Ident(1, 0x70)).ToLogStringExtended());

			LogMessage rpm = O2M(1000, 1000500, 2450);
			Assert.Equal("Engine1CrankshaftSpeedA", rpm.GetMessageName());
			// The CSV fields are seconds with five decimals (1000 ms is 1.00000), type, priority,
			// id, receiver (empty for O2M), sender and value, and the closing separator leaves a
			// last empty field. The P2P line below shows receiver 3 before sender 5, followed by
			// the identification fields.
			Assert.Equal(new[] { "1.00000", "O2M", "3", "1000500", "", "4", "2450", "" }, rpm.ToLogStringCsv(";").Split(';'));
			Assert.Equal("1.10000;P2P;7;1;3;5;1234;EBOX;2;17;300;", ident.ToLogStringCsv(";"));
			Assert.StartsWith("30.00000;Special;0;1058;;;", LogMessage.Parse(30000, 1058, new byte[8]).ToLogStringCsv(";"));

			// Same type means same id and same sender. Ordering goes by time, then by sender at
			// equal time, and across message types by MessageType's own order.
			LogMessage later = O2M(2000, 1000500, 2450), other = O2M(1000, 1000500, 2450, sender: 5);
			Assert.True(rpm.IsSameType(later));
			Assert.False(rpm.IsSameType(other));
			Assert.True(rpm.CompareTo(later) < 0);
			Assert.True(rpm.CompareTo(other) < 0);
			Assert.False(rpm.IsSameType(ident));
			Assert.Equal(MessageType.P2P.CompareTo(MessageType.O2M), rpm.CompareTo(ident));
		}

		[Fact]
		public void ParseMessageIdReadsTheThreeLayouts()
		{
			byte prio, sender, receiver;
			uint id;
			// 1058 parses as Special with priority 0 and with no sender or receiver, both reading
			// as 0xFF.
			Assert.Equal(MessageType.Special, LogMessage.ParseMessageID(1058, out prio, out id, out sender, out receiver));
			Assert.Equal(new object[] { (byte)0, 1058u, (byte)0xFF, (byte)0xFF }, new object[] { prio, id, sender, receiver });
			// 0x04000C23 splits into priority 1 (bit 26), id 3 (0xC00 >> 10), and receiver 1 with
			// sender 3 (0x23 is 1 << 5 | 3).
			Assert.Equal(MessageType.P2P, LogMessage.ParseMessageID(0x04000C23, out prio, out id, out sender, out receiver));
			Assert.Equal(new object[] { (byte)1, 3u, (byte)3, (byte)1 }, new object[] { prio, id, sender, receiver });
			// O2M ids carry a sender but no receiver, which reads as 0xFF.
			Assert.Equal(MessageType.O2M, LogMessage.ParseMessageID(TestLog.O2MId(1000500, 3, 4), out prio, out id, out sender, out receiver));
			Assert.Equal(new object[] { (byte)3, 1000500u, (byte)4, (byte)0xFF }, new object[] { prio, id, sender, receiver });
		}

		private static string Name(MessageType type, uint prio, uint id, int length = 8)
		{
			// Looks up a definition for a zero payload of the given length; the array goes by ref
			// because Get can replace it, as the remote-control case below shows.
			byte[] data = new byte[length];
			return CANMsgDefs.Get(type, prio, id, ref data).name;
		}

		[Fact]
		public void DefinitionLookupTakesSlotsBlocksRemoteControlAndTheTable()
		{
			// P2P 100 is the V2 initialize message and 345 is V2 block 41, while 170 and 250 have
			// no definition and stay unknown.
			Assert.Equal("V2 Initialize data transfer", Name(MessageType.P2P, 7, 100));
			Assert.Equal("V2 Data transfer block 41", Name(MessageType.P2P, 7, 345));
			Assert.Equal("V2 Data transfer keep alive", Name(MessageType.O2M, 7, 969));
			Assert.Equal("Unknown P2P", Name(MessageType.P2P, 7, 170));
			Assert.Equal("Unknown P2P", Name(MessageType.P2P, 7, 250));
			byte[] ack = new byte[8], shortAck = new byte[4];
			// Id 101 picks its mask by payload length: eight bytes read as ACK flags, four bytes
			// as message and transfer ids.
			Assert.Equal("8:ACKFlags:bin", CANMsgDefs.Get(MessageType.P2P, 7, 101, ref ack).mask);
			Assert.Equal("2:msgID 2:transferID", CANMsgDefs.Get(MessageType.P2P, 7, 101, ref shortAck).mask);

			// V1 blocks run from 0x09 (block 0) to 0x48 (block 63, which is 0x48 - 0x09), with
			// 0x49 as the end. The same id as O2M is unknown.
			Assert.Equal("V1 Data transfer block 0", Name(MessageType.P2P, 7, 0x09));
			Assert.Equal("V1 Data transfer block 63", Name(MessageType.P2P, 7, 0x48));
			Assert.Equal("V1 Data transfer block end", Name(MessageType.P2P, 7, 0x49));
			Assert.Equal("Unknown O2M", Name(MessageType.O2M, 7, 0x09));

			// For the remote-control event, Get swaps the two-byte ref payload for the eight-byte
			// array asserted below.
			byte[] buttons = { 64 | 1, 240 };
			Assert.Equal("RS485_CAN event", CANMsgDefs.Get(MessageType.O2M, 5, 1, ref buttons).name);
			Assert.Equal(new byte[] { 1, 0, 1, 0, 0, 0, 0, 1 }, buttons);

			byte[] data = new byte[8];
			CANMsgDef hit = CANMsgDefs.Get(MessageType.O2M, 3, 1000500, ref data);
			Assert.Equal("Engine1CrankshaftSpeedA", hit.name);
			// A second lookup of the same message returns the very same definition instance.
			Assert.Same(hit, CANMsgDefs.Get(MessageType.O2M, 3, 1000500, ref data));
			Assert.Equal("cmGroundTrackAndSpeed", Name(MessageType.Special, 0, 1058));
			Assert.Equal("Unknown O2M", Name(MessageType.O2M, 3, 999999));
		}

		private static string Format(byte bits, string type, ulong value)
		{
			// Formats a raw value through a fragment named v with the given bit width and type.
			var fragment = new MessageDataFragment(bits, "v", type);
			fragment.Value = value;
			return fragment.FormatValue();
		}

		[Fact]
		public void FragmentsMaskSplitAndFormatTheirBits()
		{
			// Values are masked to their width, so 0x1FF as 8 bits is 255. int values are
			// sign-extended from their top bit, so 0xFF in 8 bits and 0xF in 4 bits are -1, while
			// 0x7 stays 7.
			Assert.Equal("v = 255", Format(8, "uint", 0x1FF));
			Assert.Equal("v = -1", Format(8, "int", 0xFF));
			Assert.Equal("v = -1", Format(4, "int", 0xF));
			Assert.Equal("v = 7", Format(4, "int", 0x7));
			// float and time reinterpret the bits. 45356.5 as a day count has a fraction of half a
			// day, which shows as 12h:0m:0s:0ms.
			Assert.Equal("v = 1.5", Format(32, "float", BitConverter.ToUInt32(BitConverter.GetBytes(1.5f), 0)));
			Assert.Equal("v = 12h:0m:0s:0ms", Format(64, "time", (ulong)BitConverter.DoubleToInt64Bits(45356.5)));
			Assert.Equal("v = 0xAB", Format(32, "hex", 0xAB));
			// bin prints the lowest bit first, so 1 is |10000000|. A known DeviceType prints its
			// name alone, and an unknown one prints as a normal v = number.
			Assert.Equal("v = |10000000|", Format(8, "bin", 1));
			Assert.Equal("EBOX", Format(8, "DeviceType", 0x0F));
			Assert.Equal("v = 112", Format(8, "DeviceType", 0x70));
			// A braced type splits the value into named fields from the low bit up: 1 | 3 << 1
			// gives requestType 1 (cdtrqUpload) and targetID 3.
			Assert.Equal("{ cdtrqUpload targetID = 3 }", Format(16, "{1:requestType:eCANDataTransferRequestTypeV2 15:targetID}", 1 | (3 << 1)));
		}

		[Fact]
		public void NodeDescriptionNamesKnownDeviceTypes()
		{
			// NodeList is static, so these settings last for the rest of the process. For node 4,
			// the later status call's device type 0x70 replaces the 0x0F from its identification.
			Nodes.NodeList[3].SetIdent(1, 0x0F, 1, 1, 1);
			Nodes.NodeList[4].SetIdent(1, 0x0F, 1, 1, 1);
			Nodes.NodeList[4].SetNodeStatus(0, 0, 0, 0, 0x70, 2);
			Assert.Equal("3 (EBOX)", Nodes.GetNodeIDDescription(3));
			Assert.Equal("4 (112)", Nodes.GetNodeIDDescription(4));
			Assert.Equal("5", Nodes.GetNodeIDDescription(5));
			// Id 32 gives -1, unlike node 5, which has nothing set and gives its plain number.
			Assert.Equal("-1", Nodes.GetNodeIDDescription(32));
		}

		private static USBcanServer.tCanMsgStruct Adapter(int id, int time, params byte[] data)
		{
			// The frame gets flag byte 0x80, and its data is padded to the eight bytes that the
			// struct's marshalled array holds.
			var msg = new USBcanServer.tCanMsgStruct { m_dwID = id, m_bFF = 0x80, m_bDLC = (byte)data.Length, m_bData = new byte[8], m_dwTime = time };
			Array.Copy(data, msg.m_bData, data.Length);
			return msg;
		}

		[Fact]
		public void AdapterLogWrittenAndReadBackWithSeekRewindAndCount()
		{
			string path = Path.Combine(dir, "adapter.log");
			var writer = new CANMsgLog(path, true, false, false, false);
			writer.Write(Adapter(0x0C00A44, 12345, 1, 2, 3));
			writer.Write(Adapter(0x0C00A45, 12400, 4));
			writer.Write(Adapter(0x0C00A46, 12500));
			writer.Close();

			var reader = new CANMsgLog(path, false, false, false, false);
			var msg = new LxCanMsgStruct();
			Assert.Equal(3, reader.GetMsgCount());
			Assert.True(reader.Read(ref msg));
			// Reading back gives the id, the raw id with the 0x80 flag in its top byte
			// (0x80C00A44), the length and the time in ms; unused data bytes read as zero.
			Assert.Equal(new object[] { 0x0C00A44u, 0x80C00A44u, (byte)3, 12345L }, new object[] { msg.GetMsgId(), msg.m_idRaw, msg.m_dataLen, msg.GetTimeMs() });
			Assert.Equal(new byte[] { 1, 2, 3, 0, 0, 0, 0, 0 }, msg.m_data);
			// Seek counts records, not bytes: 2 from the start reads the third frame, after which
			// Read returns false, and Rewind returns to the first frame.
			reader.Seek(2, SeekOrigin.Begin);
			Assert.True(reader.Read(ref msg));
			Assert.Equal(0x0C00A46u, msg.GetMsgId());
			Assert.False(reader.Read(ref msg));
			reader.Rewind();
			Assert.True(reader.Read(ref msg));
			Assert.Equal(0x0C00A44u, msg.GetMsgId());
			reader.Close();
		}

		private static List<long> ReadTimes(string path, bool tx, bool rx)
		{
			// tx and rx pick sent and received frames; with both false, every frame is returned,
			// as the asserts below show.
			var reader = new CANMsgLog(path, false, true, tx, rx);
			var msg = new LxCanMsgStruct();
			var times = new List<long>();
			while (reader.Read(ref msg))
				times.Add(msg.GetTimeMs());
			reader.Close();
			return times;
		}

		[Fact]
		public void DeviceLogReadsTheChosenDirectionsAndStopsAtBrokenRecords()
		{
			string path = new TestLog().Value(1, 1, 100, sending: true).Value(1, 1, 200).Value(1, 1, 300, sending: true)
				.Save(Path.Combine(dir, "device.log"));
			// Still open in another reader that shares only reading.
			using (File.OpenRead(path))
				Assert.Equal(new long[] { 100, 300 }, ReadTimes(path, true, false));
			Assert.Equal(new long[] { 200 }, ReadTimes(path, false, true));
			Assert.Equal(new long[] { 100, 200, 300 }, ReadTimes(path, true, true));
			Assert.Equal(new long[] { 100, 200, 300 }, ReadTimes(path, false, false));

			// Five trailing bytes, fewer than a record, are ignored without error.
			using (var f = new FileStream(path, FileMode.Append))
				f.Write(new byte[5], 0, 5);
			Assert.Equal(new long[] { 100, 200, 300 }, ReadTimes(path, true, true));

			new TestLog().Value(1, 1, 100).Value(1, 1, 200).Value(1, 1, 300).Save(path);
			byte[] bytes = File.ReadAllBytes(path);
			// Records are 22 bytes with the length at offset 13. A length of 9, more than the
			// eight data bytes, stops reading at that record, so only the first time comes back.
			bytes[22 + 13] = 9; // the second record's data length
			File.WriteAllBytes(path, bytes);
			Assert.Equal(new long[] { 100 }, ReadTimes(path, true, true));

			// Seconds since 1970, past what milliseconds in 32 bits hold.
			new TestLog().Value(1, 1, 1709649000123).Save(path);
			Assert.Equal(new long[] { 1709649000123 }, ReadTimes(path, true, true));
		}

		[Fact]
		public void MessageListFiltersByRangePausesClearsAndCaps()
		{
			var list = new MessageList();
			list.Log(new List<LogMessage> { O2M(1, 1000500, 1), O2M(2, 1000524, 2) });
			// filteredList is read directly to see which messages pass the ranges.
			var filtered = (List<LogMessage>)TestLog.Get(list, "filteredList");
			Assert.Equal(2, filtered.Count);
			// Adding a range refilters what was already logged: 1000524 lies outside 1000500 to
			// 1000510 and drops out, while 1000501 passes.
			list.GetRanges().Add(new MsgRange(3, 1000500, 1000510));
			list.Log(O2M(3, 1000501, 3));
			Assert.Equal(new ulong[] { 1, 3 }, filtered.ConvertAll(m => m.timestamp).ToArray());
			// With its only range disabled, nothing passes, not even an id inside that range.
			list.GetRanges()[0].IsEnabled = false;
			list.Log(O2M(4, 1000500, 4));
			Assert.Empty(filtered);

			// A message logged while paused is not kept, so four remain.
			list.Pause();
			list.Log(O2M(5, 1000500, 5));
			Assert.Equal(4, list.GetMessages().Length);
			list.Unpause();
			list.Clear();
			Assert.Empty(list.GetMessages());

			var strings = new List<LogMessage>();
			// 130000 messages logged in one call leave 29999. After IgnoreMaxMessages is set,
			// another 100001 are all added.
			for (int i = 0; i <= 129999; i++)
				strings.Add(new StringMessage("m"));
			list.Log(strings);
			Assert.Equal(29999, list.GetMessages().Length);
			list.IgnoreMaxMessages = true;
			list.Log(strings.GetRange(0, 100001));
			Assert.Equal(29999 + 100001, list.GetMessages().Length);
		}

		[Fact]
		public void MessageListAsksForMoreNearEitherEnd()
		{
			// The list needs a shown, sized form for its scroll range to exist, and DoEvents lets
			// layout run after the 100 rows are logged.
			var form = new Form { ClientSize = new Size(600, 300) };
			var list = new MessageList { Dock = DockStyle.Fill };
			form.Controls.Add(list);
			form.Show();
			var requests = new List<bool>();
			list.LoadMore += increment => requests.Add(increment);
			var messages = new List<LogMessage>();
			for (int i = 0; i < 100; i++)
				messages.Add(O2M((ulong)i, 1000500, i));
			list.Log(messages);
			Application.DoEvents();
			try
			{
				// PageDown within 50 px of the bottom raises LoadMore with true, and PageUp within
				// 50 px of the top raises it with false, in that order.
				list.AutoScrollPosition = new Point(0, list.AutoScrollMinSize.Height - list.Height - 50);
				list.ProcessKeys(new KeyEventArgs(Keys.Next));
				list.AutoScrollPosition = new Point(0, 50);
				list.ProcessKeys(new KeyEventArgs(Keys.Prior));
				Assert.Equal(new[] { true, false }, requests);
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void RegistrySettingsByPathRecentFilesDeleteAndAssociation()
		{
			// The settings live under a separate test key, and backslashes in an index name a
			// subkey path.
			var settings = new RegistryHelper("eCopilotCANLogAnalyzerTests");
			settings["Window\\Layout\\Width"] = "1024";
			Assert.Equal("1024", settings["Window\\Layout\\Width"]);
			string existing = Path.Combine(dir, "a.log");
			File.WriteAllText(existing, "");
			// Recent files that no longer exist are dropped when read back. Delete removes the
			// whole key, and a second Delete on the missing key does not throw.
			settings.RecentFiles = new ArrayList { existing, Path.Combine(dir, "gone.log") };
			Assert.Equal(new object[] { existing }, settings.RecentFiles.ToArray());
			settings.Delete();
			Assert.Null(settings["Window\\Layout\\Width"]);
			settings.Delete();

			// SetAssociation sets the extension's default value to the prog id and writes a
			// command that quotes the program and the %1 file argument under Shell\Open\Command.
			// Both trees are removed afterwards.
			RegistryHelper.SetAssociation(".ecantest", "eCANTest.File", "/usr/bin/analyzer", "CAN log");
			using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(".ecantest"))
				Assert.Equal("eCANTest.File", key.GetValue(""));
			using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("eCANTest.File\\Shell\\Open\\Command"))
				Assert.Equal("\"/usr/bin/analyzer\" \"%1\"", key.GetValue(""));
			Registry.ClassesRoot.DeleteSubKeyTree(".ecantest");
			Registry.ClassesRoot.DeleteSubKeyTree("eCANTest.File");
		}

		[Fact]
		public void StatusControlEnablesTheLabelsOfTheStatesHeld()
		{
			var status = new CANStatus();
			string[] labels = { "tsOK", "tsHWTXFull", "tsHWRXOverrun", "tsTXBufFull", "tsRXBufOverrun", "tsBusErrState" };
			Func<bool[]> enabled = () => Array.ConvertAll(labels, n => ((ToolStripStatusLabel)TestLog.Get(status, n)).Enabled);
			// Each status flag enables its own label. OK, with no flag set, enables only tsOK, and
			// a combination enables the label of each flag in it and not tsOK.
			status.SetUSBCanStatus(USBcanServer.eUcanCanStatus.OK);
			Assert.Equal(new[] { true, false, false, false, false, false }, enabled());
			status.SetUSBCanStatus(USBcanServer.eUcanCanStatus.HWTXFull | USBcanServer.eUcanCanStatus.RXBufOverrun | USBcanServer.eUcanCanStatus.BusErrState);
			Assert.Equal(new[] { false, true, false, false, true, true }, enabled());
		}
	}
}
