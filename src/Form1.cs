/*
 * Shows several month calendars side by side in one fixed-size window, fills them with events from
 * Google Calendar and rebuilds the whole view on a timer. The constructor and each timer tick run
 * the same three steps in the same order: InitializeView creates the month boxes and sets
 * startMonth and endMonth, LoadGCal uses that range for its query and hands every event time to
 * KabeMonth, and PaintView then paints from what KabeMonth holds. LoadGCal depends on
 * InitializeView having run first, because it reads the range that InitializeView sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Google.GData.Calendar;
using Google.GData.Client;
using Google.GData.Extensions;

namespace gKabe
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 最後にGoogleCalendarからデータを取得した時刻
        /// </summary>
        public static DateTime LastLoadGCal;

        /// <summary>
        /// One box per shown month, ordered left to right; it is emptied and refilled on every
        /// InitializeView call.
        /// </summary>
        private List<PictureBox> pictureBoxes = new List<PictureBox>();
        /// <summary>
        /// startMonth is the first day of the first shown month and is inclusive; endMonth is the
        /// first day after the last shown month and is exclusive.
        /// </summary>
        private DateTime startMonth;
        private DateTime endMonth;

        // The text now shown, so that each mouse move over the same day does not show it again.
        internal string toolTipText = "";

        public Form1()
        {
            InitializeComponent();

            InitializeView();
            LoadGCal();
            PaintView();
            timer.Start();
        }

        /// <summary>
        /// StartMonthRel months before the current month, the current month and the next one,
        /// side by side, each a KabeMonth on its own PictureBox.
        /// </summary>
        public void InitializeView()
        {
            // Settings are read again on every rebuild, so a changed interval or colour takes
            // effect at the next rebuild.
            timer.Interval = Properties.Settings.Default.Interval;
            this.BackColor = Properties.Settings.Default.CalendarBackColor;

            // The timer rebuilds the boxes on each tick, so each old box and its bitmap are
            // disposed here rather than left on the form.
            foreach (PictureBox box in pictureBoxes)
            {
                HideToolTip(box);
                this.Controls.Remove(box);
                if (box.Image != null)
                {
                    box.Image.Dispose();
                }
                box.Dispose();
            }
            pictureBoxes.Clear();

            DateTime curMonth = new DateTime(KabeMonth.curDate.Year, KabeMonth.curDate.Month, 1);
            // For example, with StartMonthRel 1 and a current month of March, the range is 1 Feb
            // to 1 May, which gives three boxes (Feb, Mar, Apr), i.e. StartMonthRel + 2.
            startMonth = curMonth.AddMonths(-Properties.Settings.Default.StartMonthRel);
            endMonth = curMonth.AddMonths(2);

            int x = 0;
            for (DateTime month = startMonth; month < endMonth; month = month.AddMonths(1))
            {
                PictureBox box = new PictureBox();
                KabeMonth kabeMonth = new KabeMonth(box);
                kabeMonth.SetMonth(month.Year, month.Month);
                box.Location = new Point(x, 0);
                box.ContextMenuStrip = contextMenuStrip;
                // Each box is placed at the running x, which then advances by that box's width as
                // it stands after SetMonth.
                x += box.Width;
                pictureBoxes.Add(box);
                this.Controls.Add(box);
            }
            this.ClientSize = new Size(x, pictureBoxes[0].Height);
        }

        /// <summary>
        /// GoogleCalendarから表示中の月の予定を取得する
        /// </summary>
        public void LoadGCal()
        {
            if (!Properties.Settings.Default.UseGoogleCalendar)
            {
                return;
            }

            CalendarService calendarService = new CalendarService("gKabe");
            // The password is kept in the settings in protected form and is unprotected only for
            // this call.
            calendarService.setUserCredentials(Properties.Settings.Default.UserName, ConfigForm.Unprotect(Properties.Settings.Default.Password));

            EventQuery query = new EventQuery();
            query.StartTime = startMonth;
            query.EndTime = endMonth;

            EventFeed feed;
            try
            {
                // If sign-in fails or the server can't be reached, the method returns with no
                // events loaded and leaves LastLoadGCal unchanged.
                feed = calendarService.Query(query);
            }
            catch (InvalidCredentialsException)
            {
                // The calendar is shown without events; LastLoadGCal keeps the last good load.
                return;
            }
            catch (System.Net.WebException)
            {
                return;
            }

            foreach (EventEntry entry in feed.Entries)
            {
                // Every time of an entry is passed on separately, each one with the entry's Id
                // URI.
                foreach (When when in entry.Times)
                {
                    KabeMonth.SetEntry(entry.Id.AbsoluteUri, entry.Title.Text, when.StartTime, when.EndTime, when.AllDay);
                }
            }
            // Set only after a query succeeds.
            LastLoadGCal = DateTime.Now;
        }

        public void PaintView()
        {
            KabeMonth.PaintPicture();
        }

        public void ShowToolTip(string text, Control control)
        {
            // Repeated moves over the same text return early, so the tooltip is not shown again.
            if (text == toolTipText)
            {
                return;
            }
            toolTipText = text;
            Point p = control.PointToClient(Cursor.Position);
            // Places the tooltip 16 pixels right of and 16 pixels below the cursor.
            toolTip.Show(text, control, p.X + 16, p.Y + 16);
        }

        public void HideToolTip(Control control)
        {
            // Clearing the text lets the next ShowToolTip show the same text again.
            toolTipText = "";
            toolTip.Hide(control);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            InitializeView();
            LoadGCal();
            PaintView();
        }

        private void configToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is owned by this window and is disposed once ShowDialog returns.
            using (ConfigForm configForm = new ConfigForm())
            {
                configForm.ShowDialog(this);
            }
        }
    }
}
