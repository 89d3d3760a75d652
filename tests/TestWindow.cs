using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gKabe.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace gKabe.Tests
{
    /// <summary>
    /// Starts the program's main window with fresh settings (kept in a temporary folder, not the
    /// user's) and an account file for the Google Calendar stand-in, and works its controls.
    /// </summary>
    public abstract class TestWindow : IDisposable
    {
        private static readonly string DataHome = UseTemporarySettings();
        protected static readonly DateTime Today = KabeMonth.curDate;
        protected static readonly DateTime ThisMonth = new DateTime(Today.Year, Today.Month, 1);
        protected readonly string AccountFile = Path.GetTempFileName();
        protected Form1 Window;

        // Before anything reads the settings, which Mono keeps under these folders.
        private static string UseTemporarySettings()
        {
            string data = Path.Combine(Path.GetTempPath(), "gKabe.Tests." + Guid.NewGuid());
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", data);
            return data;
        }

        protected TestWindow()
        {
            Settings.Default.Reset();
            Environment.SetEnvironmentVariable("GDATA_STUB_FILE", AccountFile);
            WriteAccount();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            File.Delete(AccountFile);
        }

        /// <summary>
        /// The account user@example.com / secret with the given &lt;entry&gt; elements.
        /// </summary>
        protected void WriteAccount(params string[] entries)
        {
            File.WriteAllText(AccountFile,
                "<feed xmlns='http://www.w3.org/2005/Atom' xmlns:gd='http://schemas.google.com/g/2005'>" +
                "<author><email>user@example.com</email></author><password>secret</password>" +
                string.Join("", entries) + "</feed>");
        }

        protected static string Entry(string id, string title, string start, string end)
        {
            return "<entry><id>http://example.com/" + id + "</id><title>" + title + "</title>" +
                "<gd:when startTime='" + start + "' endTime='" + end + "'/></entry>";
        }

        protected static string Day(int day, int hour = -1)
        {
            DateTime date = ThisMonth.AddDays(day - 1);
            return hour < 0 ? date.ToString("yyyy-MM-dd") : date.AddHours(hour).ToString("yyyy-MM-ddTHH:mm:ss");
        }

        protected static void UseAccount(string password)
        {
            Settings.Default.UseGoogleCalendar = true;
            Settings.Default.UserName = "user@example.com";
            Settings.Default.Password = ConfigForm.Protect(password);
        }

        protected Form1 Start()
        {
            Window = new Form1();
            Window.Show();
            return Window;
        }

        /// <summary>
        /// The settings dialog, opened as the window's menu opens it, handed to use while it is up.
        /// </summary>
        protected void WithSettingsDialog(Action<Form> use)
        {
            WithDialog(() => Get<ToolStripMenuItem>(Window, "configToolStripMenuItem").PerformClick(), use);
        }

        /// <summary>
        /// The settings dialog shown modeless over a started window, so that a test can open dialogs on it.
        /// </summary>
        protected ConfigForm StartWithSettings()
        {
            Start();
            ConfigForm config = new ConfigForm();
            config.Show(Window);
            return config;
        }

        protected List<PictureBox> Boxes
        {
            get { return Get<List<PictureBox>>(Window, "pictureBoxes"); }
        }

        /// <summary>
        /// Clicks the middle of a day of this month, as the user does, and returns the tooltip's text.
        /// </summary>
        protected string Hover(int day)
        {
            DateTime date = ThisMonth.AddDays(day - 1);
            int row = 0;
            for (DateTime d = ThisMonth; d <= date; d = d.AddDays(1))
            {
                if (d.DayOfWeek == DayOfWeek.Sunday)
                {
                    row++;
                }
            }
            Settings s = Settings.Default;
            int x = s.LeftMargin + s.XPitch * (int)date.DayOfWeek + (int)(s.XPitch * s.XPitchDiffRat) + s.XPitch / 2;
            int y = s.YPitch * (row + 2) + (int)(s.YPitch * s.YPitchDiffRat) + s.YPitch / 2;
            PictureBox box = Boxes[s.StartMonthRel];
            Raise(box, "OnClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            return Window.toolTipText;
        }

        /// <summary>
        /// Raises a control's event as the mouse does, through its protected On... method.
        /// </summary>
        protected static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        protected static int CountPixels(PictureBox box, Color color)
        {
            Bitmap image = (Bitmap)box.Image;
            int count = 0;
            for (int x = 0; x < image.Width; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    if (image.GetPixel(x, y).ToArgb() == color.ToArgb())
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Presses the OK button of a common dialog, which names no AcceptButton under Mono.
        /// </summary>
        protected static void PressOk(Control dialog)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is Button && control.Text == "OK")
                {
                    ((Button)control).PerformClick();
                    return;
                }
                PressOk(control);
            }
        }

        protected static void Click(object owner, string buttonField)
        {
            Get<Button>(owner, buttonField).PerformClick();
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, and hands that dialog to use when it is up; closes it
        /// if use leaves it open. A message box's text is handed as its Text.
        /// </summary>
        protected static void WithDialog(Action open, Action<Form> use)
        {
            EventHandler idle = null;
            idle = delegate
            {
                // Mono's colour and font dialogs are never the active form: take the newest modal one.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                Application.Idle -= idle;
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    dialog.Text = (string)text.GetValue(dialog);
                }
                use(dialog);
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                open();
            }
            finally
            {
                Application.Idle -= idle;
            }
        }
    }
}
