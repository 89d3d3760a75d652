/*
 * Tests each user-visible job by driving the real Form1 and ConfigForm through the TestWindow
 * helpers. Each test writes an account file, sets credentials with UseAccount, starts the window
 * and then reads the result. Results are read as pixel counts of the month bitmaps, as tooltip
 * text from Hover on this month's days, or as settings saved to disk and read back with Reload.
 * The base constructor resets the settings, so any value a test does not set is the default.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gKabe.Properties;
using Xunit;

namespace gKabe.Tests
{
    /// <summary>
    /// One test a job of ../shared/JOBS.md, through Form1 and ConfigForm as the program joins them.
    /// </summary>
    public class JobTests : TestWindow
    {
        /// <summary>
        /// Meeting runs 10:00–11:00 on the 10th. Trip runs from 09:00 on the 12th to 18:00 on the
        /// 14th. Holiday has date-only times, so it is all-day, from the 20th to the 21st.
        /// </summary>
        private readonly string[] events =
        {
            Entry("meeting", "Meeting", Day(10, 10), Day(10, 11)),
            Entry("trip", "Trip", Day(12, 9), Day(14, 18)),
            Entry("holiday", "Holiday", Day(20), Day(21)),
        };

        [Fact]
        public void StartDrawsTheMonthsSideBySideWithTodayFramed()
        {
            Start();

            // The expected positions list three boxes, so this test holds with a default
            // StartMonthRel of 1.
            Assert.Equal(Settings.Default.StartMonthRel + 2, Boxes.Count);
            // The width of one box: the left margin, seven day columns of XPitch, and the right
            // margin.
            int width = Settings.Default.LeftMargin + Settings.Default.XPitch * 7 + Settings.Default.RightMargin;
            Assert.Equal(new[] { 0, width, width * 2 }, Boxes.Select(b => b.Left));
            Assert.Equal(Settings.Default.CalendarBackColor, Window.BackColor);
            // Only the current month, the middle box, contains pixels in the today colour.
            Assert.Equal(new[] { false, true, false },
                Boxes.Select(b => CountPixels(b, Settings.Default.TodayColor) > 0));
        }

        [Fact]
        public void LoadGCalShadesExactlyTheEventDays()
        {
            // The extra entry lies far beyond the queried range, so it must shade no day at all.
            WriteAccount(events.Concat(new[] { Entry("later", "Later", "2999-01-01T10:00:00", "2999-01-01T11:00:00") }).ToArray());
            UseAccount("secret");
            DateTime before = DateTime.Now;
            Start();

            Assert.True(Form1.LastLoadGCal >= before);
            Assert.True(CountPixels(Boxes[1], Settings.Default.EventBackColor) > 0);
            // The previous month has no events, so it must contain no pixels in the event colour.
            Assert.Equal(0, CountPixels(Boxes[0], Settings.Default.EventBackColor));
            int[] shaded = Enumerable.Range(1, DateTime.DaysInMonth(Today.Year, Today.Month)).Where(d => Hover(d) != "").ToArray();
            // The trip marks all three of its days. The holiday marks only the 20th, so a
            // date-only end counts as exclusive.
            Assert.Equal(new[] { 10, 12, 13, 14, 20 }, shaded);
        }

        [Fact]
        public void TooltipShowsTimesOnFirstAndLastDayOfAnEvent()
        {
            WriteAccount(events);
            UseAccount("secret");
            Start();

            // Day 1 plus 11 days is the 12th at 09:00 (trip start); day 1 plus 13 days is the 14th
            // at 18:00 (trip end).
            string start = ThisMonth.AddDays(11).AddHours(9).ToShortTimeString();
            string end = ThisMonth.AddDays(13).AddHours(18).ToShortTimeString();
            // The first day shows the start time, a middle day shows only the separator, and the
            // last day shows the end time, each followed by the title.
            Assert.Equal("   " + start + "～      Trip", Hover(12));
            Assert.Equal("        ～      Trip", Hover(13));
            Assert.Equal("        ～" + end + " Trip", Hover(14));
            // An all-day event shows its title with no times.
            Assert.Equal("   Holiday", Hover(20));
            Assert.Equal("", Hover(15));
        }

        [Fact]
        public void TimerReloadsTheEvents()
        {
            // Starts with the meeting only, and a 100 ms timer interval so that ticks come fast.
            WriteAccount(events[0]);
            UseAccount("secret");
            Settings.Default.Interval = 100;
            Start();
            Assert.NotEqual("", Hover(10));

            // The timer fires only while messages are pumped, so the loop pumps them until the
            // trip shows or 10 seconds pass.
            WriteAccount(events[1]);
            DateTime until = DateTime.Now.AddSeconds(10);
            while (Hover(12) == "" && DateTime.Now < until)
            {
                Application.DoEvents();
            }
            Assert.NotEqual("", Hover(12));
            // After the reload the meeting must no longer show, so events from the previous load
            // are not kept.
            Assert.Equal("", Hover(10));
        }

        [Fact]
        public void MenuOpensSettingsOwnedByTheWindowWithHelpInTheStatusBar()
        {
            Start();
            Form opened = null;
            Form owner = null;
            string help = null;
            WithSettingsDialog(dialog =>
            {
                opened = dialog;
                owner = dialog.Owner;
                // Raising MouseEnter on a track bar is enough to put its help text in the status
                // bar.
                Raise(Get<TrackBar>(dialog, "xPitchTrackBar"), "OnMouseEnter", EventArgs.Empty);
                help = Get<ToolStripStatusLabel>(dialog, "toolStripStatusLabel").Text;
            });

            Assert.IsType<ConfigForm>(opened);
            // The owner is the main window because the menu handler calls ShowDialog(this).
            Assert.Same(Window, owner);
            Assert.Equal("カレンダー文字の横の文字間隔を指定する", help);
            // The month boxes share the window's context menu, so a right-click on a calendar
            // opens the same menu.
            Assert.Same(Window.ContextMenuStrip, Boxes[0].ContextMenuStrip);
        }

        [Fact]
        public void BasicSettingsSavedByOkAndDroppedByCancel()
        {
            // The reset settings have UseGoogleCalendar off, so the account group starts disabled.
            WriteAccount(events);
            Start();
            WithSettingsDialog(dialog =>
            {
                CheckBox google = Get<CheckBox>(dialog, "googleCalendarCheckBox");
                Assert.False(Get<GroupBox>(dialog, "googleCalendarGroupBox").Enabled);
                google.Checked = true;
                Assert.True(Get<GroupBox>(dialog, "googleCalendarGroupBox").Enabled);
                Get<TextBox>(dialog, "userNameTextBox").Text = "user@example.com";
                Get<TextBox>(dialog, "passwordTextBox").Text = "secret";
                Get<MaskedTextBox>(dialog, "startMonthTextBox").Text = "2";
                // An empty or zero interval gets a message box from OK, leaves the dialog open and
                // saves nothing.
                foreach (string badInterval in new[] { "", "0" })
                {
                    Get<MaskedTextBox>(dialog, "intervalTextBox").Text = badInterval;
                    string shown = null;
                    WithDialog(() => Click(dialog, "okButton"), box => shown = box.Text);
                    Assert.Equal("更新間隔と過去表示に数値を入力してください", shown);
                    Assert.True(dialog.Visible);
                    Assert.False(Settings.Default.UseGoogleCalendar);
                }
                // 600000 ms is ten minutes, which keeps the timer from ticking during the test.
                Get<MaskedTextBox>(dialog, "intervalTextBox").Text = "600000";
                Click(dialog, "okButton");
            });

            // Reload reads the stored values back, so these checks prove that OK saved them.
            Settings.Default.Reload();
            Assert.Equal(2, Settings.Default.StartMonthRel);
            Assert.True(Settings.Default.UseGoogleCalendar);
            Assert.NotEqual("secret", Settings.Default.Password);
            // StartMonthRel 2 gives four boxes, which shows that OK rebuilt the view and loaded
            // events with the new account.
            Assert.Equal(4, Boxes.Count);
            Assert.NotEqual("", Hover(10));

            WithSettingsDialog(dialog =>
            {
                // The dialog shows the stored password unprotected.
                Assert.Equal("secret", Get<TextBox>(dialog, "passwordTextBox").Text);
                Get<MaskedTextBox>(dialog, "startMonthTextBox").Text = "3";
                // Cancel drops the change to 3, so the value saved before stays 2.
                Click(dialog, "cancelButton");
            });
            Settings.Default.Reload();
            Assert.Equal(2, Settings.Default.StartMonthRel);
        }

        [Fact]
        public void SignInTestTellsSuccessFailureAndNoConnection()
        {
            // The settings dialog is modeless here, so WithDialog can catch the message box from
            // the test button.
            ConfigForm config = StartWithSettings();
            Get<CheckBox>(config, "googleCalendarCheckBox").Checked = true;
            Get<TextBox>(config, "userNameTextBox").Text = "user@example.com";
            Func<string, string> test = password =>
            {
                Get<TextBox>(config, "passwordTextBox").Text = password;
                string shown = null;
                WithDialog(() => Click(config, "testGoogleButton"), box => shown = box.Text);
                return shown;
            };

            Assert.Equal("認証に成功しました", test("secret"));
            Assert.Equal("認証に失敗しました", test("wrong"));
            // A missing account file is reported as a connection failure, not a sign-in failure.
            Environment.SetEnvironmentVariable("GDATA_STUB_FILE", AccountFile + ".missing");
            Assert.Equal("通信に失敗しました", test("secret"));
        }

        [Fact]
        public void ColoursChosenAreAppliedAndDefaultsPutBack()
        {
            ConfigForm config = StartWithSettings();
            Get<TabControl>(config, "tabControl").SelectedIndex = 2;
            // The colour dialog is preset to purple and confirmed with PressOk, so the button
            // takes purple.
            Get<ColorDialog>(config, "colorDialog").Color = Color.Purple;
            WithDialog(() => Click(config, "bgColorButton"), PressOk);
            // Colours are compared by ToArgb, since Color equality also compares names.
            Assert.Equal(Color.Purple.ToArgb(), Get<Label>(config, "bgColorLabel").BackColor.ToArgb());

            // Apply saves the colour and repaints the open window without closing the dialog.
            Click(config, "applyButton");
            Assert.Equal(Color.Purple.ToArgb(), Settings.Default.CalendarBackColor.ToArgb());
            Assert.Equal(Color.Purple.ToArgb(), Window.BackColor.ToArgb());

            Click(config, "defaultColorButton");
            ColorConverter converter = new ColorConverter();
            foreach (string name in new[] { "weekColorLabel", "satColorLabel", "sunColorLabel", "bgColorLabel", "eventColorLabel", "todayColorLabel" })
            {
                Label label = Get<Label>(config, name);
                // Each label's Tag names its settings property, and that property's default string
                // is converted to the expected colour.
                Assert.Equal(converter.ConvertFromString((string)Settings.Default.Properties[(string)label.Tag].DefaultValue), label.BackColor);
            }
        }

        [Fact]
        public void FontDialogSetsTheCalendarFont()
        {
            ConfigForm config = StartWithSettings();
            Get<TabControl>(config, "tabControl").SelectedIndex = 1;
            Font chosen = null;
            WithDialog(() => Click(config, "baseFontButton"), dialog =>
            {
                FontDialog fontDialog = Get<FontDialog>(config, "fontDialog");
                // Sets a 20-point font in the dialog before pressing OK, so the form's baseFont
                // field must take it.
                fontDialog.Font = new Font(fontDialog.Font.FontFamily, 20);
                chosen = fontDialog.Font;
                PressOk(dialog);
            });
            Assert.Equal(chosen, Get<Font>(config, "baseFont"));

            Click(config, "okButton");
            Settings.Default.Reload();
            Assert.Equal(20, Settings.Default.CalendarFont.Size);
        }

        [Fact]
        public void TrackBarsSaveMarginsAndPitches()
        {
            ConfigForm config = StartWithSettings();
            Get<TrackBar>(config, "leftMarginTrackBar").Value = 11;
            Get<TrackBar>(config, "rightMarginTrackBar").Value = 12;
            Get<TrackBar>(config, "xPitchTrackBar").Value = 30;
            Get<TrackBar>(config, "yPitchTrackBar").Value = 20;
            // OK must save all four track bar values.
            Click(config, "okButton");

            Settings.Default.Reload();
            Assert.Equal(new[] { 11, 12, 30, 20 },
                new[] { Settings.Default.LeftMargin, Settings.Default.RightMargin, Settings.Default.XPitch, Settings.Default.YPitch });
        }
    }
}
