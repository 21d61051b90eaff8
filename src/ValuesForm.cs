/*
 * Fills a column of labels with one snapshot of engine and flight readings, each built from a
 * caption, a number format and a unit. The constructor gathers the six CHT and six EGT labels into
 * arrays so SetData can fill them by index. It then shows every reading as empty. SetData rewrites
 * every label on each call, so callers pass a full snapshot each time.
 */
using System;
using System.Windows.Forms;

namespace eCopilotCANLogAnalyzer
{
	/// <summary>
	/// Values panel: the readouts at the chart cursor, in the units of MainForm's tooltips. A
	/// value equal to NODATA (hidden chart or unused slot) shows as a dash.
	/// </summary>
	public partial class ValuesForm : Form
	{
		/// <summary>
		/// Format compares after widening to double, so an int or float argument of exactly -16384
		/// also counts as missing.
		/// </summary>
		private const int NODATA = -16384;
		private readonly Label[] chtLabels;
		private readonly Label[] egtLabels;

		public ValuesForm()
		{
			InitializeComponent();
			chtLabels = new Label[] { labelCHT1, labelCHT2, labelCHT3, labelCHT4, labelCHT5, labelCHT6 };
			egtLabels = new Label[] { labelEGT1, labelEGT2, labelEGT3, labelEGT4, labelEGT5, labelEGT6 };
			// DateTime.MinValue for the time and NODATA everywhere else make every label start out
			// as a dash.
			SetData(DateTime.MinValue, NODATA, NODATA, NODATA, NODATA, NODATA, NODATA, NODATA, NODATA,
				new int[] { NODATA, NODATA, NODATA, NODATA, NODATA, NODATA },
				new int[] { NODATA, NODATA, NODATA, NODATA, NODATA, NODATA }, NODATA, NODATA, NODATA, NODATA);
		}

		/// <summary>
		/// cht and egt need at least six entries each, or the loops throw IndexOutOfRangeException;
		/// any extra entries are ignored.
		/// </summary>
		public void SetData(DateTime time, int rpm, int oilT, float oilP, float fuelP, float map, float fuelF,
			float lambda, float afr, int[] cht, int[] egt, float gForce, float windSpeed, int windDirection, float groundSpeed)
		{
			// HH gives 24-hour time with milliseconds, for example "Time: 14:03:09.250".
			labelTime.Text = "Time: " + (time == DateTime.MinValue ? "-" : time.ToString("HH:mm:ss.fff"));
			labelRPM.Text = Format("RPM", rpm, "0", "");
			labelOilT.Text = Format("Oil T", oilT, "0", " °F");
			labelOilP.Text = Format("Oil P", oilP, "N2", " psi");
			labelFuelP.Text = Format("Fuel P", fuelP, "N2", " psi");
			labelMAP.Text = Format("MAP", map, "N2", " inHg");
			labelFuelF.Text = Format("Fuel flow", fuelF, "N2", " l/h");
			labelLambda.Text = Format("Lambda", lambda, "N2", "");
			labelAFR.Text = Format("AFR", afr, "N2", "");
			for (int i = 0; i < chtLabels.Length; i++)
				chtLabels[i].Text = Format("CHT" + (i + 1), cht[i], "0", " °F");
			for (int i = 0; i < egtLabels.Length; i++)
				egtLabels[i].Text = Format("EGT" + (i + 1), egt[i], "0", " °F");
			labelGForce.Text = Format("G", gForce, "N2", "");
			labelWindSpeed.Text = Format("Wind speed", windSpeed, "N1", " m/s");
			labelWindDirection.Text = Format("Wind direction", windDirection, "0", "°");
			labelGroundSpeed.Text = Format("Ground speed", groundSpeed, "N1", " kts");
		}

		/// <summary>
		/// Example: caption "Oil P", value 42.5, format "N2" and unit " psi" give "Oil P: 42.50
		/// psi". ToString uses the current culture, so the decimal separator can differ.
		/// </summary>
		private static string Format(string caption, double value, string format, string unit)
		{
			if (value == NODATA)
				return caption + ": -";
			return caption + ": " + value.ToString(format) + unit;
		}
	}
}
