/*
 * Drives MainForm end to end through logs built with TestLog in a fresh temporary folder for each
 * test. Each test opens a log, reads charts, labels and fields back by member name through
 * TestLog.Get, or calls private handlers by name through TestLog.Call, and closes the form in a
 * finally block. The checks cover unit conversion, hiding charts with no data, extracting and
 * cleaning up .lxlog files, syncing cursor, zoom and selection across charts, payload length
 * rules, where the start time comes from, and the binary search helper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace eCopilotCANLogAnalyzer.Tests
{
	public class ChartsTests : IDisposable
	{
		/// <summary>
		/// The name is unique per instance, and xUnit builds a new instance for each test, so no
		/// two tests share a folder.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "charts-" + Guid.NewGuid().ToString("N"));

		public ChartsTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			// The recursive delete removes every log and every extracted copy a test left behind.
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Fetches a chart control from the form by its field name; the cast fails if that field
		/// holds something else.
		/// </summary>
		private static Chart Chart(MainForm form, string name)
		{
			return (Chart)TestLog.Get(form, name);
		}

		[Fact]
		public void OpenLogPlotsReceivedValuesInConvertedUnitsAndHidesAbsentCharts()
		{
			// 2024-03-05 14:30:00 as a day count, 5 s into the bus clock.
			double day = 45356 + (14 * 3600 + 30 * 60) / 86400.0;
			// Message 900 carries the day count at bus time 5000 ms, and later samples are placed
			// relative to it, so the RPM sample at 6000 ms lands one second after 14:30:00. The
			// sending frame at 6050 ms is not plotted, which leaves two RPM points. The value
			// 373.15 on 1000540 shows as 212 on the CHT chart, as Kelvin to Fahrenheit gives (100
			// °C).
			string path = new TestLog()
				.Value(900, day, 5000)
				.Value(1000500, 2400, 6000)
				.Value(1000500, 99999, 6050, sending: true)
				.Value(1000540, 373.15, 6100)
				.Value(1000500, 2500, 7000)
				.Save(Path.Combine(dir, "a.log"));

			MainForm form = TestLog.Open(path);
			try
			{
				Chart rpm = Chart(form, "chartRPM");
				Assert.True(rpm.Visible);
				Assert.Equal(2, rpm.Series[0].Points.Count);
				Assert.Equal(2400, rpm.Series[0].Points[0].YValues[0]);
				// X values are OLE Automation dates, and the 5 ms window allows for rounding in
				// the day fraction.
				Assert.InRange((DateTime.FromOADate(rpm.Series[0].Points[0].XValue) - new DateTime(2024, 3, 5, 14, 30, 1)).TotalMilliseconds, -5, 5);
				Assert.Equal(212, Chart(form, "chartCHT").Series[0].Points[0].YValues[0], 6);
				// The log has no EGT or wind ids, so those charts must be hidden rather than shown
				// empty.
				Assert.False(Chart(form, "chartEGT").Visible);
				Assert.False(Chart(form, "chartWind").Visible);
			}
			finally
			{
				form.Close();
			}
		}
			[Fact]
		public void OpenLxlogExtractsToTheCurrentFolderAndDeletesTheCopy()
		{
			// The log is zipped as flight.lxlog and then moved away, so the only flight.log the
			// form can read is the copy it extracts itself.
			string log = new TestLog().Value(1000524, 25.5, 1000).Value(1000524, 26, 2000).Save(Path.Combine(dir, "flight.log"));
			string lxlog = Path.Combine(dir, "flight.lxlog");
			using (ZipArchive zip = ZipFile.Open(lxlog, ZipArchiveMode.Create))
				zip.CreateEntryFromFile(log, "flight.log");
			string other = Path.Combine(dir, "other.log");
			File.Move(log, other);
			// Extraction goes to the current directory, so the test points it at an empty work
			// folder and restores the old one in finally. An empty work folder after opening shows
			// that the extracted copy was deleted.
			string work = Path.Combine(dir, "work");
			Directory.CreateDirectory(work);
			string cwd = Environment.CurrentDirectory;
			Environment.CurrentDirectory = work;
			MainForm form = null;
			try
			{
				form = TestLog.Open(lxlog);
				Chart fuel = Chart(form, "chartFUELF");
				Assert.True(fuel.Visible);
				// The 1000524 values reach the fuel flow chart unchanged, so no unit conversion
				// applies to them.
				Assert.Equal(new[] { 25.5, 26 }, new[] { fuel.Series[0].Points[0].YValues[0], fuel.Series[0].Points[1].YValues[0] });
				Assert.Empty(Directory.GetFiles(work));
				// A .log opened afterwards is the user's own and stays.
				TestLog.Open(other, form);
				Assert.True(File.Exists(other));

				// Chosen while a long .lxlog is read, it only cancels that read, whose copy is
				// still deleted.
				var big = new TestLog();
				// 200000 samples make the read long enough that the next Open, issued with wait:
				// false on this one, arrives while the read is still running.
				for (int t = 0; t < 200000; t++)
					big.Value(1000524, 25, t);
				string bigLxlog = Path.Combine(dir, "big.lxlog");
				using (ZipArchive zip = ZipFile.Open(bigLxlog, ZipArchiveMode.Create))
					zip.CreateEntryFromFile(big.Save(Path.Combine(dir, "big.log")), "big.log");
				TestLog.Open(bigLxlog, form, wait: false);
				TestLog.Open(other, form);
				Assert.Empty(Directory.GetFiles(work));
				Assert.True(File.Exists(other));
			}
			finally
			{
				Environment.CurrentDirectory = cwd;
				if (form != null) form.Close();
			}
		}

		[Fact]
		public void MovingOverAChartMovesEveryCursorAndFillsTheValuesPanel()
		{
			// There is no message 900 here, so the start 14:30 comes from the file name. Samples
			// sit at 1 s and 61 s, and the cursor goes to 30 s, between them.
			string path = new TestLog()
				.Value(1000500, 2400, 1000).Value(1000536, 400, 1000)
				.Value(1000500, 2600, 61000).Value(1000536, 383.15, 61000)
				.Save(Path.Combine(dir, "flight_2024Mar05_14_30.log"));
			MainForm form = TestLog.Open(path);
			try
			{
				Chart rpm = Chart(form, "chartRPM"), oil = Chart(form, "chartOILT");
				// The pixel for 14:30:30 is taken from the RPM chart's own axis, so the move does
				// not depend on the chart's size.
				int x = (int)rpm.ChartAreas[0].AxisX.ValueToPixelPosition(new DateTime(2024, 3, 5, 14, 30, 30).ToOADate());
				var move = new MouseEventArgs(MouseButtons.None, 0, x, rpm.Height / 2, 0);
				TestLog.Call(form, "chart_MouseMove", rpm, move);
				// The asserts below are checked only after this pair of moves: the first move, a
				// 450 ms pause, then a second move one pixel further.
				System.Threading.Thread.Sleep(450);
				TestLog.Call(form, "chart_MouseMove", rpm, new MouseEventArgs(MouseButtons.None, 0, x + 1, rpm.Height / 2, 0));

				double cursor = rpm.ChartAreas[0].CursorX.Position;
				// A move over the RPM chart must set the cursor on every chart, oil temperature
				// included, to the same X value.
				Assert.Equal(cursor, oil.ChartAreas[0].CursorX.Position);
				Assert.InRange(DateTime.FromOADate(cursor), new DateTime(2024, 3, 5, 14, 30, 29), new DateTime(2024, 3, 5, 14, 30, 31));
				object values = TestLog.Get(form, "valuesForm");
				// The panel shows the 1 s sample, not the 61 s one: RPM 2400, and oil 400 as 260
				// °F (400 K is 126.85 °C, which is 260.33 °F, rounded). CHT1 has no data and shows
				// a dash.
				Assert.Equal("RPM: 2400", ((Label)TestLog.Get(values, "labelRPM")).Text);
				Assert.Equal("Oil T: 260 °F", ((Label)TestLog.Get(values, "labelOilT")).Text);
				Assert.Equal("CHT1: -", ((Label)TestLog.Get(values, "labelCHT1")).Text);
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void WheelZoomsOneChartAndScrollingOrClickingSyncsAllCharts()
		{
			var log = new TestLog();
			// 61 samples per chart, one a second, give both axes a real range to zoom.
			for (int t = 0; t <= 60; t++)
				log.Value(1000500, 2000 + t * 10, t * 1000).Value(1000524, 20 + t, t * 1000);
			string path = log.Save(Path.Combine(dir, "z.log"));
			MainForm form = TestLog.Open(path);
			try
			{
				// Reopened, the charts still zoom once a wheel step.
				TestLog.Open(path, form);
				Chart rpm = Chart(form, "chartRPM"), fuel = Chart(form, "chartFUELF");
				Axis y = rpm.ChartAreas[0].AxisY;
				double range = y.ScaleView.ViewMaximum - y.ScaleView.ViewMinimum;
				// A wheel delta of 120 (one notch) halves the visible Y range of this chart only,
				// so fuel flow stays unzoomed. The delta of -120 below undoes the step completely.
				TestLog.Call(rpm, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 300, rpm.Height / 2, 120));
				Assert.Equal(range / 2, y.ScaleView.ViewMaximum - y.ScaleView.ViewMinimum, 6);
				Assert.False(fuel.ChartAreas[0].AxisY.ScaleView.IsZoomed);
				TestLog.Call(rpm, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 300, rpm.Height / 2, -120));
				Assert.False(y.ScaleView.IsZoomed);

				// Both X views are narrowed to 0.0001 day (about 8.6 s) so there is room to
				// scroll. Moving RPM's position and raising AxisViewChanged must then carry the
				// same position to the fuel chart.
				foreach (Chart c in new[] { rpm, fuel })
					c.ChartAreas[0].AxisX.ScaleView.Zoom(c.ChartAreas[0].AxisX.ScaleView.ViewMinimum, c.ChartAreas[0].AxisX.ScaleView.ViewMinimum + 0.0001);
				rpm.ChartAreas[0].AxisX.ScaleView.Position += 0.0001;
				TestLog.Call(form, "chart_AxisViewChanged", rpm, new ViewEventArgs(rpm.ChartAreas[0].AxisX, 0));
				Assert.Equal(rpm.ChartAreas[0].AxisX.ScaleView.Position, fuel.ChartAreas[0].AxisX.ScaleView.Position);

				// The fuel chart starts with a different selection; a click on RPM copies RPM's
				// selection, a single point at 5, to the other charts.
				fuel.ChartAreas[0].CursorX.SelectionStart = 1;
				fuel.ChartAreas[0].CursorX.SelectionEnd = 2;
				rpm.ChartAreas[0].CursorX.SelectionStart = rpm.ChartAreas[0].CursorX.SelectionEnd = 5;
				TestLog.Call(form, "chart_MouseClick", rpm, new MouseEventArgs(MouseButtons.Left, 1, 300, 50, 0));
				Assert.Equal(5, fuel.ChartAreas[0].CursorX.SelectionStart);
				Assert.Equal(5, fuel.ChartAreas[0].CursorX.SelectionEnd);
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void PayloadLengthRulesKeepThe810ByteAndSplit302ByNode()
		{
			// Each payload length is kept or dropped by a rule. One byte on 810 plots as 3. One
			// byte on fuel flow and five bytes on 1000930 are dropped, so those charts stay
			// hidden. A four-byte float on 112 gives 1.5.
			var log = new TestLog()
				.Frame(TestLog.O2MId(810), new byte[] { 3 }, 1000)
				.Frame(TestLog.O2MId(1000524), new byte[] { 3 }, 1000)
				.Frame(TestLog.O2MId(1000930), new byte[] { 1, 2, 3, 4, 5 }, 1000)
				.Frame(TestLog.O2MId(112), BitConverter.GetBytes(1.5f), 1000);
			// Node 7 sends at even i and node 9 at odd i, each with angle 12.5 + i. The first
			// plotted points are therefore i = 4 (16.5, node 7, elevator) and i = 5 (17.5, node 9,
			// aileron).
			for (int i = 0; i < 6; i++)
			{
				var payload = new List<byte>(BitConverter.GetBytes((ushort)(i % 2 == 0 ? 7 : 9)));
				payload.AddRange(BitConverter.GetBytes(12.5f + i));
				log.Frame(TestLog.O2MId(302), payload.ToArray(), 1000 + i * 100);
			}
			MainForm form = TestLog.Open(log.Save(Path.Combine(dir, "p.log")));
			try
			{
				Assert.Equal(3, Chart(form, "chartEFISDispNum").Series[0].Points[0].YValues[0]);
				Assert.False(Chart(form, "chartFUELF").Visible);
				Assert.False(Chart(form, "chartCurrent").Visible);
				Assert.Equal(1.5, Chart(form, "chartGforce").Series[0].Points[0].YValues[0]);
				// The first four samples only find the lowest node (7): its angles are pitch, the rest roll.
				Assert.Equal(16.5, Chart(form, "chartElevator").Series[0].Points[0].YValues[0], 3);
				Assert.Equal(17.5, Chart(form, "chartAileron").Series[0].Points[0].YValues[0], 3);
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void StartTimeComesFromMessage900ElseFromTheFileName()
		{
			// Both logs hold one RPM sample at 2 s and no message 900. Only the first file name
			// carries a start time, so its point is 08:15:02; the plain name falls back to the
			// Unix epoch plus 2 s.
			string named = new TestLog().Value(1000500, 2400, 2000).Save(Path.Combine(dir, "flight_2023Jul09_08_15.log"));
			string plain = new TestLog().Value(1000500, 2400, 2000).Save(Path.Combine(dir, "plain.log"));
			MainForm form = TestLog.Open(named);
			try
			{
				Func<DateTime> first = () => DateTime.FromOADate(Chart(form, "chartRPM").Series[0].Points[0].XValue);
				Assert.Equal(new DateTime(2023, 7, 9, 8, 15, 2), first());
				// Reopening in the same form must replace the old start time, not keep it.
				TestLog.Open(plain, form);
				Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 2), first());
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void BinarySearchGivesTheIndexOrTheComplementOfTheInsertionPoint()
		{
			var list = new[] { 10.0, 20.0, 30.0 };
			// The comparer returns the sign of key minus item. A miss returns the bitwise
			// complement of where the key would go: 25 sits between 20 and 30 and gives ~2, a key
			// below all gives ~0, and one above all gives ~3, the list length.
			Func<double, double, int> cmp = (key, item) => Math.Sign(key - item);
			Assert.Equal(1, BinarySearch.BinarySearchFun(list, 20.0, cmp));
			Assert.Equal(~2, BinarySearch.BinarySearchFun(list, 25.0, cmp));
			Assert.Equal(~0, BinarySearch.BinarySearchFun(list, 5.0, cmp));
			Assert.Equal(~3, BinarySearch.BinarySearchFun(list, 35.0, cmp));
		}
	}
}
