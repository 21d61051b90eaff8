using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eCopilotCANLogAnalyzer.Tests
{
	/// <summary>
	/// Writes device logs (22-byte LxCanMsgStruct records) and reaches MainForm's private parts.
	/// </summary>
	class TestLog
	{
		private readonly List<byte> bytes = new List<byte>();

		public static uint O2MId(uint msgId, uint prio = 3, uint sender = 4)
		{
			return 0x80000000 | (prio << 26) | (1u << 25) | (msgId << 5) | sender;
		}

		public TestLog Frame(uint rawId, byte[] payload, long timeMs, bool sending = false)
		{
			var w = new BinaryWriter(new MemoryStream());
			w.Write((byte)(sending ? 1 : 0));
			w.Write(rawId);
			var data = new byte[8];
			Array.Copy(payload, data, Math.Min(8, payload.Length));
			w.Write(data);
			w.Write((byte)payload.Length);
			w.Write((uint)(timeMs / 1000));
			w.Write((uint)(timeMs % 1000 * 1000));
			bytes.AddRange(((MemoryStream)w.BaseStream).ToArray());
			return this;
		}

		public TestLog Value(uint msgId, double value, long timeMs, bool sending = false)
		{
			return Frame(O2MId(msgId), BitConverter.GetBytes(value), timeMs, sending);
		}

		public string Save(string path)
		{
			File.WriteAllBytes(path, bytes.ToArray());
			return path;
		}

		public static object Get(object o, string name)
		{
			return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).SetValue(o, value);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		private static void Type(Control dialog, string path)
		{
			foreach (Control c in dialog.Controls)
			{
				var box = c as ComboBox;
				if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
					box.Text = path;
			}
			foreach (Control c in dialog.Controls)
				if (c is Button && c.Text == "Open")
					((Button)c).PerformClick();
		}

		/// <summary>
		/// Opens a log in a shown MainForm through File > Open log and its dialog, and waits
		/// until the background read has finished unless told not to.
		/// </summary>
		public static MainForm Open(string path, MainForm form = null, bool wait = true)
		{
			if (form == null)
			{
				form = new MainForm();
				form.Show();
				Application.DoEvents();
			}
			// As under Application.Run, the read's completion comes back on this thread.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			// File > Open log, its dialog answered with the path as a user types it.
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms)
					if (dialog.Modal)
					{
						timer.Stop();
						// The folder first: the dialog checks that the folder it shows exists.
						Type(dialog, Path.GetDirectoryName(path));
						Type(dialog, path);
						return;
					}
			};
			timer.Start();
			Call(form, "openLogToolStripMenuItem_Click", form, EventArgs.Empty);
			timer.Dispose();
			while (wait && ((System.ComponentModel.BackgroundWorker)Get(form, "bgWorker")).IsBusy)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return form;
		}
	}
}
