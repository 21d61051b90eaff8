// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's throws
// NotImplementedException in Chart.BeginInit, ChartAreas.Add, Series.Add and
// RecalculateAxesScale, and no package serves it. Only the members MainForm uses: a control
// that draws line series from the points it is given, with axes, a cursor line, a selection,
// zooming and a scroll bar for a zoomed X view. Other designer settings are kept as plain values.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Only FastLine exists here, while the library's SeriesChartType also has Line, Column, Point
	/// and many other chart types. This stub draws every series as a two-pixel polyline whatever
	/// ChartType holds.
	/// </summary>
	public enum SeriesChartType { FastLine }
	/// <summary>
	/// Only Auto and Time exist here; the library's ChartValueType also has numeric, Date, DateTime
	/// and String kinds.
	/// </summary>
	public enum ChartValueType { Auto, Time }
	public enum AxisType { Primary, Secondary }
	/// <summary>
	/// Only Auto and Seconds exist here; the library's enum also has Number, Milliseconds, Minutes,
	/// Hours, Days and larger units.
	/// </summary>
	public enum DateTimeIntervalType { Auto, Seconds }
	public enum Docking { Top, Right, Bottom, Left }
	public enum LegendStyle { Column, Row, Table }
	public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }

	public class ViewEventArgs : EventArgs
	{
		public ViewEventArgs(Axis axis, double newPosition)
		{
			Axis = axis;
			NewPosition = newPosition;
		}

		public Axis Axis { get; private set; }
		public double NewPosition { get; private set; }
	}

	public class ElementPosition
	{
		public ElementPosition()
		{
			Auto = true;
		}

		public bool Auto { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
	}

	public class LabelStyle
	{
		public string Format { get; set; }
		public double Interval { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public Font Font { get; set; }
	}

	public class Grid
	{
		public DateTimeIntervalType IntervalType { get; set; }
	}

	public class TickMark
	{
		public DateTimeIntervalType IntervalType { get; set; }
	}

	public class Title
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public Font Font { get; set; }
	}

	public class Legend
	{
		public string Name { get; set; }
		public StringAlignment Alignment { get; set; }
		public string DockedToChartArea { get; set; }
		public Docking Docking { get; set; }
		public LegendStyle LegendStyle { get; set; }
	}

	public class DataPoint
	{
		public DataPoint(double xValue, double yValue)
		{
			XValue = xValue;
			YValues = new double[] { yValue };
		}

		public double XValue { get; set; }
		public double[] YValues { get; set; }
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		public int AddXY(double xValue, double yValue)
		{
			Add(new DataPoint(xValue, yValue));
			return Count - 1;
		}
	}

	public class Series
	{
		public Series()
		{
			Points = new DataPointCollection();
		}

		public string Name { get; set; }
		public string ChartArea { get; set; }
		public string Legend { get; set; }
		public SeriesChartType ChartType { get; set; }
		public ChartValueType XValueType { get; set; }
		public AxisType YAxisType { get; set; }
		public DataPointCollection Points { get; private set; }
	}

	public class SeriesCollection : Collection<Series>
	{
		public Series Add(string name)
		{
			var series = new Series { Name = name };
			Add(series);
			return series;
		}
	}

	public class ChartAreaCollection : Collection<ChartArea>
	{
		private readonly Chart chart;

		internal ChartAreaCollection(Chart chart)
		{
			this.chart = chart;
		}

		protected override void InsertItem(int index, ChartArea item)
		{
			item.Chart = chart;
			base.InsertItem(index, item);
		}
	}

	public class AxisScaleView
	{
		private readonly Axis axis;
		private double zoomMin = double.NaN, zoomMax = double.NaN;

		internal AxisScaleView(Axis axis)
		{
			this.axis = axis;
		}

		public bool Zoomable { get; set; }
		public double MinSize { get; set; }
		public double SmallScrollMinSize { get; set; }
		public DateTimeIntervalType SmallScrollSizeType { get; set; }
		public DateTimeIntervalType SmallScrollMinSizeType { get; set; }

		public bool IsZoomed
		{
			get { return !double.IsNaN(zoomMin); }
		}

		public double ViewMinimum
		{
			get { return IsZoomed ? zoomMin : axis.ScaleMinimum; }
		}

		public double ViewMaximum
		{
			get { return IsZoomed ? zoomMax : axis.ScaleMaximum; }
		}

		/// <summary>
		/// Start of the view; setting it moves a zoomed view, keeping its size, inside the axis.
		/// </summary>
		public double Position
		{
			get { return ViewMinimum; }
			set
			{
				if (!IsZoomed || double.IsNaN(value))
					return;
				double size = zoomMax - zoomMin;
				zoomMin = Math.Max(axis.ScaleMinimum, Math.Min(value, axis.ScaleMaximum - size));
				zoomMax = zoomMin + size;
				axis.Changed();
			}
		}

		public void Zoom(double viewStart, double viewEnd)
		{
			zoomMin = Math.Min(viewStart, viewEnd);
			zoomMax = Math.Max(viewStart, viewEnd);
			axis.Changed();
		}

		public void ZoomReset()
		{
			zoomMin = zoomMax = double.NaN;
			axis.Changed();
		}
	}

	public class Axis
	{
		private readonly bool horizontal;

		internal Axis(ChartArea area, bool horizontal)
		{
			Area = area;
			this.horizontal = horizontal;
			Minimum = Maximum = double.NaN;
			ScaleMinimum = ScaleMaximum = double.NaN;
			IsStartedFromZero = true;
			LabelStyle = new LabelStyle();
			MinorGrid = new Grid();
			MinorTickMark = new TickMark();
			ScaleView = new AxisScaleView(this);
		}

		internal ChartArea Area { get; private set; }
		internal double ScaleMinimum { get; set; }
		internal double ScaleMaximum { get; set; }

		public double Minimum { get; set; }
		public double Maximum { get; set; }
		public string Title { get; set; }
		public TextOrientation TextOrientation { get; set; }
		public bool IsStartedFromZero { get; set; }
		public bool IsLabelAutoFit { get; set; }
		public float MaximumAutoSize { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public LabelStyle LabelStyle { get; private set; }
		public Grid MinorGrid { get; private set; }
		public TickMark MinorTickMark { get; private set; }
		public AxisScaleView ScaleView { get; private set; }

		public double PixelPositionToValue(double position)
		{
			RectangleF plot = Area.PlotRectangle();
			double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
			if (horizontal)
				return min + (position - plot.Left) / plot.Width * (max - min);
			return min + (plot.Bottom - position) / plot.Height * (max - min);
		}

		public double ValueToPixelPosition(double value)
		{
			return ValueToPixel(value, ScaleView.ViewMinimum, ScaleView.ViewMaximum);
		}

		internal double ValueToPixel(double value, double min, double max)
		{
			RectangleF plot = Area.PlotRectangle();
			if (horizontal)
				return plot.Left + (value - min) / (max - min) * plot.Width;
			return plot.Bottom - (value - min) / (max - min) * plot.Height;
		}

		internal string FormatLabel(double value)
		{
			string format = LabelStyle.Format ?? "";
			if (format.StartsWith("{") && format.EndsWith("}"))
				format = format.Substring(1, format.Length - 2);
			if (horizontal && Area.IsTimeAxis())
				return DateTime.FromOADate(value).ToString(format == "" ? "HH:mm:ss" : format, CultureInfo.InvariantCulture);
			return value.ToString(format == "" ? "G4" : format, CultureInfo.CurrentCulture);
		}

		internal void Changed()
		{
			if (Area.Chart != null)
				Area.Chart.ViewChanged();
		}
	}

	public class Cursor
	{
		private readonly ChartArea area;
		private double position = double.NaN, selectionStart = double.NaN, selectionEnd = double.NaN;

		internal Cursor(ChartArea area)
		{
			this.area = area;
		}

		public double Interval { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		/// <summary>
		/// Interval, IntervalType, IsUserEnabled and AutoScroll are only stored here: a click never
		/// moves Position and no value is rounded to Interval. The library's cursor follows clicks
		/// when IsUserEnabled is set and snaps to Interval.
		/// </summary>
		public bool IsUserEnabled { get; set; }
		public bool IsUserSelectionEnabled { get; set; }
		public bool AutoScroll { get; set; }

		public double Position
		{
			get { return position; }
			set { position = value; Invalidate(); }
		}

		public double SelectionStart
		{
			get { return selectionStart; }
			set { selectionStart = value; Invalidate(); }
		}

		public double SelectionEnd
		{
			get { return selectionEnd; }
			set { selectionEnd = value; Invalidate(); }
		}

		private void Invalidate()
		{
			if (area.Chart != null)
				area.Chart.Invalidate();
		}
	}

	public class ChartArea
	{
		public ChartArea()
		{
			AxisX = new Axis(this, true);
			AxisY = new Axis(this, false);
			AxisY2 = new Axis(this, false);
			CursorX = new Cursor(this);
			CursorY = new Cursor(this);
			Position = new ElementPosition();
			InnerPlotPosition = new ElementPosition();
		}

		internal Chart Chart { get; set; }

		public string Name { get; set; }
		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }
		public Axis AxisY2 { get; private set; }
		public Cursor CursorX { get; private set; }
		public Cursor CursorY { get; private set; }
		public ElementPosition Position { get; private set; }
		public ElementPosition InnerPlotPosition { get; private set; }

		/// <summary>
		/// Sets each axis scale to its Minimum/Maximum, or, where those are NaN, to the data range
		/// of the series drawn against it.
		/// </summary>
		public void RecalculateAxesScale()
		{
			// The scale here is the exact data range, widened only to take in zero on Y axes with
			// IsStartedFromZero, or by 1 each way when minimum equals maximum. The library also
			// rounds the scale outward to interval values.
			double xMin, xMax, yMin, yMax;
			DataRange(null, out xMin, out xMax, out yMin, out yMax);
			SetScale(AxisX, xMin, xMax);
			DataRange(AxisType.Primary, out xMin, out xMax, out yMin, out yMax);
			SetScale(AxisY, yMin, yMax);
			DataRange(AxisType.Secondary, out xMin, out xMax, out yMin, out yMax);
			SetScale(AxisY2, yMin, yMax);
			if (Chart != null)
				Chart.ViewChanged();
		}

		private void SetScale(Axis axis, double dataMin, double dataMax)
		{
			if (axis.IsStartedFromZero && axis != AxisX && !double.IsNaN(dataMin))
			{
				dataMin = Math.Min(dataMin, 0);
				dataMax = Math.Max(dataMax, 0);
			}
			double min = double.IsNaN(axis.Minimum) ? dataMin : axis.Minimum;
			double max = double.IsNaN(axis.Maximum) ? dataMax : axis.Maximum;
			if (min == max)
			{
				min -= 1;
				max += 1;
			}
			axis.ScaleMinimum = min;
			axis.ScaleMaximum = max;
		}

		internal void DataRange(AxisType? yAxis, out double xMin, out double xMax, out double yMin, out double yMax)
		{
			xMin = yMin = double.MaxValue;
			xMax = yMax = double.MinValue;
			foreach (Series s in Series())
			{
				if (yAxis.HasValue && s.YAxisType != yAxis.Value)
					continue;
				foreach (DataPoint p in s.Points)
				{
					xMin = Math.Min(xMin, p.XValue);
					xMax = Math.Max(xMax, p.XValue);
					yMin = Math.Min(yMin, p.YValues[0]);
					yMax = Math.Max(yMax, p.YValues[0]);
				}
			}
			if (xMin > xMax)
				xMin = xMax = yMin = yMax = double.NaN;
		}

		internal IEnumerable<Series> Series()
		{
			if (Chart == null)
				yield break;
			foreach (Series s in Chart.Series)
				if (s.ChartArea == null || s.ChartArea == Name || Chart.ChartAreas.Count == 1)
					yield return s;
		}

		internal bool IsTimeAxis()
		{
			foreach (Series s in Series())
				if (s.XValueType == ChartValueType.Time)
					return true;
			return !string.IsNullOrEmpty(AxisX.LabelStyle.Format) && AxisX.LabelStyle.Format.Contains("HH");
		}

		/// <summary>
		/// The plot rectangle in pixels: InnerPlotPosition in percent of the chart.
		/// </summary>
		internal RectangleF PlotRectangle()
		{
			Size size = Chart != null ? Chart.ClientSize : new Size(100, 100);
			ElementPosition p = InnerPlotPosition;
			if (p.Auto)
				return new RectangleF(size.Width * 0.08f, size.Height * 0.1f, size.Width * 0.9f, size.Height * 0.8f);
			return new RectangleF(p.X * size.Width / 100, p.Y * size.Height / 100, p.Width * size.Width / 100, p.Height * size.Height / 100);
		}
	}

	public class Chart : Control, ISupportInitialize
	{
		private static readonly Color[] palette =
		{
			Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
			Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105),
			Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75)
		};

		private readonly HScrollBar scrollBar = new HScrollBar();
		private bool selecting;

		public event EventHandler<ViewEventArgs> AxisViewChanged;

		public Chart()
		{
			ChartAreas = new ChartAreaCollection(this);
			Legends = new Collection<Legend>();
			Series = new SeriesCollection();
			Titles = new Collection<Title>();
			BackColor = Color.White;
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			scrollBar.Visible = false;
			scrollBar.Maximum = 1000;
			scrollBar.Scroll += ScrollBar_Scroll;
			Controls.Add(scrollBar);
		}

		/// <summary>
		/// Kept as a plain value: Mono's FlowLayoutPanel gives Left|Right-anchored controls a zero
		/// width when no unanchored one is visible, where Windows stretches them to the column.
		/// </summary>
		public new AnchorStyles Anchor { get; set; }

		public ChartAreaCollection ChartAreas { get; private set; }
		public Collection<Legend> Legends { get; private set; }
		public SeriesCollection Series { get; private set; }
		public Collection<Title> Titles { get; private set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private Axis AxisX
		{
			get { return ChartAreas.Count > 0 ? ChartAreas[0].AxisX : null; }
		}

		/// <summary>
		/// Shows the scroll bar while the X view is zoomed, at the view's place, and repaints.
		/// </summary>
		internal void ViewChanged()
		{
			Axis axis = AxisX;
			if (axis != null)
			{
				RectangleF plot = ChartAreas[0].PlotRectangle();
				double range = axis.ScaleMaximum - axis.ScaleMinimum;
				double size = axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum;
				bool show = axis.ScaleView.IsZoomed && size < range;
				if (show)
				{
					scrollBar.Bounds = new Rectangle((int)plot.Left, (int)plot.Bottom - 14, (int)plot.Width, 14);
					scrollBar.LargeChange = Math.Max(1, (int)(1000 * size / range));
					double free = range - size;
					int value = free > 0 ? (int)((axis.ScaleView.ViewMinimum - axis.ScaleMinimum) / free * (1001 - scrollBar.LargeChange)) : 0;
					scrollBar.Value = Math.Max(0, Math.Min(value, 1001 - scrollBar.LargeChange));
				}
				scrollBar.Visible = show;
			}
			Invalidate();
		}

		private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			Axis axis = AxisX;
			double free = axis.ScaleMaximum - axis.ScaleMinimum - (axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum);
			axis.ScaleView.Position = axis.ScaleMinimum + free * e.NewValue / Math.Max(1, 1001 - scrollBar.LargeChange);
			if (AxisViewChanged != null)
				AxisViewChanged(this, new ViewEventArgs(axis, axis.ScaleView.Position));
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ViewChanged();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && ChartAreas.Count > 0 && ChartAreas[0].CursorX.IsUserSelectionEnabled)
			{
				double value = AxisX.PixelPositionToValue(e.X);
				ChartAreas[0].CursorX.SelectionStart = value;
				ChartAreas[0].CursorX.SelectionEnd = value;
				selecting = true;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (selecting && e.Button == MouseButtons.Left)
			{
				double value = AxisX.PixelPositionToValue(e.X);
				value = Math.Max(AxisX.ScaleView.ViewMinimum, Math.Min(AxisX.ScaleView.ViewMaximum, value));
				ChartAreas[0].CursorX.SelectionEnd = value;
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Releasing the button only ends the drag, so the selection stays and nothing zooms.
			// The library zooms to a user selection when the axis ScaleView is Zoomable and raises
			// SelectionRangeChanged.
			selecting = false;
			base.OnMouseUp(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// As on Windows, the wheel comes with HandledMouseEventArgs.
			base.OnMouseWheel(e as HandledMouseEventArgs ?? new HandledMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			if (ChartAreas.Count == 0)
				return;
			// Only the first chart area is drawn here, while the library draws every area in
			// ChartAreas.
			ChartArea area = ChartAreas[0];
			RectangleF plot = area.PlotRectangle();
			Axis x = area.AxisX, y = area.AxisY;
			double xMin = x.ScaleView.ViewMinimum, xMax = x.ScaleView.ViewMaximum;
			double yMin = y.ScaleView.ViewMinimum, yMax = y.ScaleView.ViewMaximum;
			bool hasScale = !double.IsNaN(xMin) && !double.IsNaN(yMin) && xMax > xMin && yMax > yMin;

			g.FillRectangle(Brushes.White, plot);
			g.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width - 1, plot.Height - 1);

			if (hasScale)
			{
				var state = g.Save();
				g.SetClip(plot);
				if (!double.IsNaN(area.CursorX.SelectionStart) && !double.IsNaN(area.CursorX.SelectionEnd))
				{
					float s1 = (float)x.ValueToPixel(area.CursorX.SelectionStart, xMin, xMax);
					float s2 = (float)x.ValueToPixel(area.CursorX.SelectionEnd, xMin, xMax);
					using (var brush = new SolidBrush(Color.FromArgb(80, Color.Gray)))
						g.FillRectangle(brush, Math.Min(s1, s2), plot.Top, Math.Abs(s2 - s1), plot.Height);
				}
				int index = 0;
				foreach (Series s in area.Series())
				{
					Axis axis = s.YAxisType == AxisType.Secondary ? area.AxisY2 : y;
					DrawSeries(g, s, x, axis, xMin, xMax, axis.ScaleView.ViewMinimum, axis.ScaleView.ViewMaximum, palette[index++ % palette.Length]);
				}
				if (!double.IsNaN(area.CursorX.Position))
				{
					float cx = (float)x.ValueToPixel(area.CursorX.Position, xMin, xMax);
					g.DrawLine(Pens.Red, cx, plot.Top, cx, plot.Bottom);
				}
				g.Restore(state);
				DrawLabels(g, plot, x, y, xMin, xMax, yMin, yMax);
				Axis y2 = area.AxisY2;
				if (!double.IsNaN(y2.ScaleMinimum))
					DrawSecondaryLabels(g, plot, y2, y2.ScaleView.ViewMinimum, y2.ScaleView.ViewMaximum);
			}
			DrawTitleAndLegend(g, plot, area);
		}

		private static void DrawSeries(Graphics g, Series s, Axis x, Axis y, double xMin, double xMax, double yMin, double yMax, Color color)
		{
			var points = new List<PointF>(s.Points.Count);
			foreach (DataPoint p in s.Points)
				points.Add(new PointF((float)x.ValueToPixel(p.XValue, xMin, xMax), (float)y.ValueToPixel(p.YValues[0], yMin, yMax)));
			using (var pen = new Pen(color, 2))
			{
				if (points.Count > 1)
					g.DrawLines(pen, points.ToArray());
				else if (points.Count == 1)
					g.FillRectangle(pen.Brush, points[0].X - 2, points[0].Y - 2, 4, 4);
			}
		}

		private void DrawLabels(Graphics g, RectangleF plot, Axis x, Axis y, double xMin, double xMax, double yMin, double yMax)
		{
			Font font = y.LabelStyle.Font ?? Font;
			var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
			// Five fixed Y labels and one X label per 120 pixels are drawn, ignoring
			// LabelStyle.Interval and IntervalType, which the library uses to space its labels.
			for (int i = 0; i <= 4; i++)
			{
				double value = yMin + (yMax - yMin) * i / 4;
				float py = (float)y.ValueToPixel(value, yMin, yMax);
				g.DrawLine(Pens.Gainsboro, plot.Left, py, plot.Right, py);
				g.DrawString(y.FormatLabel(value), font, Brushes.Black, plot.Left - 3, py, right);
			}
			int count = Math.Max(1, (int)(plot.Width / 120));
			var center = new StringFormat { Alignment = StringAlignment.Center };
			for (int i = 0; i <= count; i++)
			{
				double value = xMin + (xMax - xMin) * i / count;
				float px = (float)x.ValueToPixel(value, xMin, xMax);
				g.DrawLine(Pens.Gray, px, plot.Bottom, px, plot.Bottom + 3);
				g.DrawString(x.FormatLabel(value), Font, Brushes.Black, Math.Max(plot.Left + 20, Math.Min(px, plot.Right - 25)), plot.Bottom + 1, center);
			}
			if (!string.IsNullOrEmpty(y.Title))
			{
				var state = g.Save();
				g.TranslateTransform(2, plot.Top + plot.Height / 2);
				g.RotateTransform(-90);
				g.DrawString(y.Title, Font, Brushes.Black, 0, 0, new StringFormat { Alignment = StringAlignment.Center });
				g.Restore(state);
			}
		}

		private void DrawSecondaryLabels(Graphics g, RectangleF plot, Axis y2, double min, double max)
		{
			var left = new StringFormat { LineAlignment = StringAlignment.Center };
			for (int i = 0; i <= 4; i++)
			{
				double value = min + (max - min) * i / 4;
				g.DrawString(y2.FormatLabel(value), Font, Brushes.Black, plot.Right + 2, (float)y2.ValueToPixel(value, min, max), left);
			}
			if (!string.IsNullOrEmpty(y2.Title))
			{
				var state = g.Save();
				g.TranslateTransform(ClientSize.Width - 2, plot.Top + plot.Height / 2);
				g.RotateTransform(90);
				g.DrawString(y2.Title, Font, Brushes.Black, 0, 0, new StringFormat { Alignment = StringAlignment.Center });
				g.Restore(state);
			}
		}

		private void DrawTitleAndLegend(Graphics g, RectangleF plot, ChartArea area)
		{
			// Every title is drawn centred just inside the top of the plot, all at the same point,
			// while the library stacks titles outside the plot area.
			foreach (Title title in Titles)
				g.DrawString(title.Text, title.Font ?? Font, Brushes.Black, plot.Left + plot.Width / 2, plot.Top + 2, new StringFormat { Alignment = StringAlignment.Center });
			// Legend Docking, Alignment and LegendStyle are ignored here: entries run right to
			// left along the top of the plot, while the library places the legend by those
			// settings.
			if (Legends.Count == 0)
				return;
			float lx = plot.Right - 8;
			var series = new List<Series>(area.Series());
			for (int i = series.Count - 1; i >= 0; i--)
			{
				SizeF size = g.MeasureString(series[i].Name, Font);
				lx -= size.Width;
				g.DrawString(series[i].Name, Font, Brushes.Black, lx, plot.Top + 4);
				lx -= 14;
				using (var brush = new SolidBrush(palette[i % palette.Length]))
					g.FillRectangle(brush, lx, plot.Top + 6, 10, 10);
				lx -= 8;
			}
		}
	}
}
