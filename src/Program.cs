/*
 * Draws one month per registered KabeMonth as a calendar bitmap in a PictureBox, and shows a
 * tooltip listing the events of the day under the cursor. SetMonth builds the week grid and a
 * fresh KabeDay for each date, then registers the instance in a static table keyed by
 * year*100+month. The static SetEntry uses that table to spread an event over every registered day
 * it covers, and the static PaintPicture redraws all registered months. KabeDay holds each date's
 * entries as display strings keyed by event id.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;

using Google.GData.Client;
using Google.GData.Extensions;
using Google.GData.Calendar;

namespace gKabe
{
    public class KabeMonth
    {
        /// <summary>
        /// Sized by the constructor to the 7-column, 8-row layout: month title, weekday labels,
        /// then up to six week rows.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox;
        /// <summary>
        /// Index 0 is drawn with the Sunday brush and index 6 with the Saturday brush, matching
        /// DayOfWeek numbering.
        /// </summary>
        private static String[] weekMark = { "日", "月", "火", "水", "木", "金", "土" };

        /// <summary>
        /// Layout values are static and read from settings once, so later changes to these settings
        /// do not move the grid until restart.
        /// </summary>
        private static int LEFT_MARGIN = Properties.Settings.Default.LeftMargin;
        private static int RIGHT_MARGIN = Properties.Settings.Default.RightMargin;

        private System.Drawing.Brush weekBrush;
        private System.Drawing.Brush sunBrush;
        private System.Drawing.Brush satBrush;

        private static int X_PITCH = Properties.Settings.Default.XPitch;
        private static int Y_PITCH = Properties.Settings.Default.YPitch;

        /// <summary>
        /// Captured once at startup and only read by paintPicture to place the today frame.
        /// </summary>
        public static System.DateTime curDate = System.DateTime.Now;

        public int Year = 2007;
        public int Month = 12;

        /// <summary>
        /// Jagged rows of day numbers, 0 marking an empty cell; rows that were never needed stay
        /// null.
        /// </summary>
        private int[][] day = new int[7][];

        /// <summary>
        /// Indexed directly by day of month, 1 to 31; slot 0 is never assigned, so empty cells (day
        /// 0) look up null.
        /// </summary>
        private KabeDay[] kabeDays = new KabeDay[32];

        /// <summary>
        /// Offset of the event fill and today frame from the text origin; the hit test subtracts
        /// the same offset so clicks match the drawn cells.
        /// </summary>
        private int msgXDif = Convert.ToInt32(X_PITCH * Properties.Settings.Default.XPitchDiffRat);
        private int msgYDif = Convert.ToInt32(Y_PITCH * Properties.Settings.Default.YPitchDiffRat);


        /// <summary>
        /// Shared by every instance: each month key maps to the most recent KabeMonth that called
        /// SetMonth for it.
        /// </summary>
        private static System.Collections.Hashtable kabeMonthHash = new System.Collections.Hashtable();


        public KabeMonth(System.Windows.Forms.PictureBox pictureBox)
        {
            this.pictureBox = pictureBox;
            this.pictureBox.Width = LEFT_MARGIN + X_PITCH * 7 + RIGHT_MARGIN;
            this.pictureBox.Height = Y_PITCH * 8;

            this.pictureBox.Click += new EventHandler(pictureBox_Click);

            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(pictureBox_MouseMove);
        }

        /// <summary>
        /// Must run before SetEntry or painting, since it creates the KabeDay objects; calling it
        /// again discards that month's earlier entries.
        /// </summary>
        public void SetMonth(int year, int month)
        {
            this.Year = year;
            this.Month = month;

            this.day = initDay(Year, Month);

            // For example, December 2007 gives 2007*100+12 = 200712.
            int key = year * 100 + month;

            // Hashtable.Add throws on an existing key, so a prior registration for the same month
            // is removed first.
            if (kabeMonthHash.ContainsKey(key))
            {
                kabeMonthHash.Remove(key);
            }

            kabeMonthHash.Add(key, this);
        }

        private void pictureBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point p = pictureBox.PointToClient(System.Windows.Forms.Cursor.Position);

            showMsgFromXY(p.X, p.Y);
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            if (e is System.Windows.Forms.MouseEventArgs)
            {
                System.Windows.Forms.MouseEventArgs m = (System.Windows.Forms.MouseEventArgs)e;

                showMsgFromXY(m.X, m.Y);
            }
        }

        private void showMsgFromXY(int x, int y)
        {
            // Math.Floor keeps a point left of the grid negative; plain integer division would
            // round -0.5 up to column 0.
            int xIdx = (int)Math.Floor((double)(x - LEFT_MARGIN - msgXDif) / X_PITCH);
            // The 2 skips the title and weekday rows: with Y_PITCH 20 and no offset, y = 45 gives
            // 45/20 - 2 = 0, the first week row.
            int yIdx = (y - msgYDif) / Y_PITCH - 2;

            string strTitle = "";

            if (yIdx >= 0 && xIdx >= 0 && xIdx <= 6)
            {
                // A blank cell holds 0 and kabeDays[0] is null, so it yields no text and the
                // tooltip is hidden.
                if (day[yIdx] != null && kabeDays[day[yIdx][xIdx]] != null)
                {
                    strTitle = kabeDays[day[yIdx][xIdx]].GetEntries();
                }
            }

            if (strTitle != "")
            {
                ((Form1)pictureBox.FindForm()).ShowToolTip(strTitle, pictureBox);
            }
            else
            {
                ((Form1)pictureBox.FindForm()).HideToolTip(pictureBox);
            }
        }

        /// <summary>
        /// Entries for months with no registered KabeMonth are dropped, so months must be set up
        /// before their events arrive.
        /// </summary>
        public static void SetEntry(string id, string title, System.DateTime startDate, System.DateTime endDate, bool allDay)
        {
            System.DateTime tDate = startDate.Date;

            if (allDay)
            {
                // An all-day end at midnight of the next day is pulled back one minute so that day
                // is not marked: 3rd 00:00 to 4th 00:00 becomes 3rd 23:59 and only the 3rd is
                // filled.
                endDate = endDate.AddMinutes(-1);
            }


            while (tDate <= endDate)
            {
                int y = tDate.Year;
                int m = tDate.Month;
                int d = tDate.Day;

                KabeMonth kabeMonth = (KabeMonth)kabeMonthHash[y * 100 + m];
                if (kabeMonth != null)
                {
                    kabeMonth.kabeDays[d].SetEntry(id, title, startDate, endDate, allDay);
                }

                tDate = tDate.AddDays(1);
            }
        }

        /// <summary>
        /// カレンダーの表示日数分の配列を用意しておく
        /// </summary>
        private int[][] initDay(int year, int month)
        {
            // Also rebuilds kabeDays, recording each date's grid row and column.
            int[][] day = new int[7][];

            System.DateTime firstDay = new System.DateTime(year, month, 1);
            // Sunday is 0; week then counts up through the month, and week % 7 is the column.
            int week = (int)firstDay.DayOfWeek;
            int row = 0;
            day[row] = new int[7];

            for (int i = 1; i <= System.DateTime.DaysInMonth(year, month); i++)
            {
                // A new row starts at each Sunday; when the 1st is itself a Sunday this runs on
                // the first pass, leaving row 0 all zeros and putting day 1 in row 1.
                if (week % 7 == 0)
                {
                    row += 1;
                    day[row] = new int[7];
                }
                kabeDays[i] = new KabeDay(year, month, i);
                kabeDays[i].Y = row;
                kabeDays[i].X = week % 7;

                day[row][(week++) % 7] = i;
            }

            return day;
        }

        /// <summary>
        /// カレンダー描画
        /// </summary>
        public static void PaintPicture()
        {
            foreach (KabeMonth kabeMonth in kabeMonthHash.Values)
            {
                kabeMonth.paintPicture();
            }
        }
        private void paintPicture()
        {
            // The new bitmap is assigned before the old one is disposed, so the PictureBox never
            // holds a disposed image.
            System.Drawing.Image oldImage = this.pictureBox.Image;
            this.pictureBox.Image = new System.Drawing.Bitmap(
                pictureBox.Size.Width, pictureBox.Size.Height);
            if (oldImage != null)
            {
                oldImage.Dispose();
            }

            System.Drawing.Graphics grap = System.Drawing.Graphics.FromImage(pictureBox.Image);

            System.Drawing.Font font = Properties.Settings.Default.CalendarFont;

            System.Drawing.Pen todayPen = new System.Drawing.Pen(Properties.Settings.Default.TodayColor);
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Properties.Settings.Default.CalendarColor);
            System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(Properties.Settings.Default.EventBackColor);

            // Brushes are recreated on each paint so colour settings take effect on the next
            // redraw.
            initBrush();

            int x, y;

            String monthMark = this.Month.ToString() + "月";
            System.Drawing.SizeF sz = grap.MeasureString(monthMark, font);
            x = (int)((this.pictureBox.Width - sz.Width) / 2);
            y = 0;
            grap.DrawString(monthMark, font, brush, x, y);

            // Weekday labels occupy the second row and day numbers start at 2*Y_PITCH, matching
            // the -2 in showMsgFromXY.
            y = Y_PITCH;
            for (int i = 0; i < weekMark.Length; i++)
            {
                grap.DrawString(weekMark[i], font, getBrush(i), LEFT_MARGIN + X_PITCH * i, y);
            }

            y += Y_PITCH;

            for (int row = 0; row < day.Length; row++)
            {
                if (day[row] != null)
                {
                    for (int col = 0; col < 7; col++)
                    {
                        if (day[row][col] != 0)
                        {
                            if (kabeDays[day[row][col]].HasEntry())
                            {
                                grap.FillRectangle(fillBrush,
                                    LEFT_MARGIN + X_PITCH * col + msgXDif, y + Y_PITCH * row + msgYDif, X_PITCH, Y_PITCH);
                            }

                            grap.DrawString(day[row][col].ToString().PadLeft(2, ' '), font,
                                        getBrush(col), LEFT_MARGIN + X_PITCH * col, y + Y_PITCH * row);

                            if (Year == curDate.Year && Month == curDate.Month && day[row][col] == curDate.Day)
                            {
                                // The today frame covers 80% of the cell, inset 10% per side: with
                                // X_PITCH 30, wM = 3 and the frame is 24 wide.
                                double wR = 0.8;
                                double hR = 0.8;
                                int wM = Convert.ToInt32(X_PITCH * (1 - wR) / 2);
                                int hM = Convert.ToInt32(Y_PITCH * (1 - hR) / 2);

                                // The second pass is inset by one pixel, giving a two-pixel
                                // border.
                                for (int i = 0; i < 2; i++)
                                {
                                    grap.DrawRectangle(todayPen,
                                        LEFT_MARGIN + X_PITCH * col + msgXDif + wM + i,
                                        y + Y_PITCH * row + msgYDif + hM + i,
                                        X_PITCH - wM * 2 - (i * 2),
                                        Y_PITCH - hM * 2 - (i * 2));
                                }
                            }
                        }
                    }
                }
            }

            grap.Dispose();
            todayPen.Dispose();
            brush.Dispose();
            fillBrush.Dispose();
            pictureBox.Refresh();
        }

        private void initBrush()
        {
            // The three brushes are always created together, so checking one covers all of them.
            if (weekBrush != null)
            {
                weekBrush.Dispose();
                sunBrush.Dispose();
                satBrush.Dispose();
            }
            weekBrush = new System.Drawing.SolidBrush(Properties.Settings.Default.CalendarColor);
            sunBrush = new System.Drawing.SolidBrush(Properties.Settings.Default.SunColor);
            satBrush = new System.Drawing.SolidBrush(Properties.Settings.Default.SatColor);
        }

        /// <summary>
        /// Takes a column index, not a DayOfWeek value, though the two agree because column 0 is
        /// Sunday.
        /// </summary>
        private System.Drawing.Brush getBrush(int week)
        {
            switch (week)
            {
                case 0:
                    return sunBrush;
                case 6:
                    return satBrush;
                default:
                    return weekBrush;
            }
        }
    }

    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {

            // Any exception escaping the message loop is reported in a message box and the
            // application ends.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }

    public class KabeDay
    {
        /// <summary>
        /// Column and row in the month grid, set by initDay.
        /// </summary>
        public int X = 0;
        public int Y = 0;

        private int year = 0;
        private int month = 0;
        private int day = 0;

        /// <summary>
        /// Keyed by event id so sending the same event again replaces its line instead of adding
        /// one.
        /// </summary>
        public System.Collections.Hashtable entrys = new System.Collections.Hashtable();

        public KabeDay(int year, int month, int day)
        {
            this.year = year;
            this.month = month;
            this.day = day;
        }

        public void SetEntry(string id, string title, System.DateTime startDate, System.DateTime endDate, bool allDay)
        {
            // Without this removal Hashtable.Add would throw for a repeated id.
            if (entrys.Contains(id))
            {
                entrys.Remove(id);
            }

            String strDuration = "";

            if (!allDay)
            {
                string tStr = "     ";
                string tEnd = "     ";

                // Times appear only on the event's first and last day. Days in between get five
                // blanks in place of a time.
                System.DateTime thisDate = new System.DateTime(year, month, day);
                if (startDate.Date == thisDate)
                {
                    tStr = startDate.ToShortTimeString();
                }
                if (endDate.Date == thisDate)
                {
                    tEnd = endDate.ToShortTimeString();
                }

                // Example: a timed event from the 3rd to the 5th shows the start time then ～ and
                // blanks on the 3rd, only blanks and ～ on the 4th, and blanks, ～ and the end time
                // on the 5th.
                strDuration = tStr + "～" + tEnd + " ";
            }


            entrys.Add(id, "   " + strDuration + title);

        }

        public string GetEntries()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Hashtable does not define an enumeration order, so lines may not follow start time.
            foreach (string entry in entrys.Values)
            {
                sb.AppendLine(entry);
            }

            // Strips the final line break added by AppendLine; no entries give an empty string,
            // which hides the tooltip.
            return sb.ToString().TrimEnd("\n\r".ToCharArray());
        }

        public bool HasEntry()
        {
            return entrys.Count > 0;
        }
    }
}
