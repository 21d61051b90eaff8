using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eCopilotCANLogAnalyzer;

// Reads the device log named on the command line, prints each decoded message and shows them in
// a MessageList beside a CANStatus.
static class Example
{
	[STAThread]
	static void Main(string[] args)
	{
		var log = new CANMsgLog(args[0], false, true, true, true);
		var messages = new List<LogMessage>();
		var frame = new LxCanMsgStruct();
		while (log.Read(ref frame))
		{
			var data = new byte[frame.m_dataLen];
			Array.Copy(frame.m_data, data, frame.m_dataLen);
			LogMessage message = LogMessage.Parse((ulong)frame.GetTimeMs(), frame.GetMsgId(), data);
			Console.WriteLine(message.ToLogStringExtended());
			messages.Add(message);
		}
		log.Close();

		var list = new MessageList { Dock = DockStyle.Fill };
		list.Log(messages);
		var status = new CANStatus { Dock = DockStyle.Bottom };
		status.SetUSBCanStatus(UcanDotNET.USBcanServer.eUcanCanStatus.OK);
		var form = new Form { Text = args[0], Width = 1400, Height = 800 };
		form.Controls.Add(list);
		form.Controls.Add(status);
		Application.Run(form);
	}
}
