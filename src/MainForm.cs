/*
 * Loads a CAN log on a background thread, keeps its priority-3 messages as timestamped numeric
 * samples grouped by message id, and plots chosen ids as stacked charts that share one time axis.
 * Picking a file resets the shared state (a .lxlog is extracted first) and starts bgWorker. DoWork
 * fills statistics and timeOffsetMs; RunWorkerCompleted then sets isReady, settles the time base
 * and calls PaintStatistics, which builds each chart and hides those whose ids are absent or whose
 * checked series got no points. From then on, the chart handlers keep cursor, zoom, scroll and
 * selection aligned across the visible charts, and they all return early while isReady is false.
 * DrawLineAndValue reads every chart at the cursor time for the tooltip, the values window and the
 * pose that a timer writes to a KML file for Google Earth.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using eCopilotCANLogAnalyzer.Messages;
using Microsoft.Win32;
using SharpKml.Dom;
using DataPoint = System.Windows.Forms.DataVisualization.Charting.DataPoint;
using DataPointCollection = System.Windows.Forms.DataVisualization.Charting.DataPointCollection;
using Point = System.Drawing.Point;
using Orientation = SharpKml.Dom.Orientation;
using Placemark = SharpKml.Dom.Placemark;

namespace eCopilotCANLogAnalyzer
{
    /// <summary>
    /// Main window. It owns the charts, the parsed samples and the state of the Google Earth link;
    /// the designer-style setup of every control is in InitializeComponent at the end.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Offset used by Kelvin2F. Example: 300 K gives 300 × 1.8 − 459.67 = 80.33 °F.
        /// </summary>
        private const double KELVIN2FAHRENHEIT = -459.67;
        /// <summary>
        /// Multiplier applied to oil and fuel pressure samples before plotting; a sample of 3000
        /// becomes about 43.5 psi.
        /// </summary>
        private const double HPA2PSI = 0.0145038;
        /// <summary>
        /// Multiplier applied to both MAP series; a sample of 1013 becomes about 29.91 inHg.
        /// </summary>
        private const double HPA2INHG = 0.02953;
        /// <summary>
        /// Multiplier from the ground-speed samples to the knots shown; 10 becomes about 19.43.
        /// </summary>
        private const double MS2KTS = 1.942606;
        /// <summary>
        /// Sentinel meaning "no value". An id-900 sample equal to it does not set the time offset,
        /// and DrawLineAndValue passes it for every chart that is hidden.
        /// </summary>
        private const int NODATA = -16384;
        private const int DAY2MSEC = 86400000; // 24 * 60 * 60 * 1000;
        private const int UNIX_EPOCH_IN_CDATETIME = 25569; // 1899.12.30 -> 1970.1.1
        /// <summary>
        /// Written next to the executable by GenerateKML and handed to the viewer by
        /// OpenGoogleEarth.
        /// </summary>
        private const string kmlFileName = "flight.kml";
        /// <summary>
        /// A relative path, so it is read and written in the current working directory; it holds an
        /// executable path the user chose.
        /// </summary>
        private const string googleEarthCustomPathFile = "gecustompath.txt";
        /// <summary>
        /// Metres added to the model altitude in GenerateKML. The timer tick also rewrites the KML
        /// when this differs from the value last written, even if the position has not moved.
        /// </summary>
        public int altOffset = 0;

        /// <summary>
        /// False until a read finishes without error or cancellation. The chart handlers ignore
        /// input while it is false, so they never act on series that are still empty or half built.
        /// </summary>
        private bool isReady = false;
        /// <summary>
        /// The path the user picked. Its file name is parsed for a start time when the log holds no
        /// usable id-900 value.
        /// </summary>
        private string originalPath;
        /// <summary>
        /// The file the reader actually opens: either the picked .log itself or the copy extracted
        /// from a .lxlog.
        /// </summary>
        private string logPath;
        /// <summary>
        /// True when logPath is an extracted copy. DoWork deletes it after reading.
        /// </summary>
        private bool isTemporaryFile = false;
        private ProgressBox progressBox;
        /// <summary>
        /// Samples for each message id, in log order. The worker thread fills it and the UI thread
        /// reads it only after completion. An id is added only together with its first sample, so
        /// every list holds at least one entry.
        /// </summary>
        private Dictionary<uint, List<TimeValuePair>> statistics;
        /// <summary>
        /// Raw timestamp of the latest kept message, recorded only while no time offset is known.
        /// The offset is computed from it.
        /// </summary>
        private long lastMsgTime;
        /// <summary>
        /// Added to raw message milliseconds so that startTime plus the sum gives the chart time.
        /// Zero means no id-900 reference has been found yet.
        /// </summary>
        private long timeOffsetMs;
        /// <summary>
        /// Last mouse point handled for each chart, keyed by TabIndex. A move to the same point on
        /// the same chart is skipped.
        /// </summary>
        private Dictionary<int, Point?> prevPositions;
        private ValuesForm valuesForm;
        /// <summary>
        /// Runs only between calls to DrawLineAndValue and accumulates. That method does its work
        /// only when the total exceeds 400 ms.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// Restarted on each arrow-key step. For 250 ms after that, mouse moves are ignored.
        /// </summary>
        private Stopwatch stopwatchKeys;
        /// <summary>
        /// Ticks counted since the launch sequence began. The ON state is reached at 10, and
        /// counting stops at 12.
        /// </summary>
        private int geTimerTicks = 0;
        /// <summary>
        /// True from the start of a fresh viewer process until tick 10. It keeps the
        /// missing-process check from relaunching the viewer while it is still starting.
        /// </summary>
        private bool geLaunching = false;
        /// <summary>
        /// Cursor pixel and cursor time, shared by mouse tracking and arrow-key stepping. A key
        /// step moves lastDt, and the pixel is then derived back from it.
        /// </summary>
        private Point lastMouseLocation = new System.Drawing.Point();
        private System.DateTime lastDt = new System.DateTime();
        /// <summary>
        /// Set after a file is handed to the viewer. The next tick after the launch phase brings
        /// this window back to the front.
        /// </summary>
        private bool needRefocus = false;
        /// <summary>
        /// Set once the x-axis minimum has been applied from the first kept RPM sample.
        /// </summary>
        private bool startTimeSet = false;
        /// <summary>
        /// Pose sampled at the cursor time and written into the KML model. The latitude and
        /// longitude start at fixed values until PrepareGoogleEarth overwrites them.
        /// </summary>
        private double currentGSpeed, currentTrack;
        private double currentLat = 46, currentLon = 15, currentAlt, currentRoll, currentPitch, currentYaw;
        /// <summary>
        /// Location and altitude offset of the last KML written. The tick compares against them to
        /// skip an unchanged position.
        /// </summary>
        private Location lastLoc = new Location();
        private int lastAltOffset = 0;
        /// <summary>
        /// Default executable location. It is replaced from the custom-path file or a file dialog
        /// when no file exists here.
        /// </summary>
        private string googleEarthPath = @"C:\Program Files (x86)\Google\Google Earth\client\googleearth.exe";
        /// <summary>
        /// Base for every chart x value. openLog sets it to the Unix epoch, and RunWorkerCompleted
        /// may replace it with a time parsed from the file name.
        /// </summary>
        private System.DateTime startTime = new DateTime();
        private ToolTip tooltip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Camera target for the KML view, taken from the first position written. A latitude of 0
        /// counts as not yet set.
        /// </summary>
        private double firstLat = 0, firstLon = 0;
        
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCHT;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartEGT;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartRPM;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartOILT;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartOILP;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartFUELP;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMAP;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartFUELF;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLambda;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartAFR;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartGforce;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelHints;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartEFISDispNum;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartWind;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartGroundspeed;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelSpring;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelGoogleEarth;
        private Timer timerGoogleEarth;
        private OpenFileDialog dlgGoogleEarth;
        private ToolStripStatusLabel statusLabelAltOffset;
        private NumericUpDownStatusItem statusItemAltOffset;
        private Chart chartCurrent;
        private Chart chartElevator;
        private Chart chartAileron;
        private BindingSource bindingSource1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openLogToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private OpenFileDialog dlgOpen;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutBoxToolStripMenuItem;

        /// <summary>
        /// Win32 calls that the timer tick uses to show and bring forward this process's main
        /// window after the viewer has been given a file.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetForegroundWindow")]
        private static extern int SetForegroundWindow(IntPtr hwnd);

        [System.Runtime.InteropServices.DllImport("User32.DLL", EntryPoint = "ShowWindow")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Creates the containers for each log and the values window. The worker is set to report
        /// progress and to accept cancellation, which openLog relies on when a read is already
        /// running.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            prevPositions = new Dictionary<int, Point?>();
            statistics = new Dictionary<uint, List<TimeValuePair>>();
            valuesForm = new ValuesForm();
            stopwatch = new Stopwatch();
            stopwatchKeys = new Stopwatch();
            timeOffsetMs = 0;
            lastMsgTime = 0;
            isReady = false;
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;

            // The horizontal bar is disabled while AutoScroll is off, and AutoScroll is then
            // turned back on, leaving vertical scrolling for the stacked charts.
            flowLayoutPanel1.AutoScroll = false;
            flowLayoutPanel1.HorizontalScroll.Enabled = false;
            flowLayoutPanel1.AutoScroll = true;

            // The altitude-offset controls stay hidden until the Google Earth link reaches its ON
            // state.
            statusLabelAltOffset.Visible = false;
            statusItemAltOffset.SetParent(this);
            statusItemAltOffset.Visible = false;
        }

        /// <summary>
        /// Must run on the UI thread. If it is raised elsewhere, it re-invokes itself there and
        /// returns, so the progress box is touched only from its own thread.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.ComponentModel.ProgressChangedEventHandler(bgWorker_ProgressChanged), new object[] { sender, e });
                return;
            }
            progressBox.SetProgress(e.ProgressPercentage);
        }

        /// <summary>
        /// Finishes a read. On success it enables the chart handlers, settles the time base,
        /// rebuilds every chart and the values window, and writes the first KML. The progress box
        /// is closed in every outcome.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted), new object[] { sender, e });
                return;
            }
            
            progressBox.Close();
            progressBox.Dispose();
            // A read that failed or was cancelled leaves no charts; isReady stays false.
            if (e.Error != null || e.Cancelled)
            {
                ShowCharts(false);
                if (e.Error != null)
                    MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            isReady = true;
            // With no id-900 time, the start time is taken from fixed positions in the picked file
            // name: year at 7–10, a three-letter English month at 11–13, day at 14–15, hour at
            // 17–18 and minute at 20–21. Any parse failure is swallowed, and startTime keeps the
            // epoch that openLog set.
            if (timeOffsetMs == 0)
            {
                try
                {
                    string s = Path.GetFileName(originalPath);
                    int year = Int32.Parse(s.Substring(7, 4));
                    int month = DateTime.ParseExact(s.Substring(11, 3), "MMM", System.Globalization.CultureInfo.InvariantCulture).Month;
                    int day = Int32.Parse(s.Substring(14, 2));
                    int hours = Int32.Parse(s.Substring(17, 2));
                    int minutes = Int32.Parse(s.Substring(20, 2));
                    startTime = new System.DateTime(year, month, day, hours, minutes, 0);
                }
                catch (Exception) {
                }
            }
            // The old values window is closed and then disposed, so the IsDisposed check below
            // always builds a new one.
            valuesForm.Close();
            valuesForm.Dispose();
            // ShowCharts(true) clears old series, wheel handlers and axis limits. It has to run
            // before PaintStatistics adds the fresh ones; in the reverse order the new data would
            // be wiped.
            ShowCharts(true);
            PaintStatistics();
            if (valuesForm.IsDisposed)
            {
                valuesForm = new ValuesForm();
            }
            valuesForm.Show();
            // Samples the pose at the start of the log and writes the KML file, so the file
            // already exists when the viewer is launched.
            PrepareGoogleEarth();
        }

        /// <summary>
        /// Runs on the worker thread. It reads every message and keeps only priority-3 ones,
        /// decodes a numeric value by payload length, and appends it under the message id. The
        /// first valid id-900 value sets timeOffsetMs and is not stored. Cancellation is checked
        /// before each read, and an exception propagates to RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            LxCanMsgStruct lxMsg = new LxCanMsgStruct();
            long numberOfMessages = 0;
            int pieceCounter = 0;
            
            statistics.Clear();

            bool success;

            CANMsgLog reader = new CANMsgLog(logPath, false, true, false, true);

            // The total is used only to scale the progress reports.
            numberOfMessages = reader.GetMsgCount();

            try
            {
                while (true)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    success = reader.Read(ref lxMsg);
                    if (!success)
                        break;

                    // Counts every message read, whether kept or not. Progress is reported only
                    // when this count is a multiple of 100 and that message is also stored.
                    pieceCounter++;

                    var msg = LogMessage.ParseDef(lxMsg.GetMsgId(), lxMsg.m_data);
                    if (msg.prio == 3)
                    {
                        uint id = msg.msgid;
                        // Payloads shorter than four bytes are dropped, except for id 810. Of
                        // those short payloads, only a one-byte one is decoded below.
                        if (lxMsg.m_dataLen < 4) {
                            if (id != 810) {
                               continue;
                            }
                        }
                        // While no offset is known, each kept message's time is remembered. When
                        // id 900 arrives, the value used is that message's own timestamp.
                        long timeMsec = lxMsg.GetTimeMs();
                        if (timeOffsetMs == 0)
                        {
                            lastMsgTime = timeMsec;
                        }

                        double value;
                        // Decoding by payload length: 1 byte is an unsigned value, 4 bytes a float
                        // and 8 bytes a double. A 6-byte payload counts only for id 302, where a
                        // UInt16 whole part is joined with a float divided by 1000; for example, 5
                        // and 12.5 give 5.0125. Any other length is skipped.
                        if (lxMsg.m_dataLen == 1) {
                            value = lxMsg.m_data[0];
                        }
                        else if (lxMsg.m_dataLen == 4) {
                            value = BitConverter.ToSingle(lxMsg.m_data, 0);
                        }
                        else if (id == 302 && lxMsg.m_dataLen == 6) {
                            UInt16 intPart = BitConverter.ToUInt16(lxMsg.m_data, 0);
                            float fractionPart = BitConverter.ToSingle(lxMsg.m_data, 2) / 1000f;
                            value = intPart + fractionPart;
                        }
                        else if (lxMsg.m_dataLen == 8) {
                            value = BitConverter.ToDouble(lxMsg.m_data, 0);
                        }
                        else {
                            continue;
                        }

                        // The first valid id-900 value is an OLE date in days. Example: 25570.5 −
                        // 25569 = 1.5 days = 129600000 ms. With that message at raw time 600000,
                        // the offset is 129000000, so raw time plus offset gives milliseconds
                        // since the Unix epoch. The sample itself is not stored.
                        if (timeOffsetMs == 0 && id == 900 && value != NODATA)
                        {
                            timeOffsetMs = (long) ((value - UNIX_EPOCH_IN_CDATETIME) * DAY2MSEC - lastMsgTime);
                            continue;
                        }

                        // The list is created together with its first sample, which keeps every
                        // list non-empty.
                        if (!statistics.ContainsKey(id))
                        {
                            statistics.Add(id, new List<TimeValuePair>());
                        }
                        statistics[id].Add(new TimeValuePair(timeMsec, value));

                        if (pieceCounter % 100 == 0)
                        {
                            // Percent of messages read. The product is widened to long before
                            // dividing and capped at 100; 500 messages out of 2000 reports 25.
                            worker.ReportProgress((int)Math.Min(100, pieceCounter * 100L / numberOfMessages));
                        }
                    }
                }
            }
            finally
            {
                // The reader is closed in every outcome, including cancellation and exceptions.
                reader.Close();
                // Only an extracted .lxlog copy is deleted, also after a failed read. A .log
                // file the user opened directly is never removed. Delete errors are ignored.
                if (isTemporaryFile)
                {
                    try
                    {
                        File.Delete(logPath);
                    }
                    catch
                    {
                    }
                }
            }
        }
        
        /// <summary>
        /// Renders the chart once into a bitmap of its own size and then discards the bitmap;
        /// nothing from it is kept or shown.
        /// </summary>
        private void Refresh(Chart chart)
        {
            Bitmap bitmap = new Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bitmap, chart.ClientRectangle);
            bitmap.Dispose();
        }

        /// <summary>
        /// Sets the x-axis minimum of every visible chart to dtStart as an OLE date. It also marks
        /// the start time as applied, so PaintStatistics calls this at most once.
        /// </summary>
        private void SetChartsStartTime(System.DateTime dtStart) {
            foreach (Control control in flowLayoutPanel1.Controls) {
                if(control.GetType() == typeof(Chart)) {
                    Chart chart = (Chart) control;
                    if (chart.Visible) {
                        chart.ChartAreas[0].AxisX.Minimum = dtStart.ToOADate();
                    }
                }
            }
            startTimeSet = true;
        }

        /// <summary>
        /// Turns statistics into chart series. For each chart it checks the ids, clears old series,
        /// registers the wheel handler, and adds the samples that fall inside a sanity range; each
        /// x value is startTime plus the raw ms plus timeOffsetMs, as an OLE date. It hides a chart
        /// when its ids are absent or its checked series has no points, and finally gives the last
        /// visible chart a bottom margin.
        /// </summary>
        private void PaintStatistics()
        {
            if (statistics.ContainsKey(1000500) || statistics.ContainsKey(1000501))//EBOX and PRU RPM
            {
                // Whether PRU data exists decides two things: whether the x-axis minimum is set
                // from the first kept EBOX sample, and whether the 2950 limit line is drawn.
                bool addSecond = statistics.ContainsKey(1000501);
                
                chartRPM.Series.Clear();
                Refresh(chartRPM);
                // A wheel handler is added every time a log is painted; ShowCharts removes the
                // previous one first.
                chartRPM.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                // Both stay null when their id is absent. The visibility test below treats null
                // like an empty series.
                Series rpmEBOX = null, rpmPRU = null;
                if (statistics.ContainsKey(1000500))
                {
                    rpmEBOX = chartRPM.Series.Add("RPM EBOX");
                    rpmEBOX.ChartType = SeriesChartType.FastLine;
                    rpmEBOX.XValueType = ChartValueType.Time;
                    for (int x = 0; x < statistics[1000500].Count; x++)
                    {
                        if (statistics[1000500][x].value > -1000 && statistics[1000500][x].value < 100000)
                        {
                            rpmEBOX.Points.AddXY(startTime.AddMilliseconds(statistics[1000500][x].msec + timeOffsetMs).ToOADate(), statistics[1000500][x].value);

                            // Runs only when PRU data exists and the minimum has not been applied
                            // yet. With EBOX data alone, the axes keep their automatic minimum.
                            if (!startTimeSet && addSecond) {
                                SetChartsStartTime(startTime.AddMilliseconds(statistics[1000500][x].msec + timeOffsetMs));
                            }
                        }
                    }
                }
                if (addSecond)
                {
                    rpmPRU = chartRPM.Series.Add("RPM PRU");
                    rpmPRU.ChartType = SeriesChartType.FastLine;
                    rpmPRU.XValueType = ChartValueType.Time;
                    for (int x = 0; x < statistics[1000501].Count; x++)
                    {
                        if (statistics[1000501][x].value > -1000 && statistics[1000501][x].value < 100000)
                        {
                            rpmPRU.Points.AddXY(startTime.AddMilliseconds(statistics[1000501][x].msec + timeOffsetMs).ToOADate(), statistics[1000501][x].value);
                        }
                    }
                    // A two-point horizontal line at 2950. It spans the first to the last PRU
                    // sample, including samples the range filter skipped.
                    var rbarlimit = chartRPM.Series.Add("RBAR LIMIT");
                    rbarlimit.ChartType = SeriesChartType.FastLine;
                    rbarlimit.XValueType = ChartValueType.Time;
                    // Index 0 is valid because every list in statistics holds at least one sample.
                    rbarlimit.Points.AddXY(startTime.AddMilliseconds(statistics[1000501][0].msec + timeOffsetMs).ToOADate(), 2950);
                    rbarlimit.Points.AddXY(startTime.AddMilliseconds(statistics[1000501][statistics[1000501].Count - 1].msec + timeOffsetMs).ToOADate(), 2950);
                }
                chartRPM.ChartAreas[0].RecalculateAxesScale();
                // The chart stays visible if either RPM series kept at least one point.
                if ((rpmEBOX == null || rpmEBOX.Points.Count == 0) && (rpmPRU == null || rpmPRU.Points.Count == 0))
                {
                    chartRPM.Visible = false;
                }
            }
            else
            {
                chartRPM.Visible = false;
            }

            // Only the first CHT id decides whether this chart is drawn. Series come from ids
            // 1000540–1000543 and 1000604–1000605, and each missing id is skipped. Samples at or
            // below 0, or at or above 100000, are dropped; the rest are converted to °F.
            if (statistics.ContainsKey(1000540))//EBOX CHT 1-6
            {
                chartCHT.Series.Clear();
                Refresh(chartCHT);
                chartCHT.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                for (uint i = 1000540; i < 1000544; i++)
                {
                    if (statistics.ContainsKey(i))
                    {
                        // Names count from 1: 1000540 − 1000539 gives CHT1, up to CHT4.
                        Series series = chartCHT.Series.Add("CHT" + (i - 1000539));
                        series.ChartType = SeriesChartType.FastLine;
                        series.XValueType = ChartValueType.Time;
                        for (int x = 0; x < statistics[i].Count; x++)
                        {
                            if (statistics[i][x].value > 0 && statistics[i][x].value < 100000)
                            {
                                series.Points.AddXY(startTime.AddMilliseconds(statistics[i][x].msec + timeOffsetMs).ToOADate(), Kelvin2F(statistics[i][x].value));
                            }
                        }
                    }
                }
                for (uint i = 1000604; i < 1000606; i++)
                {
                    if (statistics.ContainsKey(i))
                    {
                        // Continues the numbering: 1000604 − 1000599 gives CHT5, and 1000605 gives
                        // CHT6.
                        Series series = chartCHT.Series.Add("CHT" + (i - 1000599));
                        series.ChartType = SeriesChartType.FastLine;
                        series.XValueType = ChartValueType.Time;
                        for (int x = 0; x < statistics[i].Count; x++)
                        {
                            if (statistics[i][x].value > 0 && statistics[i][x].value < 100000)
                            {
                                series.Points.AddXY(startTime.AddMilliseconds(statistics[i][x].msec + timeOffsetMs).ToOADate(), Kelvin2F(statistics[i][x].value));
                            }
                        }
                    }
                }
                chartCHT.ChartAreas[0].RecalculateAxesScale();
                // Visibility depends only on the first series; empty later series do not hide the
                // chart.
                if (chartCHT.Series.Count == 0 || chartCHT.Series[0].Points.Count == 0)
                {
                    chartCHT.Visible = false;
                }
            }
            else
            {
                chartCHT.Visible = false;
            }

            if (statistics.ContainsKey(1000628))//EGT 1-6
            {
                chartEGT.Series.Clear();
                Refresh(chartEGT);
                chartEGT.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                // The six EGT ids are every second id from 1000628 to 1000638. egtNumber advances
                // even for a missing id, so each name keeps its position.
                int egtNumber = 1;
                for (uint i = 1000628; i < 1000639; i += 2)
                {
                    if (statistics.ContainsKey(i))
                    {
                        Series series = chartEGT.Series.Add("EGT"+egtNumber);
                        series.ChartType = SeriesChartType.FastLine;
                        series.XValueType = ChartValueType.Time;
                        for (int x = 0; x < statistics[i].Count; x++)
                        {
                            if (statistics[i][x].value > 0 && statistics[i][x].value < 100000)
                            {
                                series.Points.AddXY(startTime.AddMilliseconds(statistics[i][x].msec + timeOffsetMs).ToOADate(), Kelvin2F(statistics[i][x].value));
                            }
                        }
                    }
                    egtNumber++;
                }
                chartEGT.ChartAreas[0].RecalculateAxesScale();
                if (chartEGT.Series.Count == 0 || chartEGT.Series[0].Points.Count == 0)
                {
                    chartEGT.Visible = false;
                }
            }
            else
            {
                chartEGT.Visible = false;
            }

            // One series. Samples outside the open range (0, 100000) are dropped, and the rest are
            // converted from Kelvin.
            if (statistics.ContainsKey(1000536))//EBOX OIL T
            {
                chartOILT.Series.Clear();
                Refresh(chartOILT);
                chartOILT.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series oilTempEBOX = chartOILT.Series.Add("OIL T");
                oilTempEBOX.ChartType = SeriesChartType.FastLine;
                oilTempEBOX.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1000536].Count; x++)
                {
                    if (statistics[1000536][x].value > 0 && statistics[1000536][x].value < 100000)
                    {
                        oilTempEBOX.Points.AddXY(startTime.AddMilliseconds(statistics[1000536][x].msec + timeOffsetMs).ToOADate(), Kelvin2F(statistics[1000536][x].value));
                    }
                }
                chartOILT.ChartAreas[0].RecalculateAxesScale();
                if (oilTempEBOX.Points.Count == 0)
                {
                    chartOILT.Visible = false;
                }
            }
            else
            {
                chartOILT.Visible = false;
            }

            // A wider accepted range, from −10000 to 10000000 exclusive, is applied before scaling
            // to psi.
            if (statistics.ContainsKey(1000532))//EBOX OIL P
            {
                chartOILP.Series.Clear();
                Refresh(chartOILP);
                chartOILP.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series oilPressEBOX = chartOILP.Series.Add("OIL P");
                oilPressEBOX.ChartType = SeriesChartType.FastLine;
                oilPressEBOX.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1000532].Count; x++)
                {
                    if (statistics[1000532][x].value > -10000 && statistics[1000532][x].value < 10000000)
                    {
                        oilPressEBOX.Points.AddXY(startTime.AddMilliseconds(statistics[1000532][x].msec + timeOffsetMs).ToOADate(), statistics[1000532][x].value * HPA2PSI);
                    }
                }
                chartOILP.ChartAreas[0].RecalculateAxesScale();
                if (oilPressEBOX.Points.Count == 0)
                {
                    chartOILP.Visible = false;
                }
            }
            else
            {
                chartOILP.Visible = false;
            }

            // Same range and psi scaling as oil pressure, applied to a different id.
            if (statistics.ContainsKey(1000684))//FUEL PRESSURE
            {
                chartFUELP.Series.Clear();
                Refresh(chartFUELP);
                chartFUELP.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series fuelPressAIM = chartFUELP.Series.Add("FUEL P");
                fuelPressAIM.ChartType = SeriesChartType.FastLine;
                fuelPressAIM.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1000684].Count; x++)
                {
                    if (statistics[1000684][x].value > -10000 && statistics[1000684][x].value < 10000000)
                    {
                        fuelPressAIM.Points.AddXY(startTime.AddMilliseconds(statistics[1000684][x].msec + timeOffsetMs).ToOADate(), statistics[1000684][x].value * HPA2PSI);
                    }
                }
                chartFUELP.ChartAreas[0].RecalculateAxesScale();
                if (fuelPressAIM.Points.Count == 0)
                {
                    chartFUELP.Visible = false;
                }
            }
            else { 
                chartFUELP.Visible = false;
            }

            // Shown if any of the three ids exists. The MAP series is always created and takes id
            // 1000528. MAP2 takes id 1000592 when present, otherwise id 250. Both are scaled to
            // inHg.
            if (statistics.ContainsKey(1000528) || statistics.ContainsKey(1000592) || statistics.ContainsKey(250))//EBOX and AIM MAP and Ground node absolute pressure
            {
                chartMAP.Series.Clear();
                Refresh(chartMAP);
                chartMAP.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series mapEBOX = chartMAP.Series.Add("MAP");
                mapEBOX.ChartType = SeriesChartType.FastLine;
                mapEBOX.XValueType = ChartValueType.Time;
                if (statistics.ContainsKey(1000528))
                {
                    for (int x = 0; x < statistics[1000528].Count; x++)
                    {
                        if (statistics[1000528][x].value > -10000 && statistics[1000528][x].value < 1000000)
                        {
                            mapEBOX.Points.AddXY(startTime.AddMilliseconds(statistics[1000528][x].msec + timeOffsetMs).ToOADate(), statistics[1000528][x].value * HPA2INHG);
                        }
                    }
                }
                bool useGround = statistics.ContainsKey(1000592) || statistics.ContainsKey(250);
                Series mapGround = null;
                if (useGround)
                {
                    uint id = 250;
                    if (statistics.ContainsKey(1000592))//AIM
                    {
                        id = 1000592;
                    }
                    mapGround = chartMAP.Series.Add("MAP2");
                    mapGround.ChartType = SeriesChartType.FastLine;
                    mapGround.XValueType = ChartValueType.Time;
                    for (int x = 0; x < statistics[id].Count; x++)
                    {
                        if (statistics[id][x].value > -10000 && statistics[id][x].value < 1000000)
                        {
                            mapGround.Points.AddXY(startTime.AddMilliseconds(statistics[id][x].msec + timeOffsetMs).ToOADate(), statistics[id][x].value * HPA2INHG);
                        }
                    }
                }
                chartMAP.ChartAreas[0].RecalculateAxesScale();
                // Hidden only when MAP is empty and MAP2 is either absent or empty.
                if (mapEBOX.Points.Count == 0 && (mapGround == null || ( mapGround != null && mapGround.Points.Count == 0)))
                {
                    chartMAP.Visible = false;
                }
            }
            else
            {
                chartMAP.Visible = false;
            }

            if (statistics.ContainsKey(1000524))//FUEL FLOW
            {
                chartFUELF.Series.Clear();
                Refresh(chartFUELF);
                chartFUELF.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series fuelFlow = chartFUELF.Series.Add("FUEL F");
                fuelFlow.ChartType = SeriesChartType.FastLine;
                fuelFlow.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1000524].Count; x++)
                {
                    if (statistics[1000524][x].value > -10000 && statistics[1000524][x].value < 100000)
                    {
                        fuelFlow.Points.AddXY(startTime.AddMilliseconds(statistics[1000524][x].msec + timeOffsetMs).ToOADate(), statistics[1000524][x].value);
                    }
                }
                chartFUELF.ChartAreas[0].RecalculateAxesScale();
                if (fuelFlow.Points.Count == 0)
                {
                    chartFUELF.Visible = false;
                }
            }
            else
            {
                chartFUELF.Visible = false;
            }

            // One id feeds both LAMBDA and AFR, and only values strictly between 0 and 2 are kept.
            // AFR is linear in lambda: 0.620 maps to 9.0 and each further 0.096 adds 1.4, so 0.716
            // gives 10.4.
            if (statistics.ContainsKey(1000552)) // Narrow band lambda
            {
                chartLambda.Series.Clear();
                Refresh(chartLambda);
                chartLambda.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series lambda = chartLambda.Series.Add("LAMBDA");
                lambda.ChartType = SeriesChartType.FastLine;
                lambda.XValueType = ChartValueType.Time;
                chartAFR.Series.Clear();
                Refresh(chartAFR);
                chartAFR.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series AFR = chartAFR.Series.Add("AFR");
                AFR.ChartType = SeriesChartType.FastLine;
                AFR.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1000552].Count; x++)
                {
                    if (statistics[1000552][x].value > 0 && statistics[1000552][x].value < 2)
                    {
                        double value = statistics[1000552][x].value;
                        lambda.Points.AddXY(startTime.AddMilliseconds(statistics[1000552][x].msec + timeOffsetMs).ToOADate(), value);
                        AFR.Points.AddXY(startTime.AddMilliseconds(statistics[1000552][x].msec + timeOffsetMs).ToOADate(), 9.0d + ((value - 0.620d) / 0.0960d * 1.4d));
                    }
                }
                chartLambda.ChartAreas[0].RecalculateAxesScale();
                chartAFR.ChartAreas[0].RecalculateAxesScale();
                if (lambda.Points.Count == 0)
                {
                    chartLambda.Visible = false;
                }
                if (AFR.Points.Count == 0)
                {
                    chartAFR.Visible = false;
                }
            }
            else
            {
                chartLambda.Visible = false;
                chartAFR.Visible = false;
            }

            // G-load samples strictly between −1000 and 1000 are plotted unscaled.
            if (statistics.ContainsKey(112)) // all IMU g-load          
            {
                chartGforce.Series.Clear();
                Refresh(chartGforce);
                chartGforce.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series Gforce = chartGforce.Series.Add("G FOR.");
                Gforce.ChartType = SeriesChartType.FastLine;
                Gforce.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[112].Count; x++)
                {
                    if (statistics[112][x].value > -1000 && statistics[112][x].value < 1000)
                    {
                        Gforce.Points.AddXY(startTime.AddMilliseconds(statistics[112][x].msec + timeOffsetMs).ToOADate(), statistics[112][x].value);
                    }
                }
                chartGforce.ChartAreas[0].RecalculateAxesScale();
                if (Gforce.Points.Count == 0)
                {
                    chartGforce.Visible = false;
                }
            }
            else { 
                chartGforce.Visible = false;
            }

            // Id 810 is the one id that DoWork accepts with a short payload. Values strictly
            // between −128 and 128 are plotted.
            if (statistics.ContainsKey(810)) // display for EFIS
            {
                chartEFISDispNum.Series.Clear();
                Refresh(chartEFISDispNum);
                chartEFISDispNum.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series dispN = chartEFISDispNum.Series.Add("EFIS D");
                dispN.ChartType = SeriesChartType.FastLine;
                dispN.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[810].Count; x++)
                {
                    if (statistics[810][x].value > -128 && statistics[810][x].value < 128)
                    {
                        dispN.Points.AddXY(startTime.AddMilliseconds(statistics[810][x].msec + timeOffsetMs).ToOADate(), statistics[810][x].value);
                    }
                }
                chartEFISDispNum.ChartAreas[0].RecalculateAxesScale();
                if (dispN.Points.Count == 0)
                {
                    chartEFISDispNum.Visible = false;
                }
            }
            else { 
                chartEFISDispNum.Visible = false;
            }

            // Needs both ids. Direction goes on the secondary y axis and is folded into 0–360: −90
            // becomes 270, and 400 becomes 40.
            if (statistics.ContainsKey(1000333) && statistics.ContainsKey(1000334)) // wind speed and direction
            {
                chartWind.Series.Clear();
                Refresh(chartWind);
                chartWind.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series wSpeed = chartWind.Series.Add("SPEED");
                wSpeed.ChartType = SeriesChartType.FastLine;
                wSpeed.XValueType = ChartValueType.Time;
                Series wDir = chartWind.Series.Add("DIR");
                wDir.ChartType = SeriesChartType.FastLine;
                wDir.XValueType = ChartValueType.Time;
                wDir.YAxisType = AxisType.Secondary;
                for (int x = 0; x < statistics[1000333].Count; x++)
                {
                    if (statistics[1000333][x].value > -1000 && statistics[1000333][x].value < 1000)
                    {
                        wSpeed.Points.AddXY(startTime.AddMilliseconds(statistics[1000333][x].msec + timeOffsetMs).ToOADate(), statistics[1000333][x].value); // spd m/s
                    }
                }
                for (int x = 0; x < statistics[1000334].Count; x++)
                {
                    if (statistics[1000334][x].value > -1000 && statistics[1000334][x].value < 1000)
                    {
                        wDir.Points.AddXY(startTime.AddMilliseconds(statistics[1000334][x].msec + timeOffsetMs).ToOADate(), (statistics[1000334][x].value + 360) % 360); // dir
                    }
                }
                chartWind.ChartAreas[0].RecalculateAxesScale();
                // Hidden if either wind series is empty.
                if (wSpeed.Points.Count == 0 || wDir.Points.Count == 0)
                {
                    chartWind.Visible = false;
                }
            }
            else { 
                chartWind.Visible = false;
            }

            // Ground speed is filtered to ±1000 and then scaled to knots.
            if (statistics.ContainsKey(1001039)) // gps speed
            {
                chartGroundspeed.Series.Clear();
                Refresh(chartGroundspeed);
                chartGroundspeed.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series gSpeed = chartGroundspeed.Series.Add("GSPEED");
                gSpeed.ChartType = SeriesChartType.FastLine;
                gSpeed.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1001039].Count; x++)
                {
                    if (statistics[1001039][x].value > -1000 && statistics[1001039][x].value < 1000)
                    {
                        gSpeed.Points.AddXY(startTime.AddMilliseconds(statistics[1001039][x].msec + timeOffsetMs).ToOADate(), statistics[1001039][x].value * MS2KTS); // m/s
                    }
                }
                chartGroundspeed.ChartAreas[0].RecalculateAxesScale();
                if (gSpeed.Points.Count == 0)
                {
                    chartGroundspeed.Visible = false;
                }
            }
            else
            {
                chartGroundspeed.Visible = false;
            }

            // Current samples strictly between −1000 and 1000 are plotted unscaled.
            if (statistics.ContainsKey(1000930)) // current in amps
            {
                chartCurrent.Series.Clear();
                Refresh(chartCurrent);
                chartCurrent.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series current = chartCurrent.Series.Add("CURRENT");
                current.ChartType = SeriesChartType.FastLine;
                current.XValueType = ChartValueType.Time;
                for (int x = 0; x < statistics[1000930].Count; x++)
                {
                    if (statistics[1000930][x].value > -1000 && statistics[1000930][x].value < 1000)
                    {
                        current.Points.AddXY(startTime.AddMilliseconds(statistics[1000930][x].msec + timeOffsetMs).ToOADate(), statistics[1000930][x].value);
                    }
                }
                chartCurrent.ChartAreas[0].RecalculateAxesScale();
                if (current.Points.Count == 0)
                {
                    chartCurrent.Visible = false;
                }
            }
            else
            {
                chartCurrent.Visible = false;
            }

            // Each id-302 value carries typeNode in its whole part and angle/1000 in its fraction,
            // as built in DoWork; 5.0125 gives typeNode 5 and angle 12.5. The first four samples
            // are not plotted and only find the smallest typeNode. After that, samples from that
            // node go to PITCH on the elevator chart and all others go to ROLL on the aileron
            // chart.
            if (statistics.ContainsKey(302))
            {
                chartAileron.Series.Clear();
                Refresh(chartAileron);
                chartAileron.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                chartElevator.Series.Clear();
                Refresh(chartElevator);
                chartElevator.MouseWheel += new MouseEventHandler(chart_MouseWheel);
                Series aileron = chartAileron.Series.Add("ROLL");
                aileron.ChartType = SeriesChartType.FastLine;
                aileron.XValueType = ChartValueType.Time;
                Series elevator = chartElevator.Series.Add("PITCH");
                elevator.ChartType = SeriesChartType.FastLine;
                elevator.XValueType = ChartValueType.Time;
                // Starts above any UInt16 value, so the first sample always lowers it.
                int prevTypeId = 100000000;
                int typeCounter = 0;
                for (var i = 0; i < statistics[302].Count; i++)
                {
                    UInt16 typeNode = (UInt16)Math.Truncate(statistics[302][i].value);
                    double v = statistics[302][i].value - typeNode;
                    double angle = v * 1000;

                    if (typeCounter < 4) {
                        if (typeNode < prevTypeId) {
                            prevTypeId = typeNode;
                        }
                        typeCounter++;
                    }
                    else if (typeNode == prevTypeId) {
                        elevator.Points.AddXY(startTime.AddMilliseconds(statistics[302][i].msec + timeOffsetMs).ToOADate(), angle);
                    }
                    else {
                        aileron.Points.AddXY(startTime.AddMilliseconds(statistics[302][i].msec + timeOffsetMs).ToOADate(), angle);
                    }
                }
                chartAileron.ChartAreas[0].RecalculateAxesScale();
                chartElevator.ChartAreas[0].RecalculateAxesScale();
                if (aileron != null && aileron.Points.Count == 0)
                {
                    chartAileron.Visible = false;
                }
                if (elevator != null && elevator.Points.Count == 0)
                {
                    chartElevator.Visible = false;
                }
            }
            else
            {
                chartAileron.Visible = false;
                chartElevator.Visible = false;
            }

            // Finds the last visible chart in panel order and gives it a 40-pixel bottom margin. A
            // TabIndex of 0 counts as none found, so no margin is set when that chart is the last
            // visible one.
            int lastVisibleTabindex = -1;
            foreach (Control control in flowLayoutPanel1.Controls) {
                if (control.GetType() == typeof(Chart)) {
                    Chart chart = (Chart)control;
                    if (chart.Visible) {
                        lastVisibleTabindex = chart.TabIndex;
                    }
                }
            }
            if (lastVisibleTabindex > 0) {
                foreach (Control control in flowLayoutPanel1.Controls) {
                    if (control.GetType() == typeof(Chart)) {
                        Chart chart = (Chart)control;
                        if (chart.Visible && chart.TabIndex == lastVisibleTabindex) {
                            chart.Margin = new Padding(0,0,0,40);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example: 373.15 K gives 373.15 × 1.8 − 459.67 = 212 °F.
        /// </summary>
        private double Kelvin2F(double kelvins) { 
            return ((kelvins * 1.8d) + KELVIN2FAHRENHEIT);
        }

        /// <summary>
        /// Plain wheel zooms the y axis of this chart; Alt+wheel zooms the x axis of every visible
        /// chart. Wheel down resets the zoom. Wheel up zooms to half the current view, centred on
        /// the value under the cursor: a view of 0–100 with the cursor at 60 becomes 35–85. Chart
        /// exceptions are swallowed, and the wheel event is marked handled.
        /// </summary>
        private void chart_MouseWheel(object sender, MouseEventArgs e) {
            if (!isReady)
            {
                return;
            }
            Chart chart = (Chart)sender;

            bool verticalZoom = true;

            if (ModifierKeys.HasFlag(Keys.Alt)) {
                verticalZoom = false;
            }

            try
            { // vertical zoom
                if (verticalZoom) {
                    if (e.Delta < 0)
                    {
                        chart.ChartAreas[0].AxisY.ScaleView.ZoomReset();
                    }
                    if (e.Delta > 0)
                    {
                        double min = chart.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                        var max = chart.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
                        var vRange = max - min;
                        var k = 4; // divides the zoom ranges (increases zoom magnitude)

                        var zoomMin = chart.ChartAreas[0].AxisY.PixelPositionToValue(e.Location.Y) - vRange / k;

                        var zoomMax = chart.ChartAreas[0].AxisY.PixelPositionToValue(e.Location.Y) + vRange / k;

                        chart.ChartAreas[0].AxisY.ScaleView.Zoom(zoomMin, zoomMax);
                    }
                }
                else { // alt+mousewheel horizontal zoom
                    // The mouse's pixel X is converted separately on each chart, so each zooms
                    // around its own value at that pixel.
                    foreach (Control control in flowLayoutPanel1.Controls) {
                        if (control.GetType() == typeof(Chart)) {
                            Chart eachChart = (Chart)control;
                            if (eachChart.Visible) {
                                
                                if (e.Delta < 0) {
                                    eachChart.ChartAreas[0].AxisX.ScaleView.ZoomReset();
                                }
                                if (e.Delta > 0)
                                {
                                    double min = eachChart.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                                    var max = eachChart.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                                    var vRange = max - min;
                                    var k = 4; // divides the zoom ranges (increases zoom magnitude)

                                    var zoomMin = eachChart.ChartAreas[0].AxisX.PixelPositionToValue(e.Location.X) - vRange / k;

                                    var zoomMax = eachChart.ChartAreas[0].AxisX.PixelPositionToValue(e.Location.X) + vRange / k;

                                    eachChart.ChartAreas[0].AxisX.ScaleView.Zoom(zoomMin, zoomMax);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { 
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }
        
        /// <summary>
        /// Ignored until ready, and for 250 ms after an arrow-key step so the stepped cursor is not
        /// overwritten. Focus moves to the chart under the mouse, which routes its KeyDown and
        /// KeyUp there. A drag with the left button copies this chart's selection to all charts.
        /// </summary>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isReady || (stopwatchKeys.IsRunning && stopwatchKeys.ElapsedMilliseconds < 250))
            {
                return;
            }

            Chart chart = (Chart)sender;
            chart.Focus();
            DrawLineAndValue(chart, chart.TabIndex, e);

            if (e.Button == MouseButtons.Left) {
                SyncSelection(chart);
            }
        }

        /// <summary>
        /// Copies the x selection range of the given chart to every visible chart, including the
        /// given chart itself.
        /// </summary>
        private void SyncSelection(Chart chart) {
            foreach (Control control in flowLayoutPanel1.Controls) {
                if (control.GetType() == typeof(Chart)) {
                    Chart eachChart = (Chart)control;
                    if (eachChart.Visible) {
                        eachChart.ChartAreas[0].CursorX.SelectionStart = chart.ChartAreas[0].CursorX.SelectionStart;
                        eachChart.ChartAreas[0].CursorX.SelectionEnd = chart.ChartAreas[0].CursorX.SelectionEnd;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the x cursor of every visible chart to one time and reads each chart's value
        /// there. With a mouse event, the time comes from the pixel; with null, used for arrow-key
        /// steps, it comes from lastDt and the pixel is derived from it. The values go to the
        /// values window, to a tooltip for the chart under the cursor and, while the viewer link
        /// runs, to the pose fields. Exceptions are swallowed.
        /// </summary>
        private void DrawLineAndValue(Chart chart, int chartID, MouseEventArgs e)
        {
            stopwatch.Stop();
            if (stopwatch.ElapsedMilliseconds > 400)
            {
                
                if(e != null) {
                    lastMouseLocation = e.Location;
                    if (prevPositions.ContainsKey(chartID)) {
                        // The same point as last handled on this chart means there is nothing to
                        // update.
                        if (lastMouseLocation == prevPositions[chartID].Value) {
                            return;
                        }
                    }
                }
                
                tooltip.RemoveAll();
                prevPositions[chartID] = lastMouseLocation;

                // Plot-area bounds in pixels, from the chart area's percentage layout. With a
                // 1068-pixel chart and InnerPlotPosition.X of 6, minX is 64. A point left or right
                // of this range returns without updating the cursors.
                int minX = (int)(chart.ChartAreas[0].InnerPlotPosition.X * chart.Width / 100);
                int maxX = (int)(chart.ChartAreas[0].Position.X + (chart.ChartAreas[0].InnerPlotPosition.Width * chart.Width / 100));

                int minY = (int)(chart.ChartAreas[0].Position.Y);
                int maxY = (int)(chart.ChartAreas[0].Position.Y + (chart.ChartAreas[0].InnerPlotPosition.Height * chart.Height / 100));

                if (lastMouseLocation.X < minX || lastMouseLocation.X > maxX)
                {
                    return; // outside of drawing area
                }

                try
                {
                    double xCursor;
                    if (e == null) {
                        xCursor = lastDt.ToOADate();
                        lastMouseLocation.X = (int)chart.ChartAreas[0].AxisX.ValueToPixelPosition(xCursor);
                    }
                    else {
                        xCursor = chart.ChartAreas[0].AxisX.PixelPositionToValue(lastMouseLocation.X);
                        lastDt = DateTime.FromOADate(xCursor);
                    }
                    // Every slot starts as NODATA, so hidden charts and absent CHT or EGT series
                    // reach the values window as NODATA.
                    int[] cht = Enumerable.Repeat(NODATA, 6).ToArray();
                    int[] egt = Enumerable.Repeat(NODATA, 6).ToArray();
                    
                    int rpmI = NODATA, oilTI = NODATA, windDirection = NODATA, displayN = NODATA;
                    
                    float oilPf = NODATA, fuelPf = NODATA, mapf = NODATA, fuelF = NODATA, 
                          lambda = NODATA, afr = NODATA, gForce = NODATA, windSpeed = NODATA, gSpeed = NODATA, 
                          current = NODATA, rollAngle = NODATA, pitchAngle = NODATA;

                    // Each visible chart gives the value of its first series at the cursor time
                    // and moves its own cursor there.
                    if (chartRPM.Visible) {
                        rpmI = (int)GetYValue(chartRPM.Series[0], xCursor);
                        chartRPM.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartEGT.Visible)
                    {
                        // Series index i fills slot i. There are at most six series, which matches
                        // the array length.
                        for (int i = 0; i < chartEGT.Series.Count; i++) {
                            egt[i] = (int)GetYValue(chartEGT.Series[i], xCursor);
                        }
                        chartEGT.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartCHT.Visible)
                    {
                        for (int i = 0; i < chartCHT.Series.Count; i++) {
                            cht[i] = (int)GetYValue(chartCHT.Series[i], xCursor);
                        }
                        chartCHT.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartOILT.Visible)
                    {
                        oilTI = (int)GetYValue(chartOILT.Series[0], xCursor);
                        chartOILT.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartOILP.Visible)
                    {
                        oilPf = (float)GetYValue(chartOILP.Series[0], xCursor);
                        chartOILP.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartFUELP.Visible)
                    {
                        fuelPf = (float)GetYValue(chartFUELP.Series[0], xCursor);
                        chartFUELP.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartMAP.Visible)
                    {
                        mapf = (float)GetYValue(chartMAP.Series[0], xCursor);
                        chartMAP.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartFUELF.Visible)
                    {
                        fuelF = (float)GetYValue(chartFUELF.Series[0], xCursor);
                        chartFUELF.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartLambda.Visible)
                    {
                        lambda = (float)GetYValue(chartLambda.Series[0], xCursor);
                        // AFR is recomputed from lambda with the chart's formula rather than read
                        // from the AFR series.
                        afr = (float)(9.0d + ((lambda - 0.620d) / 0.0960d * 1.4d));
                        chartLambda.ChartAreas[0].CursorX.Position = xCursor;
                        chartAFR.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartGforce.Visible)
                    {
                        gForce = (float)GetYValue(chartGforce.Series[0], xCursor);
                        chartGforce.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartEFISDispNum.Visible)
                    {
                        displayN = (int)GetYValue(chartEFISDispNum.Series[0], xCursor);
                        chartEFISDispNum.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartWind.Visible)
                    {
                        // The speed comes from the first series, the one on the primary axis.
                        windSpeed = (float)GetYValue(chartWind.Series[0], xCursor);
                        // The direction comes from the second wind series.
                        windDirection = (int)GetYValue(chartWind.Series[1], xCursor);
                        chartWind.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartGroundspeed.Visible)
                    {
                        gSpeed = (float)GetYValue(chartGroundspeed.Series[0], xCursor);
                        chartGroundspeed.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartCurrent.Visible)
                    {
                        current = (float)GetYValue(chartCurrent.Series[0], xCursor);
                        chartCurrent.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartAileron.Visible)
                    {
                        rollAngle = (float)GetYValue(chartAileron.Series[0], xCursor);
                        chartAileron.ChartAreas[0].CursorX.Position = xCursor;
                    }
                    if (chartElevator.Visible)
                    {
                        pitchAngle = (float)GetYValue(chartElevator.Series[0], xCursor);
                        chartElevator.ChartAreas[0].CursorX.Position = xCursor;
                    }

                    // The values window receives most of the collected values; the display number,
                    // current, roll and pitch are not passed to it.
                    valuesForm.SetData(lastDt, rpmI, oilTI, oilPf, fuelPf, mapf, fuelF, lambda, afr, cht, egt, gForce, windSpeed, windDirection, gSpeed);

                    // The tooltip appears only inside the vertical plot bounds. It is chosen by
                    // matching chartID against each chart's TabIndex.
                    if (lastMouseLocation.Y > minY && lastMouseLocation.Y <= maxY) // we are in the plotting area
                    {
                        if (chartID == chartCHT.TabIndex)
                        {
                            if (chartCHT.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "]" + Environment.NewLine +
                                        "CHT1: " + cht[0].ToString() + " °F" + Environment.NewLine +
                                        "CHT2: " + cht[1].ToString() + " °F" + Environment.NewLine +
                                        "CHT3: " + cht[2].ToString() + " °F" + Environment.NewLine +
                                        "CHT4: " + cht[3].ToString() + " °F" + Environment.NewLine +
                                        "CHT5: " + cht[4].ToString() + " °F" + Environment.NewLine +
                                        "CHT6: " + cht[5].ToString() + " °F", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartEGT.TabIndex)
                        {
                            if (chartEGT.Visible)
                            {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "]" + Environment.NewLine +
                                        "EGT1: " + egt[0].ToString() + " °F" + Environment.NewLine +
                                        "EGT2: " + egt[1].ToString() + " °F" + Environment.NewLine +
                                        "EGT3: " + egt[2].ToString() + " °F" + Environment.NewLine +
                                        "EGT4: " + egt[3].ToString() + " °F" + Environment.NewLine +
                                        "EGT5: " + egt[4].ToString() + " °F" + Environment.NewLine +
                                        "EGT6: " + egt[5].ToString() + " °F", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartRPM.TabIndex)
                        {
                            if (chartRPM.Visible) {
                                tooltip.Show("[RPM1 " + lastDt.ToString("HH:mm:ss.fff") + "] " + rpmI.ToString(), chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartOILT.TabIndex)
                        {
                            if (chartOILT.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + oilTI.ToString() + " °F", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartOILP.TabIndex)
                        {
                            if (chartOILP.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + oilPf.ToString("N2") + " psi", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartFUELP.TabIndex)
                        {
                            if (chartFUELP.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + fuelPf.ToString("N2") + " psi", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartMAP.TabIndex)
                        {
                            if (chartMAP.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + mapf.ToString("N2") + " inHg", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartFUELF.TabIndex)
                        {
                            if (chartFUELF.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + fuelF.ToString("N2") + " l/h", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartLambda.TabIndex)
                        {
                            if (chartLambda.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + lambda.ToString("N2"), chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartAFR.TabIndex)
                        {
                            if (chartAFR.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + afr.ToString("N2"), chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartGforce.TabIndex)
                        {
                            if (chartGforce.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + gForce.ToString("N2"), chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartEFISDispNum.TabIndex)
                        {
                            if (chartEFISDispNum.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + displayN.ToString(), chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartWind.TabIndex)
                        {
                            if (chartWind.Visible)
                            {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + Environment.NewLine + "Speed: " + windSpeed.ToString("N1") + " m/s" + Environment.NewLine + "Direction: " + windDirection + "°", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartGroundspeed.TabIndex)
                        {
                            if (chartGroundspeed.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + gSpeed.ToString("N1") + " kts", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartCurrent.TabIndex)
                        {
                            if (chartCurrent.Visible) {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + current.ToString("N2") + " A", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartAileron.TabIndex)
                        {
                            if (chartAileron.Visible)
                            {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + rollAngle.ToString("N1") + " °", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                        else if (chartID == chartElevator.TabIndex)
                        {
                            if (chartElevator.Visible)
                            {
                                tooltip.Show("[" + lastDt.ToString("HH:mm:ss.fff") + "] " + pitchAngle.ToString("N1") + " °", chart, lastMouseLocation.X + 5, lastMouseLocation.Y - 20);
                            }
                        }
                    }

                    // While the viewer link is active, the pose is looked up at the cursor time
                    // directly from statistics, not from the charts. Ground speed reuses the
                    // charted value in knots.
                    if (timerGoogleEarth.Enabled) {

                        currentGSpeed = gSpeed;
                        currentLat = GetData(lastDt, 1001036);
                        currentLon = GetData(lastDt, 1001037);
                        currentPitch = GetData(lastDt, 1000311);
                        currentRoll = GetData(lastDt, 1000312);
                        currentYaw = GetData(lastDt, 1000313);
                        currentAlt = GetData(lastDt, 1000332);
                        currentTrack = GetData(lastDt, 1001040);
                    }

                }
                catch (Exception) { }
            }
            stopwatch.Start();
        }

        /// <summary>
        /// Returns the y value of the last point at or before timeVal. A negative search result is
        /// taken as the complement of the insertion point, and one is subtracted from it. Example
        /// with x values 10, 20 and 30: a time of 25 gives insertion point 2, so the point at 20; a
        /// time of 5 clamps to the first point; a time of 35 gives the last point. An empty series
        /// returns 0.
        /// </summary>
        private double GetYValue(Series series, double timeVal)
        {
            DataPointCollection points = series.Points;
            int index = BinarySearch.BinarySearchFun<DataPoint, double>(points, timeVal,
                delegate (double val, DataPoint point)
                {
                    return Math.Sign(timeVal - point.XValue);
                });
            if (index < 0)
            {
                index = ~index;//Take the bitwise complement of this value
                index = Math.Max(0, index - 1);
            }
            if (index >= series.Points.Count)
            {
                return 0;
            }

            return series.Points[index].YValues[0];
        }

        /// <summary>
        /// Closes the values window and, if the viewer link is active, stops the timer and kills
        /// the viewer processes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (valuesForm != null)
            {
                valuesForm.Close();
            }
            if (timerGoogleEarth.Enabled) {
                timerGoogleEarth.Stop();
                CloseGoogleEarth();
            }
        }

        #region Synchronize Charts
        /// <summary>
        /// Copies the x scroll position of the chart that changed to every visible chart, keeping
        /// scrolled views aligned.
        /// </summary>
        private void chart_AxisViewChanged(object sender, ViewEventArgs e)
        {
            if (!isReady)
            {
                return;
            }

            Chart currentChart = (Chart)sender;
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control.GetType() == typeof(Chart))
                {
                    Chart chart = (Chart)control;
                    if (chart.Visible) {
                        chart.ChartAreas[0].AxisX.ScaleView.Position = currentChart.ChartAreas[0].AxisX.ScaleView.Position;
                    }
                }
            }
        }

        /// <summary>
        /// A click without a drag leaves the selection start equal to its end. Copying that to
        /// every chart clears their selections as well.
        /// </summary>
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isReady)
            {
                return;
            }
            Chart chart = (Chart)sender;
            if (chart.ChartAreas[0].CursorX.SelectionStart == chart.ChartAreas[0].CursorX.SelectionEnd) {
                SyncSelection(chart);
            }
        }

        /// <summary>
        /// Any key down enables mouse selection on every visible chart, and KeyUp disables it
        /// again. Selection therefore works only while a key such as Alt is held.
        /// </summary>
        private void chart_KeyDown(object sender, KeyEventArgs e) {
            if (!isReady)
            {
                return;
            }
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control.GetType() == typeof(Chart))
                {
                    Chart chart = (Chart)control;
                    if (chart.Visible)
                    {
                        chart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                    }
                }
            }
        }

        private void chart_KeyUp(object sender, KeyEventArgs e) {
            if (!isReady)
            {
                return;
            }
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control.GetType() == typeof(Chart))
                {
                    Chart chart = (Chart)control;
                    if (chart.Visible)
                    {
                        chart.ChartAreas[0].CursorX.IsUserSelectionEnabled = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Stretches every chart to the panel's client width. Layout is suspended during the loop,
        /// so the panel rearranges only once.
        /// </summary>
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            flowLayoutPanel1.SuspendLayout();
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if (c is Chart)
                {
                    c.Width = flowLayoutPanel1.ClientSize.Width;
                }
            }
            flowLayoutPanel1.ResumeLayout();
        }

        /// <summary>
        /// Rotates the image by angle degrees about its centre onto a canvas of the same size, so
        /// corners that turn outside the canvas are clipped. The caller owns the returned bitmap.
        /// </summary>
        public Bitmap RotateImage(System.Drawing.Image image, float angle)
        {
            Bitmap bm = new Bitmap(image.Width, image.Height);
            bm.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            Graphics gr = Graphics.FromImage(bm);

            PointF offset = new PointF(image.Width / 2, image.Height / 2);
            gr.TranslateTransform(offset.X, offset.Y);
            gr.RotateTransform(angle);
            gr.TranslateTransform(-offset.X, -offset.Y);
            gr.DrawImage(image, new PointF(0, 0));
            gr.Dispose();

            return bm;
        }

        /// <summary>
        /// Toggles the viewer link. Turning it off resets the label, hides the offset controls,
        /// stops both timers and kills the viewer processes. Turning it on asks for confirmation,
        /// checks that the viewer is installed, finds its executable and then starts the launch
        /// sequence.
        /// </summary>
        private void statusLabelGoogleEarth_Click(object sender, EventArgs e)
        {
            if (timerGoogleEarth.Enabled) {
                statusLabelGoogleEarth.Text = " Google Earth OFF (click to enable)";
                statusLabelGoogleEarth.BackColor = System.Drawing.Color.Empty;
                statusItemAltOffset.Visible = false;
                statusLabelAltOffset.Visible = false;
                timerGoogleEarth.Stop();
                stopwatchKeys.Stop();
                geLaunching = false;
                CloseGoogleEarth();
                return;
            }
            
            DialogResult msgDialog = MessageBox.Show("This is a BETA feature, which means it does not work perfectly yet. Do you still want to launch Google Earth to view the flight?", "BETA feature", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (msgDialog == DialogResult.No) {
                return;
            }

            // A .kml class key under HKLM is taken as a sign that the viewer is installed.
            if (Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\.kml") == null)
            {
                MessageBox.Show("It seems Google Earth is not installed on this machine. Please Install and try again.");
                return;
            }

            bool ready = true;

            // Search order: the default location, then the saved custom path, then a file dialog
            // whose choice is saved for next time. A cancelled dialog leaves ready false, and
            // nothing is launched.
            if (!File.Exists(googleEarthPath))
            {
                if (File.Exists(googleEarthCustomPathFile))
                {
                    googleEarthPath = File.ReadAllText(googleEarthCustomPathFile);
                }
                else
                {
                    DialogResult result = dlgGoogleEarth.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        googleEarthPath = dlgGoogleEarth.FileName;
                        File.WriteAllText(googleEarthCustomPathFile, googleEarthPath);
                    }
                    else
                    {
                        ready = false;
                    }

                }
            }

            if (ready) {
                LaunchGoogleEarthTimer();
            }
        }

        /// <summary>
        /// Each tick first checks for the viewer process. If it is missing outside launch, the tick
        /// starts a fresh instance and restarts the sequence, which runs one nested tick; the count
        /// therefore already stands at 2 when control returns here. Ticks 1 to 12 only count, and
        /// at 10 the link turns ON. Later ticks refocus this window if needed and rewrite the KML
        /// when the position or altitude offset changed.
        /// </summary>
        private void timerGoogleEarth_Tick(object sender, EventArgs e)
        {
            if (!geLaunching && System.Diagnostics.Process.GetProcessesByName("googleearth").Length == 0)
            {//google earth crashed
                timerGoogleEarth.Stop();
                OpenGoogleEarth(true);
                LaunchGoogleEarthTimer();
            }

            if (geTimerTicks < 12)
            {
                geTimerTicks++;
                if (geTimerTicks == 10)
                {
                    statusLabelGoogleEarth.Text = " Google Earth ON (click to disable)";
                    statusLabelGoogleEarth.BackColor = Color.LawnGreen;
                    statusLabelAltOffset.Visible = true;
                    statusItemAltOffset.Visible = true;
                    stopwatchKeys.Start();
                    // Returns to one-second ticks after launch. ProcessCmdKey lowers the interval
                    // to 250 ms on each arrow-key step, and nothing here raises it again.
                    timerGoogleEarth.Interval = 1000;
                    geLaunching = false;
                }
                return;
            }
            if (needRefocus)
            {
                var activatedHandle = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
                ShowWindow(activatedHandle, 5);
                SetForegroundWindow(activatedHandle);
                this.Focus();
                needRefocus = false;
            }
            // Only latitude, longitude and altitude offset are compared, so a change in altitude,
            // roll or heading alone does not trigger a rewrite.
            if (currentLat == lastLoc.Latitude && currentLon == lastLoc.Longitude && lastAltOffset == altOffset)
            {
                return;//ignore if position unchanged
            }
            GenerateKML();
            OpenGoogleEarth(false);
        }

        /// <summary>
        /// Converts a chart time back to raw message time, (time − startTime) in ms minus
        /// timeOffsetMs, and returns the first sample of that id at or after it. The search is a
        /// linear scan. It returns 0 when the id is absent or every sample is earlier.
        /// </summary>
        private double GetData(System.DateTime time, uint ID)
        {
            TimeSpan span = time.Subtract(startTime);
            long ms = (long)span.TotalMilliseconds - timeOffsetMs;
            TimeValuePair sample = null;
            if (statistics.ContainsKey(ID)) {
                sample = statistics[ID].FirstOrDefault(item => item.msec >= ms);
            }
            if (sample != null) {
                return sample.value;
            }
            else {
                return 0;
            }
        }

        /// <summary>
        /// Shows the launching state, hides the offset controls, restarts the tick count and starts
        /// the timer. The first tick is run at once rather than a second later.
        /// </summary>
        private void LaunchGoogleEarthTimer()
        {
            statusLabelGoogleEarth.Text = "Google Earth launching..";
            statusLabelGoogleEarth.BackColor = Color.DarkOrange;
            statusLabelAltOffset.Visible = false;
            statusItemAltOffset.Visible = false;
            geTimerTicks = 0;
            timerGoogleEarth.Interval = 1000;
            timerGoogleEarth.Start();
            timerGoogleEarth_Tick(null, null);//call immediately for the first time
        }

        /// <summary>
        /// Starts the viewer executable with the quoted KML path as its argument. A fresh instance
        /// sets geLaunching so the process check waits. Every call requests a refocus of this
        /// window on a later tick.
        /// </summary>
        private void OpenGoogleEarth(bool freshInstance)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo = new System.Diagnostics.ProcessStartInfo()
            {
                FileName = googleEarthPath,
                Arguments = "\"" + AppDomain.CurrentDomain.BaseDirectory + kmlFileName + "\""
            };
            process.Start();
            if (freshInstance)
            {
                geLaunching = true;
            }
            needRefocus = true;
        }

        /// <summary>
        /// Kills every process with that name, whether it was started here or not.
        /// </summary>
        private void CloseGoogleEarth()
        {
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("googleearth");
            if (procs.Length > 0)
            {//second time Google Earth is launced new process is spawned and first one is kept in background
             //therefore we kill the process on GE stop.
                foreach (var proc in procs)
                {
                    proc.Kill();
                }
            }
        }

        /// <summary>
        /// At startTime the time difference is zero, so each lookup returns the first sample at or
        /// after raw time −timeOffsetMs.
        /// </summary>
        private void PrepareGoogleEarth()
        {
            currentLat = GetData(startTime, 1001036);//gps
            currentLon = GetData(startTime, 1001037);
            currentPitch = GetData(startTime, 1000311);//imu
            currentRoll = GetData(startTime, 1000312);
            currentYaw = GetData(startTime, 1000313);
            currentAlt = GetData(startTime, 1000332);//altitude
            currentTrack = GetData(startTime, 1001040);
            GenerateKML();
        }

        /// <summary>
        /// Writes flight.kml with one placemark: a model at the current position, altitude plus
        /// offset, with roll, pitch and heading. It records the location and offset it used for
        /// change detection. The first position ever written also becomes the fixed camera target.
        /// </summary>
        private void GenerateKML()
        {
            if (firstLat == 0) {
                firstLat = currentLat;
                firstLon = currentLon;
            }
            Location loc = new Location();
            loc.Latitude = currentLat;
            loc.Longitude = currentLon;
            loc.Altitude = currentAlt + altOffset;
            lastLoc = loc;
            lastAltOffset = altOffset;

            Model model = new Model();
            model.Location = loc;
            Orientation orient = new Orientation();
            orient.Roll = currentRoll;
            orient.Tilt = currentPitch;
            // The model heading is the track turned by 180°: a track of 270 gives 90, and 200
            // gives 20.
            orient.Heading = (currentTrack + 180) % 360;
            model.Orientation = orient;
            model.AltitudeMode = AltitudeMode.Absolute;
            // The camera looks at the first position written, from 1000 m away, at a 60° tilt and
            // a heading of 0.
            SharpKml.Dom.LookAt lookAt = new SharpKml.Dom.LookAt();
            lookAt.Altitude = 0;
            lookAt.AltitudeMode = AltitudeMode.Absolute;
            lookAt.Latitude = firstLat;
            lookAt.Longitude = firstLon;
            lookAt.Tilt = 60;
            lookAt.Heading = 0;
            lookAt.Range = 1000;//Zoom

            Link link = new Link();
            // A relative link, resolved against the KML file's folder, so the model must sit in a
            // Resources folder next to flight.kml.
            link.Href = new Uri("Resources/model.dae", UriKind.Relative);
            model.Link = link;

            Placemark placemark = new Placemark();
            placemark.Geometry = model;
            placemark.Viewpoint = lookAt;

            // Create a KmlFile (and Kml)
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + kmlFileName);
            // OpenWrite does not truncate an existing file. Deleting the old file first keeps a
            // shorter new document from leaving stale bytes at the end.
            var kmlFile = SharpKml.Engine.KmlFile.Create(placemark, false);
            using (var stream = File.OpenWrite(AppDomain.CurrentDomain.BaseDirectory + kmlFileName))
            {
                kmlFile.Save(stream);
            }
        }

        /// <summary>
        /// Only while the viewer link is active, Left and Right step the cursor time by 200 ms and
        /// redraw through the RPM chart with no mouse event. The step is skipped when the last
        /// cursor pixel lies outside the RPM chart's horizontal extent. Both keys are consumed
        /// either way; all other keys pass to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (timerGoogleEarth.Enabled) {

                switch (keyData) {
                    case Keys.Left:
                        if (lastMouseLocation.X > chartRPM.Location.X) {
                            stopwatchKeys.Restart();
                            timerGoogleEarth.Interval = 250;
                            lastDt = lastDt.AddMilliseconds(-200);
                            DrawLineAndValue(chartRPM, chartRPM.TabIndex, null);
                        }

                        return true;
                    case Keys.Right:
                        if (lastMouseLocation.X < chartRPM.Location.X + chartRPM.Width) {
                            stopwatchKeys.Restart();
                            timerGoogleEarth.Interval = 250;
                            lastDt = lastDt.AddMilliseconds(200);
                            DrawLineAndValue(chartRPM, chartRPM.TabIndex, null);
                        }

                        return true;
                    default:
                        break;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Lets the user pick a log and starts a fresh read. The selected path is kept, a .lxlog is
        /// extracted, all per-log state is reset and the progress box is shown before the worker
        /// starts. Any failure during extraction returns before that state is touched.
        /// </summary>
        private void openLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgOpen.InitialDirectory = System.Windows.Forms.Application.ExecutablePath;
            dlgOpen.CheckFileExists = true;
            dlgOpen.Filter = "eCopilot CAN log files|*.lxlog;*.log";
            dlgOpen.Title = "Select log file";
            DialogResult result = dlgOpen.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // If a read is already running it is only cancelled, before any state it uses is
                // changed. This selection does not start a new read.
                if (bgWorker.IsBusy)
                {
                    bgWorker.CancelAsync();
                    return;
                }
                originalPath = dlgOpen.FileName;
                string ext = Path.GetExtension(dlgOpen.FileName);
                if (ext == ".lxlog")
                {
                    if (!ExtractLxlog())
                    {
                        MessageBox.Show("Could not extract the file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (ext == ".log")
                {
                    logPath = originalPath;
                    isTemporaryFile = false;
                }
                Text = "eCopilot CAN Log Analyzer - " + Path.GetFileName(logPath);
                prevPositions.Clear();
                statistics.Clear();
                timeOffsetMs = 0;
                lastMsgTime = 0;
                isReady = false;
                // The Unix epoch as base: with an id-900 offset, startTime plus raw ms plus
                // timeOffsetMs is wall-clock time.
                startTime = new DateTime(1970, 1, 1, 0, 0, 0);
                progressBox = new ProgressBox();
                progressBox.StartPosition = FormStartPosition.Manual;
                // Centres the progress box over this form.
                progressBox.Location = new Point(Location.X + (this.Width - progressBox.Width) / 2, Location.Y + (this.Height - progressBox.Height) / 2);
                progressBox.Show(this);
                bgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Builds the expected log path in the current directory from the archive name. "lxlog"
        /// becomes "log", and a bracketed suffix is cut by removing four characters starting at the
        /// space before "(": "flight (1).lxlog" becomes "flight.log". The whole archive is then
        /// extracted into the current directory, and logPath points at the file with that name.
        /// </summary>
        private bool ExtractLxlog()
        {
            logPath = Path.GetFileName(originalPath.Replace("lxlog", "log"));
            if (logPath.Contains("(")) {
                logPath = logPath.Remove(logPath.IndexOf("(") - 1, 4);
            }
            logPath = Directory.GetCurrentDirectory() + "\\" + logPath;
            isTemporaryFile = true;

            // ExtractToDirectory fails on an existing file, so any old copy is removed first. An
            // IOException or a file that is no valid archive is reported as failure.
            if (File.Exists(logPath))
            {
                File.Delete(logPath);
            }
            try
            {
                ZipFile.ExtractToDirectory(originalPath, Directory.GetCurrentDirectory());
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts maximised with every chart hidden, so only the background image shows until a log
        /// is read.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            ShowCharts(false);
        }

        /// <summary>
        /// Resets every chart: clears its series and wheel handler, returns its axes to automatic
        /// limits and sets its visibility. Showing also removes the background image and reveals
        /// the status labels; hiding leaves the image in place.
        /// </summary>
        private void ShowCharts(bool show) { 
            if (show) {
                flowLayoutPanel1.BackgroundImage = null;
            }
            statusLabelHints.Visible = show;
            statusLabelSpring.Visible = show;
            statusLabelGoogleEarth.Visible = show;
            foreach (Control control in flowLayoutPanel1.Controls) {
                if (control.GetType() == typeof(Chart))
                {
                    Chart chart = (Chart) control;
                    chart.Series.Clear();
                    // Removes one wheel subscription per chart, matching the one that
                    // PaintStatistics adds for each painted chart.
                    chart.MouseWheel -= chart_MouseWheel;
                    // NaN returns each axis limit to automatic scaling, which also undoes
                    // SetChartsStartTime.
                    chart.ChartAreas[0].AxisX.Minimum = Double.NaN;
                    chart.ChartAreas[0].AxisX.Maximum = Double.NaN;
                    chart.ChartAreas[0].AxisY.Minimum = Double.NaN;
                    chart.ChartAreas[0].AxisY.Maximum = Double.NaN;
                    chart.Visible = show;
                }
            }
        }

        /// <summary>
        /// Opens a new, modeless about box on each click.
        /// </summary>
        private void aboutBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 b = new AboutBox1();
            b.Show();
        }

        /// <summary>
        /// The components container holds the timer and the binding source created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures every control. Each chart gets a single area named ChartArea1,
        /// which the code reaches as ChartAreas[0], and a placeholder series that PaintStatistics
        /// clears. Each chart shares the same axis, key, click and move handlers, and its TabIndex
        /// (0–16) is the id used by DrawLineAndValue. The order in which charts are added to the
        /// panel sets their top-to-bottom layout and decides which chart gets the bottom margin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartAreaCHT = new ChartArea();
            Legend legendCHT = new Legend();
            Series seriesCHT = new Series();
            Title titleCHT = new Title();
            ChartArea chartAreaEGT = new ChartArea();
            Legend legendEGT = new Legend();
            Series seriesEGT = new Series();
            Title titleEGT = new Title();
            ChartArea chartAreaRPM = new ChartArea();
            Legend legendRPM = new Legend();
            Series seriesRPMEBOX = new Series();
            Title titleRPM = new Title();
            ChartArea chartAreaOILT = new ChartArea();
            Series seriesOILTEBOX = new Series();
            Title titleOILT = new Title();
            ChartArea chartAreaOILP = new ChartArea();
            Series seriesOILPEBOX = new Series();
            Title titleOILP = new Title();
            ChartArea chartAreaFUELP = new ChartArea();
            Series seriesFUELPEBOX = new Series();
            Title titleFUELP = new Title();
            ChartArea chartAreaMAP = new ChartArea();
            Series seriesMAP = new Series();
            Title titleMAP = new Title();
            ChartArea chartAreaFUELF = new ChartArea();
            Series seriesFUELF = new Series();
            Title titleFUELF = new Title();
            ChartArea chartAreaLambda = new ChartArea();
            Series seriesLambda = new Series();
            Title titleLambda = new Title();
            ChartArea chartAreaAFR = new ChartArea();
            Series seriesAFR = new Series();
            Title titleAFR = new Title();
            ChartArea chartAreaGforce = new ChartArea();
            Series seriesGforce = new Series();
            Title titleGforce = new Title();
            ChartArea chartAreaEFISDispNum = new ChartArea();
            Series seriesEFISDispNum = new Series();
            Title titleEFISDispNum = new Title();
            ChartArea chartAreaWind = new ChartArea();
            Legend legendWind = new Legend();
            Series seriesWind = new Series();
            Title titleWind = new Title();
            ChartArea chartAreaGroundspeed = new ChartArea();
            Series seriesGroundspeed = new Series();
            Title titleGroundspeed = new Title();
            ChartArea chartAreaCurrent = new ChartArea();
            Series seriesCurrent = new Series();
            Title titleCurrent = new Title();
            ChartArea chartAreaAileron = new ChartArea();
            Series seriesAileron = new Series();
            Title titleAileron = new Title();
            ChartArea chartAreaElevator = new ChartArea();
            Series seriesElevator = new Series();
            Title titleElevator = new Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.chartCHT = new Chart();
            this.chartEGT = new Chart();
            this.chartRPM = new Chart();
            this.chartOILT = new Chart();
            this.chartOILP = new Chart();
            this.chartFUELP = new Chart();
            this.chartMAP = new Chart();
            this.chartFUELF = new Chart();
            this.chartLambda = new Chart();
            this.chartAFR = new Chart();
            this.chartGforce = new Chart();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chartEFISDispNum = new Chart();
            this.chartWind = new Chart();
            this.chartGroundspeed = new Chart();
            this.chartCurrent = new Chart();
            this.chartAileron = new Chart();
            this.chartElevator = new Chart();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabelHints = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelAltOffset = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusItemAltOffset = new NumericUpDownStatusItem();
            this.statusLabelGoogleEarth = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerGoogleEarth = new System.Windows.Forms.Timer(this.components);
            this.dlgGoogleEarth = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chartCHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartEGT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOILT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOILP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFUELP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartMAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFUELF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLambda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAFR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGforce)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartEFISDispNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGroundspeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAileron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartElevator)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // chartCHT
            // 
            this.chartCHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaCHT.AxisX.IsStartedFromZero = false;
            chartAreaCHT.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaCHT.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCHT.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCHT.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCHT.AxisX.ScaleView.Zoomable = false;
            chartAreaCHT.AxisY.IsLabelAutoFit = false;
            chartAreaCHT.AxisY.IsStartedFromZero = false;
            chartAreaCHT.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chartAreaCHT.AxisY.LabelStyle.Format = "{#}";
            chartAreaCHT.AxisY.ScaleView.MinSize = 100D;
            chartAreaCHT.AxisY.Title = "temperature [°F]";
            chartAreaCHT.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCHT.CursorX.IsUserEnabled = true;
            chartAreaCHT.CursorY.AutoScroll = false;
            chartAreaCHT.InnerPlotPosition.Auto = false;
            chartAreaCHT.InnerPlotPosition.Height = 92F;
            chartAreaCHT.InnerPlotPosition.Width = 94F;
            chartAreaCHT.InnerPlotPosition.X = 6F;
            chartAreaCHT.Name = "ChartArea1";
            this.chartCHT.ChartAreas.Add(chartAreaCHT);
            legendCHT.Alignment = System.Drawing.StringAlignment.Center;
            legendCHT.DockedToChartArea = "ChartArea1";
            legendCHT.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendCHT.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legendCHT.Name = "Legend1";
            this.chartCHT.Legends.Add(legendCHT);
            this.chartCHT.Location = new System.Drawing.Point(3, 220);
            this.chartCHT.Name = "chartCHT";
            seriesCHT.ChartArea = "ChartArea1";
            seriesCHT.Legend = "Legend1";
            seriesCHT.Name = "Series1";
            this.chartCHT.Series.Add(seriesCHT);
            this.chartCHT.Size = new System.Drawing.Size(1068, 186);
            this.chartCHT.TabIndex = 0;
            titleCHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleCHT.Name = "Title1";
            titleCHT.Text = "CYLINDER HEAD TEMPERATURE";
            this.chartCHT.Titles.Add(titleCHT);
            this.chartCHT.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartCHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartCHT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartCHT.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartCHT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartEGT
            // 
            this.chartEGT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaEGT.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaEGT.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEGT.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEGT.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEGT.AxisX.ScaleView.Zoomable = false;
            chartAreaEGT.AxisY.IsStartedFromZero = false;
            chartAreaEGT.AxisY.LabelStyle.Format = "{#}";
            chartAreaEGT.AxisY.ScaleView.MinSize = 100D;
            chartAreaEGT.AxisY.Title = "temperature [°F]";
            chartAreaEGT.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEGT.CursorX.IsUserEnabled = true;
            chartAreaEGT.InnerPlotPosition.Auto = false;
            chartAreaEGT.InnerPlotPosition.Height = 92F;
            chartAreaEGT.InnerPlotPosition.Width = 94F;
            chartAreaEGT.InnerPlotPosition.X = 6F;
            chartAreaEGT.Name = "ChartArea1";
            this.chartEGT.ChartAreas.Add(chartAreaEGT);
            legendEGT.Alignment = System.Drawing.StringAlignment.Center;
            legendEGT.DockedToChartArea = "ChartArea1";
            legendEGT.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendEGT.Name = "Legend1";
            this.chartEGT.Legends.Add(legendEGT);
            this.chartEGT.Location = new System.Drawing.Point(3, 412);
            this.chartEGT.Name = "chartEGT";
            seriesEGT.ChartArea = "ChartArea1";
            seriesEGT.Legend = "Legend1";
            seriesEGT.Name = "Series1";
            this.chartEGT.Series.Add(seriesEGT);
            this.chartEGT.Size = new System.Drawing.Size(1068, 186);
            this.chartEGT.TabIndex = 1;
            this.chartEGT.Text = "chart1";
            titleEGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleEGT.Name = "Title1";
            titleEGT.Text = "EXHAUST GAS TEMPERATURE";
            this.chartEGT.Titles.Add(titleEGT);
            this.chartEGT.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartEGT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartEGT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartEGT.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartEGT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartRPM
            // 
            chartAreaRPM.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaRPM.AxisX.LabelStyle.Interval = 0D;
            chartAreaRPM.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.AxisX.ScaleView.Zoomable = false;
            chartAreaRPM.AxisY.LabelStyle.Format = "{#}";
            chartAreaRPM.AxisY.MaximumAutoSize = 20F;
            chartAreaRPM.AxisY.ScaleView.MinSize = 100D;
            chartAreaRPM.AxisY.Title = "rotations per minute";
            chartAreaRPM.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaRPM.CursorX.IsUserEnabled = true;
            chartAreaRPM.InnerPlotPosition.Auto = false;
            chartAreaRPM.InnerPlotPosition.Height = 92F;
            chartAreaRPM.InnerPlotPosition.Width = 94F;
            chartAreaRPM.InnerPlotPosition.X = 6F;
            chartAreaRPM.Name = "ChartArea1";
            this.chartRPM.ChartAreas.Add(chartAreaRPM);
            legendRPM.Alignment = System.Drawing.StringAlignment.Center;
            legendRPM.DockedToChartArea = "ChartArea1";
            legendRPM.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendRPM.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legendRPM.Name = "Legend1";
            this.chartRPM.Legends.Add(legendRPM);
            this.chartRPM.Location = new System.Drawing.Point(3, 28);
            this.chartRPM.Name = "chartRPM";
            seriesRPMEBOX.ChartArea = "ChartArea1";
            seriesRPMEBOX.Legend = "Legend1";
            seriesRPMEBOX.Name = "Series1";
            this.chartRPM.Series.Add(seriesRPMEBOX);
            this.chartRPM.Size = new System.Drawing.Size(1068, 186);
            this.chartRPM.TabIndex = 2;
            this.chartRPM.Text = "chart1";
            titleRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleRPM.Name = "Title1";
            titleRPM.Text = "RPM";
            this.chartRPM.Titles.Add(titleRPM);
            this.chartRPM.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartRPM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartRPM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartRPM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartRPM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartOILT
            // 
            this.chartOILT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaOILT.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaOILT.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILT.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILT.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILT.AxisX.ScaleView.Zoomable = false;
            chartAreaOILT.AxisY.IsStartedFromZero = false;
            chartAreaOILT.AxisY.LabelStyle.Format = "{#}";
            chartAreaOILT.AxisY.ScaleView.MinSize = 100D;
            chartAreaOILT.AxisY.Title = "temperature [°F]";
            chartAreaOILT.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILT.CursorX.IsUserEnabled = true;
            chartAreaOILT.InnerPlotPosition.Auto = false;
            chartAreaOILT.InnerPlotPosition.Height = 92F;
            chartAreaOILT.InnerPlotPosition.Width = 94F;
            chartAreaOILT.InnerPlotPosition.X = 6F;
            chartAreaOILT.Name = "ChartArea1";
            this.chartOILT.ChartAreas.Add(chartAreaOILT);
            this.chartOILT.Location = new System.Drawing.Point(3, 1180);
            this.chartOILT.Name = "chartOILT";
            seriesOILTEBOX.ChartArea = "ChartArea1";
            seriesOILTEBOX.Name = "Series1";
            this.chartOILT.Series.Add(seriesOILTEBOX);
            this.chartOILT.Size = new System.Drawing.Size(1068, 186);
            this.chartOILT.TabIndex = 3;
            this.chartOILT.Text = "chart1";
            titleOILT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleOILT.Name = "Title1";
            titleOILT.Text = "OIL TEMPERATURE";
            this.chartOILT.Titles.Add(titleOILT);
            this.chartOILT.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartOILT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartOILT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartOILT.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartOILT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartOILP
            // 
            this.chartOILP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaOILP.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaOILP.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILP.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILP.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILP.AxisX.ScaleView.Zoomable = false;
            chartAreaOILP.AxisY.IsStartedFromZero = false;
            chartAreaOILP.AxisY.LabelStyle.Format = "{#.#}";
            chartAreaOILP.AxisY.ScaleView.MinSize = 1;
            chartAreaOILP.AxisY.ScaleView.SmallScrollMinSize = 0.01D;
            chartAreaOILP.AxisY.Title = "pressure [psi]";
            chartAreaOILP.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaOILP.CursorX.IsUserEnabled = true;
            chartAreaOILP.InnerPlotPosition.Auto = false;
            chartAreaOILP.InnerPlotPosition.Height = 92F;
            chartAreaOILP.InnerPlotPosition.Width = 94F;
            chartAreaOILP.InnerPlotPosition.X = 6F;
            chartAreaOILP.Name = "ChartArea1";
            this.chartOILP.ChartAreas.Add(chartAreaOILP);
            this.chartOILP.Location = new System.Drawing.Point(3, 1372);
            this.chartOILP.Name = "chartOILP";
            seriesOILPEBOX.ChartArea = "ChartArea1";
            seriesOILPEBOX.Name = "Series1";
            this.chartOILP.Series.Add(seriesOILPEBOX);
            this.chartOILP.Size = new System.Drawing.Size(1068, 186);
            this.chartOILP.TabIndex = 4;
            this.chartOILP.Text = "chart1";
            titleOILP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleOILP.Name = "Title1";
            titleOILP.Text = "OIL PRESSURE";
            this.chartOILP.Titles.Add(titleOILP);
            this.chartOILP.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartOILP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartOILP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartOILP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartOILP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartFUELP
            // 
            this.chartFUELP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaFUELP.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaFUELP.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELP.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELP.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELP.AxisX.ScaleView.Zoomable = false;
            chartAreaFUELP.AxisY.IsStartedFromZero = false;
            chartAreaFUELP.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaFUELP.AxisY.ScaleView.MinSize = 1;
            chartAreaFUELP.AxisY.ScaleView.SmallScrollMinSize = 0.1D;
            chartAreaFUELP.AxisY.Title = "pressure [psi]";
            chartAreaFUELP.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELP.CursorX.IsUserEnabled = true;
            chartAreaFUELP.CursorY.Interval = 0.001D;
            chartAreaFUELP.InnerPlotPosition.Auto = false;
            chartAreaFUELP.InnerPlotPosition.Height = 92F;
            chartAreaFUELP.InnerPlotPosition.Width = 94F;
            chartAreaFUELP.InnerPlotPosition.X = 6F;
            chartAreaFUELP.Name = "ChartArea1";
            this.chartFUELP.ChartAreas.Add(chartAreaFUELP);
            this.chartFUELP.Location = new System.Drawing.Point(3, 1564);
            this.chartFUELP.Name = "chartFUELP";
            seriesFUELPEBOX.ChartArea = "ChartArea1";
            seriesFUELPEBOX.Name = "Series1";
            this.chartFUELP.Series.Add(seriesFUELPEBOX);
            this.chartFUELP.Size = new System.Drawing.Size(1068, 186);
            this.chartFUELP.TabIndex = 5;
            this.chartFUELP.Text = "chart1";
            titleFUELP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleFUELP.Name = "Title1";
            titleFUELP.Text = "FUEL PRESSURE";
            this.chartFUELP.Titles.Add(titleFUELP);
            this.chartFUELP.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartFUELP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartFUELP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartFUELP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartFUELP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartMAP
            // 
            this.chartMAP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaMAP.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaMAP.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaMAP.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaMAP.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaMAP.AxisX.ScaleView.Zoomable = false;
            chartAreaMAP.AxisY.IsStartedFromZero = false;
            chartAreaMAP.AxisY.LabelStyle.Format = "{#.##}";
            chartAreaMAP.AxisY.ScaleView.MinSize = 1;
            chartAreaMAP.AxisY.ScaleView.SmallScrollMinSize = 0.1D;
            chartAreaMAP.AxisY.Title = "pressure [inHg]";
            chartAreaMAP.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaMAP.CursorX.IsUserEnabled = true;
            chartAreaMAP.InnerPlotPosition.Auto = false;
            chartAreaMAP.InnerPlotPosition.Height = 92F;
            chartAreaMAP.InnerPlotPosition.Width = 94F;
            chartAreaMAP.InnerPlotPosition.X = 6F;
            chartAreaMAP.Name = "ChartArea1";
            this.chartMAP.ChartAreas.Add(chartAreaMAP);
            this.chartMAP.Location = new System.Drawing.Point(3, 1756);
            this.chartMAP.Name = "chartMAP";
            seriesMAP.ChartArea = "ChartArea1";
            seriesMAP.Name = "Series1";
            this.chartMAP.Series.Add(seriesMAP);
            this.chartMAP.Size = new System.Drawing.Size(1068, 186);
            this.chartMAP.TabIndex = 6;
            this.chartMAP.Text = "chart1";
            titleMAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleMAP.Name = "Title1";
            titleMAP.Text = "MANIFOLD AIR PRESSURE";
            this.chartMAP.Titles.Add(titleMAP);
            this.chartMAP.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartMAP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartMAP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartMAP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartMAP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartFUELF
            // 
            this.chartFUELF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaFUELF.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaFUELF.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELF.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELF.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELF.AxisX.ScaleView.Zoomable = false;
            chartAreaFUELF.AxisY.LabelStyle.Format = "{#.##}";
            chartAreaFUELF.AxisY.ScaleView.MinSize = 1;
            chartAreaFUELF.AxisY.Title = "fuel flow [l/h]";
            chartAreaFUELF.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaFUELF.CursorX.IsUserEnabled = true;
            chartAreaFUELF.InnerPlotPosition.Auto = false;
            chartAreaFUELF.InnerPlotPosition.Height = 92F;
            chartAreaFUELF.InnerPlotPosition.Width = 94F;
            chartAreaFUELF.InnerPlotPosition.X = 6F;
            chartAreaFUELF.Name = "ChartArea1";
            this.chartFUELF.ChartAreas.Add(chartAreaFUELF);
            this.chartFUELF.Location = new System.Drawing.Point(3, 988);
            this.chartFUELF.Name = "chartFUELF";
            seriesFUELF.ChartArea = "ChartArea1";
            seriesFUELF.Name = "Series1";
            this.chartFUELF.Series.Add(seriesFUELF);
            this.chartFUELF.Size = new System.Drawing.Size(1068, 186);
            this.chartFUELF.TabIndex = 7;
            this.chartFUELF.Text = "chart1";
            titleFUELF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleFUELF.Name = "Title1";
            titleFUELF.Text = "FUEL FLOW";
            this.chartFUELF.Titles.Add(titleFUELF);
            this.chartFUELF.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartFUELF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartFUELF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartFUELF.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartFUELF.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartLambda
            // 
            this.chartLambda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaLambda.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaLambda.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaLambda.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaLambda.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaLambda.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaLambda.AxisX.ScaleView.Zoomable = false;
            chartAreaLambda.AxisY.IsStartedFromZero = false;
            chartAreaLambda.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaLambda.AxisY.ScaleView.MinSize = 0.1D;
            chartAreaLambda.AxisY.ScaleView.SmallScrollMinSize = 0.01D;
            chartAreaLambda.AxisY.Title = "oxygen ratio";
            chartAreaLambda.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaLambda.CursorX.IsUserEnabled = true;
            chartAreaLambda.CursorY.Interval = 0.01D;
            chartAreaLambda.InnerPlotPosition.Auto = false;
            chartAreaLambda.InnerPlotPosition.Height = 92F;
            chartAreaLambda.InnerPlotPosition.Width = 94F;
            chartAreaLambda.InnerPlotPosition.X = 6F;
            chartAreaLambda.Name = "ChartArea1";
            this.chartLambda.ChartAreas.Add(chartAreaLambda);
            this.chartLambda.Location = new System.Drawing.Point(3, 1948);
            this.chartLambda.Name = "chartLambda";
            seriesLambda.ChartArea = "ChartArea1";
            seriesLambda.Name = "Series1";
            this.chartLambda.Series.Add(seriesLambda);
            this.chartLambda.Size = new System.Drawing.Size(1068, 186);
            this.chartLambda.TabIndex = 8;
            this.chartLambda.Text = "chart1";
            titleLambda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleLambda.Name = "Title1";
            titleLambda.Text = "LAMBDA";
            this.chartLambda.Titles.Add(titleLambda);
            this.chartLambda.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartLambda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartLambda.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartLambda.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartLambda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartAFR
            // 
            this.chartAFR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaAFR.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAFR.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaAFR.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAFR.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAFR.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAFR.AxisX.ScaleView.Zoomable = false;
            chartAreaAFR.AxisY.IsStartedFromZero = false;
            chartAreaAFR.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaAFR.AxisY.ScaleView.MinSize = 0.1D;
            chartAreaAFR.AxisY.Title = "air-fuel ratio";
            chartAreaAFR.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAFR.CursorX.IsUserEnabled = true;
            chartAreaAFR.CursorY.Interval = 0.01D;
            chartAreaAFR.InnerPlotPosition.Auto = false;
            chartAreaAFR.InnerPlotPosition.Height = 92F;
            chartAreaAFR.InnerPlotPosition.Width = 94F;
            chartAreaAFR.InnerPlotPosition.X = 6F;
            chartAreaAFR.Name = "ChartArea1";
            this.chartAFR.ChartAreas.Add(chartAreaAFR);
            this.chartAFR.Location = new System.Drawing.Point(3, 604);
            this.chartAFR.Name = "chartAFR";
            seriesAFR.ChartArea = "ChartArea1";
            seriesAFR.Name = "Series1";
            this.chartAFR.Series.Add(seriesAFR);
            this.chartAFR.Size = new System.Drawing.Size(1068, 186);
            this.chartAFR.TabIndex = 9;
            this.chartAFR.Text = "chart1";
            titleAFR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            titleAFR.Name = "Title1";
            titleAFR.Text = "AIR-FUEL RATIO";
            this.chartAFR.Titles.Add(titleAFR);
            this.chartAFR.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartAFR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartAFR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartAFR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartAFR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartGforce
            // 
            this.chartGforce.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaGforce.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGforce.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaGforce.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGforce.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGforce.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGforce.AxisX.ScaleView.Zoomable = false;
            chartAreaGforce.AxisY.IsStartedFromZero = false;
            chartAreaGforce.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaGforce.AxisY.ScaleView.MinSize = 0.1D;
            chartAreaGforce.AxisY.ScaleView.SmallScrollMinSize = 0.01D;
            chartAreaGforce.AxisY.Title = "G force [g]";
            chartAreaGforce.CursorX.Interval = 0.01D;
            chartAreaGforce.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGforce.CursorY.Interval = 0.01D;
            chartAreaGforce.InnerPlotPosition.Auto = false;
            chartAreaGforce.InnerPlotPosition.Height = 92F;
            chartAreaGforce.InnerPlotPosition.Width = 94F;
            chartAreaGforce.InnerPlotPosition.X = 6F;
            chartAreaGforce.Name = "ChartArea1";
            this.chartGforce.ChartAreas.Add(chartAreaGforce);
            this.chartGforce.Location = new System.Drawing.Point(3, 796);
            this.chartGforce.Name = "chartGforce";
            seriesGforce.ChartArea = "ChartArea1";
            seriesGforce.Name = "Series1";
            this.chartGforce.Series.Add(seriesGforce);
            this.chartGforce.Size = new System.Drawing.Size(1068, 186);
            this.chartGforce.TabIndex = 10;
            this.chartGforce.Text = "chart1";
            titleGforce.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleGforce.Name = "Title1";
            titleGforce.Text = "G FORCE";
            this.chartGforce.Titles.Add(titleGforce);
            this.chartGforce.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartGforce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartGforce.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartGforce.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartGforce.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.BackgroundImage = eCopilotCANLogAnalyzer.Properties.Resources.icon_loganalyzer_opacity60;
            this.flowLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flowLayoutPanel1.Controls.Add(this.chartRPM);
            this.flowLayoutPanel1.Controls.Add(this.chartCHT);
            this.flowLayoutPanel1.Controls.Add(this.chartEGT);
            this.flowLayoutPanel1.Controls.Add(this.chartAFR);
            this.flowLayoutPanel1.Controls.Add(this.chartGforce);
            this.flowLayoutPanel1.Controls.Add(this.chartFUELF);
            this.flowLayoutPanel1.Controls.Add(this.chartOILT);
            this.flowLayoutPanel1.Controls.Add(this.chartOILP);
            this.flowLayoutPanel1.Controls.Add(this.chartFUELP);
            this.flowLayoutPanel1.Controls.Add(this.chartMAP);
            this.flowLayoutPanel1.Controls.Add(this.chartLambda);
            this.flowLayoutPanel1.Controls.Add(this.chartEFISDispNum);
            this.flowLayoutPanel1.Controls.Add(this.chartWind);
            this.flowLayoutPanel1.Controls.Add(this.chartGroundspeed);
            this.flowLayoutPanel1.Controls.Add(this.chartCurrent);
            this.flowLayoutPanel1.Controls.Add(this.chartAileron);
            this.flowLayoutPanel1.Controls.Add(this.chartElevator);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 25, 20, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1097, 475);
            this.flowLayoutPanel1.TabIndex = 17;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // chartEFISDispNum
            // 
            this.chartEFISDispNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaEFISDispNum.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaEFISDispNum.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.AxisX.ScaleView.Zoomable = false;
            chartAreaEFISDispNum.AxisY.LabelStyle.Format = "{#}";
            chartAreaEFISDispNum.AxisY.MaximumAutoSize = 20F;
            chartAreaEFISDispNum.AxisY.ScaleView.MinSize = 0.1D;
            chartAreaEFISDispNum.AxisY.ScaleView.SmallScrollMinSize = 0.01D;
            chartAreaEFISDispNum.AxisY.Title = "EFIS display number";
            chartAreaEFISDispNum.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaEFISDispNum.CursorX.IsUserEnabled = true;
            chartAreaEFISDispNum.InnerPlotPosition.Auto = false;
            chartAreaEFISDispNum.InnerPlotPosition.Height = 92F;
            chartAreaEFISDispNum.InnerPlotPosition.Width = 94F;
            chartAreaEFISDispNum.InnerPlotPosition.X = 6F;
            chartAreaEFISDispNum.Name = "ChartArea1";
            this.chartEFISDispNum.ChartAreas.Add(chartAreaEFISDispNum);
            this.chartEFISDispNum.Location = new System.Drawing.Point(3, 2140);
            this.chartEFISDispNum.Name = "chartEFISDispNum";
            seriesEFISDispNum.ChartArea = "ChartArea1";
            seriesEFISDispNum.Name = "Series1";
            this.chartEFISDispNum.Series.Add(seriesEFISDispNum);
            this.chartEFISDispNum.Size = new System.Drawing.Size(1068, 186);
            this.chartEFISDispNum.TabIndex = 11;
            this.chartEFISDispNum.Text = "chart1";
            titleEFISDispNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            titleEFISDispNum.Name = "Title1";
            titleEFISDispNum.Text = "EFIS DISPLAY";
            this.chartEFISDispNum.Titles.Add(titleEFISDispNum);
            this.chartEFISDispNum.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartEFISDispNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartEFISDispNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartEFISDispNum.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartEFISDispNum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartWind
            // 
            this.chartWind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaWind.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaWind.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.AxisX.ScaleView.Zoomable = false;
            chartAreaWind.AxisY.IsStartedFromZero = false;
            chartAreaWind.AxisY.LabelStyle.Format = "{0.#}";
            chartAreaWind.AxisY.Title = "speed [m/s]";
            chartAreaWind.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartAreaWind.AxisY2.Title = "direction [deg]";
            chartAreaWind.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaWind.CursorX.IsUserEnabled = true;
            chartAreaWind.InnerPlotPosition.Auto = false;
            chartAreaWind.InnerPlotPosition.Height = 92F;
            chartAreaWind.InnerPlotPosition.Width = 90F;
            chartAreaWind.InnerPlotPosition.X = 6F;
            chartAreaWind.Name = "ChartArea1";
            this.chartWind.ChartAreas.Add(chartAreaWind);
            legendWind.DockedToChartArea = "ChartArea1";
            legendWind.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legendWind.Name = "Legend1";
            this.chartWind.Legends.Add(legendWind);
            this.chartWind.Location = new System.Drawing.Point(3, 2332);
            this.chartWind.Name = "chartWind";
            seriesWind.ChartArea = "ChartArea1";
            seriesWind.Legend = "Legend1";
            seriesWind.Name = "Series1";
            this.chartWind.Series.Add(seriesWind);
            this.chartWind.Size = new System.Drawing.Size(1068, 186);
            this.chartWind.TabIndex = 12;
            this.chartWind.Text = "chart1";
            titleWind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleWind.Name = "Title1";
            titleWind.Text = "WIND";
            this.chartWind.Titles.Add(titleWind);
            this.chartWind.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartWind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartWind.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartWind.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartGroundspeed
            // 
            chartAreaGroundspeed.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaGroundspeed.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.AxisX.ScaleView.Zoomable = false;
            chartAreaGroundspeed.AxisY.IsStartedFromZero = false;
            chartAreaGroundspeed.AxisY.LabelStyle.Format = "{0.#}";
            chartAreaGroundspeed.AxisY.Title = "speed [kts]";
            chartAreaGroundspeed.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaGroundspeed.CursorX.IsUserEnabled = true;
            chartAreaGroundspeed.InnerPlotPosition.Auto = false;
            chartAreaGroundspeed.InnerPlotPosition.Height = 92F;
            chartAreaGroundspeed.InnerPlotPosition.Width = 94F;
            chartAreaGroundspeed.InnerPlotPosition.X = 6F;
            chartAreaGroundspeed.Name = "ChartArea1";
            this.chartGroundspeed.ChartAreas.Add(chartAreaGroundspeed);
            this.chartGroundspeed.Location = new System.Drawing.Point(3, 2524);
            this.chartGroundspeed.Name = "chartGroundspeed";
            seriesGroundspeed.ChartArea = "ChartArea1";
            seriesGroundspeed.Name = "Series1";
            this.chartGroundspeed.Series.Add(seriesGroundspeed);
            this.chartGroundspeed.Size = new System.Drawing.Size(1068, 186);
            this.chartGroundspeed.TabIndex = 13;
            this.chartGroundspeed.Text = "chart1";
            titleGroundspeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleGroundspeed.Name = "Title1";
            titleGroundspeed.Text = "GROUNDSPEED";
            this.chartGroundspeed.Titles.Add(titleGroundspeed);
            this.chartGroundspeed.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartGroundspeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartGroundspeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartGroundspeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartGroundspeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartCurrent
            // 
            chartAreaCurrent.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaCurrent.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.AxisX.ScaleView.Zoomable = false;
            chartAreaCurrent.AxisY.IsStartedFromZero = false;
            chartAreaCurrent.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaCurrent.AxisY.ScaleView.MinSize = 0.1D;
            chartAreaCurrent.AxisY.Title = "current [A]";
            chartAreaCurrent.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaCurrent.CursorX.IsUserEnabled = true;
            chartAreaCurrent.InnerPlotPosition.Auto = false;
            chartAreaCurrent.InnerPlotPosition.Height = 92F;
            chartAreaCurrent.InnerPlotPosition.Width = 94F;
            chartAreaCurrent.InnerPlotPosition.X = 6F;
            chartAreaCurrent.Name = "ChartArea1";
            this.chartCurrent.ChartAreas.Add(chartAreaCurrent);
            this.chartCurrent.Location = new System.Drawing.Point(3, 2716);
            this.chartCurrent.Name = "chartCurrent";
            seriesCurrent.ChartArea = "ChartArea1";
            seriesCurrent.Name = "Series1";
            this.chartCurrent.Series.Add(seriesCurrent);
            this.chartCurrent.Size = new System.Drawing.Size(1068, 186);
            this.chartCurrent.TabIndex = 14;
            this.chartCurrent.Text = "chart1";
            titleCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleCurrent.Name = "Title1";
            titleCurrent.Text = "CURRENT";
            this.chartCurrent.Titles.Add(titleCurrent);
            this.chartCurrent.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartCurrent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartCurrent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartCurrent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartAileron
            // 
            this.chartAileron.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaAileron.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaAileron.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.AxisX.ScaleView.Zoomable = false;
            chartAreaAileron.AxisY.IsStartedFromZero = false;
            chartAreaAileron.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaAileron.AxisY.Title = "angle [deg]";
            chartAreaAileron.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaAileron.CursorX.IsUserEnabled = true;
            chartAreaAileron.InnerPlotPosition.Auto = false;
            chartAreaAileron.InnerPlotPosition.Height = 92F;
            chartAreaAileron.InnerPlotPosition.Width = 94F;
            chartAreaAileron.InnerPlotPosition.X = 6F;
            chartAreaAileron.Name = "ChartArea1";
            this.chartAileron.ChartAreas.Add(chartAreaAileron);
            this.chartAileron.Location = new System.Drawing.Point(3, 2908);
            this.chartAileron.Name = "chartAileron";
            seriesAileron.ChartArea = "ChartArea1";
            seriesAileron.Name = "Series1";
            this.chartAileron.Series.Add(seriesAileron);
            this.chartAileron.Size = new System.Drawing.Size(1068, 186);
            this.chartAileron.TabIndex = 15;
            titleAileron.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleAileron.Name = "Title1";
            titleAileron.Text = "AILERON";
            this.chartAileron.Titles.Add(titleAileron);
            this.chartAileron.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartAileron.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartAileron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartAileron.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartAileron.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartElevator
            // 
            this.chartElevator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaElevator.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartAreaElevator.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.AxisX.ScaleView.Zoomable = false;
            chartAreaElevator.AxisY.IsStartedFromZero = false;
            chartAreaElevator.AxisY.LabelStyle.Format = "{0.##}";
            chartAreaElevator.AxisY.Title = "angle [deg]";
            chartAreaElevator.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartAreaElevator.CursorX.IsUserEnabled = true;
            chartAreaElevator.InnerPlotPosition.Auto = false;
            chartAreaElevator.InnerPlotPosition.Height = 92F;
            chartAreaElevator.InnerPlotPosition.Width = 94F;
            chartAreaElevator.InnerPlotPosition.X = 6F;
            chartAreaElevator.Name = "ChartArea1";
            this.chartElevator.ChartAreas.Add(chartAreaElevator);
            this.chartElevator.Location = new System.Drawing.Point(3, 3100);
            this.chartElevator.Name = "chartElevator";
            seriesElevator.ChartArea = "ChartArea1";
            seriesElevator.Name = "Series1";
            this.chartElevator.Series.Add(seriesElevator);
            this.chartElevator.Size = new System.Drawing.Size(1068, 186);
            this.chartElevator.TabIndex = 16;
            this.chartElevator.Text = "chartWingControls";
            titleElevator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            titleElevator.Name = "Title1";
            titleElevator.Text = "ELEVATOR";
            this.chartElevator.Titles.Add(titleElevator);
            this.chartElevator.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.chart_AxisViewChanged);
            this.chartElevator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_KeyDown);
            this.chartElevator.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart_KeyUp);
            this.chartElevator.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chartElevator.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabelHints,
            this.statusLabelSpring,
            this.statusLabelAltOffset,
            this.statusItemAltOffset,
            this.statusLabelGoogleEarth});
            this.statusStrip1.Location = new System.Drawing.Point(0, 450);
            this.statusStrip1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1097, 25);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabelHints
            // 
            this.statusLabelHints.Name = "statusLabelHints";
            this.statusLabelHints.Size = new System.Drawing.Size(709, 20);
            this.statusLabelHints.Text = "Vertical zoom: MouseWheel  |  Synced horizontal zoom: Alt+MouseWheel  |  Synced se" +
    "lection: Alt+MouseDrag  |  Deselect: Alt+Click  |";
            // 
            // statusLabelSpring
            // 
            this.statusLabelSpring.Name = "statusLabelSpring";
            this.statusLabelSpring.Size = new System.Drawing.Size(27, 20);
            this.statusLabelSpring.Spring = true;
            // 
            // statusLabelAltOffset
            // 
            this.statusLabelAltOffset.Name = "statusLabelAltOffset";
            this.statusLabelAltOffset.Size = new System.Drawing.Size(79, 20);
            this.statusLabelAltOffset.Text = "AltOffset (m):";
            // 
            // statusItemAltOffset
            // 
            this.statusItemAltOffset.Name = "statusItemAltOffset";
            this.statusItemAltOffset.Size = new System.Drawing.Size(47, 23);
            this.statusItemAltOffset.Text = "0";
            // 
            // statusLabelGoogleEarth
            // 
            this.statusLabelGoogleEarth.Name = "statusLabelGoogleEarth";
            this.statusLabelGoogleEarth.Size = new System.Drawing.Size(189, 20);
            this.statusLabelGoogleEarth.Text = " Google Earth OFF (click to enable)";
            this.statusLabelGoogleEarth.Click += new System.EventHandler(this.statusLabelGoogleEarth_Click);
            // 
            // timerGoogleEarth
            // 
            this.timerGoogleEarth.Interval = 300;
            this.timerGoogleEarth.Tick += new System.EventHandler(this.timerGoogleEarth_Tick);
            // 
            // dlgGoogleEarth
            // 
            this.dlgGoogleEarth.FileName = "googleearth.exe";
            this.dlgGoogleEarth.Filter = "executable files|*.exe";
            this.dlgGoogleEarth.Title = "Select googleearth.exe";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1097, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openLogToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openLogToolStripMenuItem
            // 
            this.openLogToolStripMenuItem.Name = "openLogToolStripMenuItem";
            this.openLogToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.openLogToolStripMenuItem.Text = "Open log";
            this.openLogToolStripMenuItem.Click += new System.EventHandler(this.openLogToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutBoxToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutBoxToolStripMenuItem
            // 
            this.aboutBoxToolStripMenuItem.Name = "aboutBoxToolStripMenuItem";
            this.aboutBoxToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutBoxToolStripMenuItem.Text = "About";
            this.aboutBoxToolStripMenuItem.Click += new System.EventHandler(this.aboutBoxToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1097, 475);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "eCopilot CAN log analyzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartCHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartEGT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartRPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOILT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOILP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFUELP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartMAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFUELF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLambda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGforce)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartEFISDispNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGroundspeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAileron)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartElevator)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
