/*
 * Checks the KML that MainForm writes for the Google Earth replay, and checks the replay's start
 * and stop, using an executable named googleearth from the test binaries' folder. Each test runs
 * with the current directory set to a fresh temporary folder, where the flight log and
 * gecustompath.txt are written. Dispose restores the directory and kills any googleearth process
 * still running.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

namespace eCopilotCANLogAnalyzer.Tests
{
	public class GoogleEarthTests : IDisposable
	{
		private static readonly XNamespace kml = "http://www.opengis.net/kml/2.2";
		private readonly string dir = Path.Combine(Path.GetTempPath(), "ge-" + Guid.NewGuid().ToString("N"));
		private readonly string viewer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "googleearth");
		// MainForm writes the KML at BaseDirectory + name, as here.
		private readonly string kmlPath = AppDomain.CurrentDomain.BaseDirectory + "flight.kml";
		private readonly string cwd = Environment.CurrentDirectory;

		public GoogleEarthTests()
		{
			Directory.CreateDirectory(dir);
			Environment.CurrentDirectory = dir;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = cwd;
			foreach (Process p in Process.GetProcessesByName("googleearth"))
				p.Kill();
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Reads the number in element name under the first section element below parent, parsed
		/// with the invariant culture to match the dot decimal in the KML.
		/// </summary>
		private static double Number(XElement parent, string section, string name)
		{
			return double.Parse(parent.Descendants(kml + section).First().Element(kml + name).Value, CultureInfo.InvariantCulture);
		}

		private static MainForm OpenFlight(string dir)
		{
			var log = new TestLog();
			// Latitude, longitude, altitude, pitch, roll, heading and RPM are each logged at 1 s
			// and again, one higher, at 2 s. A KML holding the 1 s values therefore shows that it
			// uses the first position.
			foreach (var v in new[] { Tuple.Create(1001036u, 46.5), Tuple.Create(1001037u, 15.25), Tuple.Create(1000332u, 800.0),
				Tuple.Create(1000311u, 3.0), Tuple.Create(1000312u, -12.0), Tuple.Create(1001040u, 270.0), Tuple.Create(1000500u, 2400.0) })
				log.Value(v.Item1, v.Item2, 1000).Value(v.Item1, v.Item2 + 1, 2000);
			return TestLog.Open(log.Save(Path.Combine(dir, "flight_2024Mar05_14_30.log")));
		}

		[Fact]
		public void KmlHoldsTheFirstPositionAndFollowsTheAltOffset()
		{
			MainForm form = OpenFlight(dir);
			try
			{
				XElement model = XDocument.Load(kmlPath).Descendants(kml + "Model").Single();
				Assert.Equal(46.5, Number(model, "Location", "latitude"));
				Assert.Equal(15.25, Number(model, "Location", "longitude"));
				Assert.Equal(800, Number(model, "Location", "altitude"));
				// Heading 270 in the log comes out as 90, half a turn round, while pitch 3 and
				// roll -12 pass through as tilt and roll.
				Assert.Equal(90, Number(model, "Orientation", "heading"));
				Assert.Equal(3, Number(model, "Orientation", "tilt"));
				Assert.Equal(-12, Number(model, "Orientation", "roll"));

				// A tick of the running replay rewrites the KML once the offset changed.
				TestLog.Set(form, "googleEarthPath", viewer);
				// These fields are set directly instead of through the click handler, so no viewer
				// is started. The offset of -50 then takes the altitude from 800 to 750.
				TestLog.Set(form, "geTimerTicks", 12);
				TestLog.Set(form, "geLaunching", true);
				((NumericUpDownStatusItem)TestLog.Get(form, "statusItemAltOffset")).NumericUpDown.Value = -50;
				TestLog.Call(form, "timerGoogleEarth_Tick", null, null);
				model = XDocument.Load(kmlPath).Descendants(kml + "Model").Single();
				Assert.Equal(750, Number(model, "Location", "altitude"));
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void EnablingTheReplayStartsTheViewerNamedInGeCustomPathAndASecondClickEndsIt()
		{
			File.WriteAllText(Path.Combine(dir, "gecustompath.txt"), viewer);
			// The .kml class key is created before the click so the handler finds it.
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\.kml").Close();
			MainForm form = OpenFlight(dir);
			// Answers the BETA question with Yes.
			var answer = new System.Windows.Forms.Timer { Interval = 200 };
			// The timer fires on the UI thread while the modal dialog's loop runs and sets
			// DialogResult on every modal form, which closes it; the timer is stopped as soon as
			// the click returns.
			answer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
					if (open.Modal)
						open.DialogResult = DialogResult.Yes;
			};
			answer.Start();
			try
			{
				TestLog.Call(form, "statusLabelGoogleEarth_Click", null, EventArgs.Empty);
				answer.Stop();
				Assert.Equal(viewer, TestLog.Get(form, "googleEarthPath"));
				Assert.True(((System.Windows.Forms.Timer)TestLog.Get(form, "timerGoogleEarth")).Enabled);
				// The viewer starts asynchronously, so the test polls for up to 2 s (100 times 20
				// ms).
				for (int i = 0; i < 100 && Process.GetProcessesByName("googleearth").Length == 0; i++)
					Thread.Sleep(20);
				Assert.NotEmpty(Process.GetProcessesByName("googleearth"));

				// A second click ends the replay, and the 200 ms wait gives the process time to
				// exit before the check.
				TestLog.Call(form, "statusLabelGoogleEarth_Click", null, EventArgs.Empty);
				Thread.Sleep(200);
				Assert.Empty(Process.GetProcessesByName("googleearth"));
			}
			finally
			{
				answer.Stop();
				form.Close();
			}
		}
	}
}
