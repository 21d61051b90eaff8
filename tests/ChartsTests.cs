using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace eCopilotCANLogAnalyzer.Tests
{
	public class ChartsTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "charts-" + Guid.NewGuid().ToString("N"));

		public ChartsTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		private static Chart Chart(MainForm form, string name)
		{
			return (Chart)TestLog.Get(form, name);
		}

		[Fact]
		public void OpenLogPlotsReceivedValuesInConvertedUnitsAndHidesAbsentCharts()
		{
			// 2024-03-05 14:30:00 as a day count, 5 s into the bus clock.
			double day = 45356 + (14 * 3600 + 30 * 60) / 86400.0;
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
				Assert.InRange((DateTime.FromOADate(rpm.Series[0].Points[0].XValue) - new DateTime(2024, 3, 5, 14, 30, 1)).TotalMilliseconds, -5, 5);
				Assert.Equal(212, Chart(form, "chartCHT").Series[0].Points[0].YValues[0], 6);
				Assert.False(Chart(form, "chartEGT").Visible);
				Assert.False(Chart(form, "chartWind").Visible);
			}
			finally
			{
				form.Close();
			}
		}
	}
}
