/*
 * A scrolling WinForms panel that holds incoming log messages in memory and shows the subset that
 * passes the enabled priority/ID ranges, one fixed-height row per message, oldest at the top. Each
 * Log call appends to the full list, trims it when it grows past the cap, rebuilds the filtered
 * list, resizes the scroll area from the filtered count and repaints. OnPaint draws only the rows
 * that overlap the visible area. Scroll, wheel and page-key handlers raise LoadMore when the view
 * comes within 5 pixels of either end of the content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace eCopilotCANLogAnalyzer
{
    /// <summary>
    /// Receives true when the view nears the end of the content and false when it nears the start.
    /// </summary>
    public delegate void LoadMoreHandler(bool increment);

    /// <summary>
    /// Values skip 0x04 and 0x06, so casting a raw byte such as 4 gives an unnamed value.
    /// </summary>
    public enum MessagePriority : byte
    {
        Special = 0x00,
        Critical = 0x01,
        Urgent = 0x02,
        Normal = 0x03,
        LowPriority = 0x05,
        Servicing = 0x07
    }

    public enum MessageType : byte
    {
        P2P = 0x00,
        O2M = 0x01,
        Special = 0x02,
        _String = 0x03
    }


    #region [Range]

    /// <summary>
    /// An inclusive band of message IDs for one priority; only enabled bands let messages through
    /// the filter.
    /// </summary>
    public class MsgRange
    {
        public uint Priority { get; set; }
        public uint FirstMsgID { get; set; }
        public uint LastMsgID { get; set; }
        public bool IsEnabled { get; set; }

        public MsgRange(uint priority, uint firstMsgID, uint lastMsgID)
        {
            Priority = priority;
            FirstMsgID = firstMsgID;
            LastMsgID = lastMsgID;
            IsEnabled = true;
        }

        public override string ToString()
        {
            return string.Format("{0}: {1} - {2}", Priority, FirstMsgID, LastMsgID);
        }
    }

    #endregion [Range]

    #region [MessageList Control]

    public class MessageList : System.Windows.Forms.Panel
    {
        #region [Defines]
        
        /// <summary>
        /// Trimming reduces the list to MAX_MESSAGES - NUM_MESSAGES = 29,999 entries. At 130,000
        /// entries it removes the oldest 100,001.
        /// </summary>
        const int NUM_MESSAGES = 100000;
        const int MAX_MESSAGES = (NUM_MESSAGES + 29999);
        const int MAX_RANGES = 5;
        const int NUM_PRIORITIES = 8;

        public static readonly System.Drawing.Font MSG_FONT = System.Drawing.SystemFonts.DefaultFont;
        /// <summary>
        /// The cast truncates the font height before doubling, so a 13.8 px font gives 13 * 2 = 26
        /// px per row.
        /// </summary>
        public static readonly int MSG_HEIGHT = (int)MSG_FONT.GetHeight() * 2;


        #endregion [Defines]

        #region [Events]

        public event LoadMoreHandler LoadMore;

        #endregion [Events]

        #region [Properties]

        public bool Snap { get; set; }

        public bool IgnoreMaxMessages { get; set; }

        #endregion [Properties]

        #region [Fields]

        internal bool LogToFile;
        bool LogOnScreen = true;
        /// <summary>
        /// Every accepted message in arrival order; filteredList is the displayed subset and is
        /// rebuilt from it in full after each change.
        /// </summary>
        List<LogMessage> list = new List<LogMessage>(MAX_MESSAGES);
        List<MsgRange> listRanges = new List<MsgRange>(MAX_RANGES);
        List<LogMessage> filteredList = new List<LogMessage>(MAX_MESSAGES);

        #endregion [Fields]

        #region [Constructor/Destructor]

        public MessageList()
        {
            this.Snap = false;
            InitializeComponent();
            // Double buffering plus repainting on resize lets OnPaint redraw the whole visible
            // area on each Invalidate.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        ~MessageList()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Methods]

        public LogMessage[] GetMessages()
        {
            return list.ToArray();
        }

        /// <summary>
        /// While paused the message is dropped, not queued. Filtering must run before
        /// RefreshScrollbars, because the scroll height comes from filteredList.Count.
        /// </summary>
        public void Log(LogMessage message)
        {
            if (LogOnScreen)
            {
                list.Add(message);
                if (!IgnoreMaxMessages && list.Count > MAX_MESSAGES) list.RemoveRange(0, list.Count - (MAX_MESSAGES - NUM_MESSAGES));
                FilterMessages();
                RefreshScrollbars();
                Invalidate();
            }
        }

        /// <summary>
        /// The whole batch is added before one trim, filter and repaint, so large batches avoid
        /// per-message refiltering.
        /// </summary>
        public void Log(System.Collections.Generic.List<LogMessage> messages)
        {
            foreach (LogMessage msg in messages)
            {
                if (LogOnScreen) list.Add(msg);
            }

            if (LogOnScreen)
            {
                if (!IgnoreMaxMessages && list.Count > MAX_MESSAGES) list.RemoveRange(0, list.Count - (MAX_MESSAGES - NUM_MESSAGES));
                FilterMessages();
                RefreshScrollbars();
                Invalidate();
            }
        }

        public void LogString(string message)
        {
            if (LogOnScreen)
            {
                list.Add(new StringMessage(message));
                if (!IgnoreMaxMessages && list.Count > MAX_MESSAGES) list.RemoveRange(0, list.Count - (MAX_MESSAGES - NUM_MESSAGES));
                FilterMessages();
                RefreshScrollbars();
                Invalidate();
            }
        }

        /// <summary>
        /// Ranges are kept; only messages are discarded.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            filteredList.Clear();
            RefreshScrollbars();
            Invalidate();
        }

        public void Pause()
        {
            LogOnScreen = false;
        }

        public void Unpause()
        {
            LogOnScreen = true;
        }

        /// <summary>
        /// Returns the live list, so changes made by the caller take effect at the next
        /// FilterMessages run, i.e. the next Log call.
        /// </summary>
        public List<MsgRange> GetRanges()
        {
            return listRanges;
        }
        #endregion [Methods]

        #region [Protected Methods]

        /// <summary>
        /// Null entries are counted. If every entry is null, or the list is empty (0 == 0), all
        /// messages pass. A list of only disabled ranges lets none pass.
        /// </summary>
        bool IsInRange(uint priority, uint msgID)
        {
            int cnt = 0;
            for (int i = 0; i < listRanges.Count; ++i)
            {
                if (listRanges[i] == null) { cnt++; continue; }

                if (listRanges[i].Priority == priority &&
                    msgID >= listRanges[i].FirstMsgID &&
                    msgID <= listRanges[i].LastMsgID &&
                    listRanges[i].IsEnabled == true) return true;
            }

            if (cnt == listRanges.Count) return true;

            return false;
        }

        protected void FilterMessages()
        {
            filteredList.Clear();
            int count = list.Count;
            for (int i = 0; i < count; ++i)
            {
                // Only TalsavoCanMessage entries are range-filtered. Every other message type
                // always passes.
                var lxmMsg = list[i] as Messages.TalsavoCanMessage;

                if (lxmMsg != null)
                {
                    if (IsInRange(lxmMsg.priority, lxmMsg.messageID) == true)
                    {
                        filteredList.Add(list[i]);
                    }
                }
                else
                {
                    filteredList.Add(list[i]);
                }
            }
        }       

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // n is the index of the row holding the bottom visible pixel. With MSG_HEIGHT 20,
            // scroll 0 and Height 100: offset 119, n 4, start 79. Rows 4 to 0 are then drawn at
            // 79, 59, 39, 19 and -1.
            var offset = (VerticalScroll.Value + Height + MSG_HEIGHT - 1);
            int start = Height - offset % MSG_HEIGHT - 2;
            var n = offset / MSG_HEIGHT - 1;
            // Drawing stops once a row would lie fully above the top edge or index 0 has been
            // drawn. Indexes past the filtered count are skipped.
            for (var i = start; n >= 0 && i >= -MSG_HEIGHT; i -= MSG_HEIGHT, n--)
            {
                if (n < filteredList.Count)
                {
                    LogMessage m = filteredList[n];
                    m.Draw(e.Graphics, new System.Drawing.Point(0, i));
                }
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            RefreshScrollbars();
            Invalidate();
        }

        bool ignoreScroll = false;
        /// <summary>
        /// The AutoScrollPosition setter takes a positive offset; the getter returns it negated,
        /// which is why other methods read -AutoScrollPosition.Y.
        /// </summary>
        public void ScrollTo(bool scrollToStart)
        {
            // Any OnScroll raised while the position is set here skips LoadMore.
            ignoreScroll = true;
            if (scrollToStart)
            {
                this.AutoScrollPosition = new Point(this.AutoScrollPosition.X, 1);
            }
            else
            {
                this.AutoScrollPosition = new Point(this.AutoScrollPosition.X, this.AutoScrollMinSize.Height - 1);
            }
            ignoreScroll = false;
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (!ignoreScroll)
            {
                if (LoadMore != null && se.NewValue != se.OldValue)
                {
                    // Fires only on upward movement that ends within 5 px of the top.
                    if (se.NewValue < se.OldValue && se.NewValue <= 5)
                    {
                        LoadMore(false);
                    }
                    else if (se.NewValue > se.OldValue
                             && se.NewValue + this.Height + 5 >= filteredList.Count * (MSG_HEIGHT))
                    {
                        LoadMore(true);
                    }
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Read after base handling, so this is the position the wheel has already produced; a
            // positive Delta means the wheel turned up.
            var current = -this.AutoScrollPosition.Y;
            if (LoadMore != null)
            {
                if (e.Delta > 0 && current <= 5)
                {
                    LoadMore(false);
                }
                else if (e.Delta < 0
                         && current + this.Height + 5 >= filteredList.Count * (MSG_HEIGHT))
                {
                    LoadMore(true);
                }
            }
        }

        /// <summary>
        /// Only PageUp (Prior) and PageDown (Next) move the view, by one LargeChange. Any other key
        /// leaves current equal to old and returns before LoadMore is checked.
        /// </summary>
        public void ProcessKeys(KeyEventArgs e)
        {
            int old, current;
            Point t = this.AutoScrollPosition;
            old = current = -t.Y;
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Prior)
            {
                Point p = this.AutoScrollPosition;
                current = -p.Y - this.VerticalScroll.LargeChange;
            }
            else if (e.KeyCode == Keys.Next)
            {
                Point p = this.AutoScrollPosition;
                current = -p.Y + this.VerticalScroll.LargeChange;
            }

            if (old == current) return;

            this.AutoScrollPosition = new System.Drawing.Point(this.AutoScrollPosition.X, current);

            if (LoadMore != null)
            {
                if (current < old && current <= 5)
                {
                    LoadMore(false);
                }
                else if (current > old
                          && current + this.Height + 5 >= filteredList.Count * (MSG_HEIGHT))
                {
                    LoadMore(true);
                }
            }
        }


        bool suspendSnap = false;
        MouseButtons buttons = MouseButtons.None;
        protected void RefreshScrollbars()
        {
            SuspendLayout();

            // The content height always equals the filtered row count times the row height, e.g.
            // 500 rows * 26 px = 13000 px.
            this.AutoScrollMinSize = new Size(0, filteredList.Count * (MSG_HEIGHT));

            // suspendSnap is recomputed only when the button state has changed since the last
            // call. Holding the left button keeps the earlier decision until it is released.
            if (MouseButtons != buttons)
            {
                suspendSnap = ((MouseButtons == MouseButtons.Left) && !DisplayRectangle.Contains(Control.MousePosition));
                buttons = MouseButtons;
            }

            // Snapping is skipped while Shift is the only modifier held, so the user can hold the
            // view still as messages arrive.
            if (this.Snap == true && suspendSnap == false && Control.ModifierKeys != Keys.Shift)
            {
                // Targets the content height plus the current offset, which moves the view toward
                // the newest rows at the end.
                this.AutoScrollPosition = new System.Drawing.Point(0, this.AutoScrollMinSize.Height - this.AutoScrollPosition.Y);
            }

            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion [Protected Methods]

        #region [Component Designer generated code]
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        IContainer components;

        #endregion Component Designer generated code
        /// <summary>
        /// AutoScroll must be on for AutoScrollMinSize and the scroll handlers above to have any
        /// effect.
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScroll = true;

            this.BackColor = System.Drawing.Color.White;
            this.ResumeLayout(false);
        }
        #endregion [MessageList Control]

    }

}
