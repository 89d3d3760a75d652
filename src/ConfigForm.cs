/*
 * A settings dialog that copies values from Properties.Settings.Default into its controls, lets
 * the user edit them, and writes them back when applied. Each control's Tag string does two jobs:
 * it is the name of a settings property, and it is the key into helpMessageHash, so the status bar
 * can show help for whatever control the mouse enters. applyConfig checks the two numeric fields,
 * stores every value, saves, then has the owning Form1 rebuild its view, reload the calendar and
 * repaint. The form must therefore be shown with a Form1 as its Owner. The password is kept in
 * settings only in the encrypted form made by Protect.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Google.GData.Calendar;
using Google.GData.Client;

namespace gKabe
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Maps a Tag string to its colour swatch label, so a colour button with the same Tag can
        /// find the swatch it changes.
        /// </summary>
        Hashtable colorLabelHash = new Hashtable();
        /// <summary>
        /// Maps a Tag string to its help text. Labels, buttons and swatches that share a Tag share
        /// one message, and Hashtable.Add throws if a Tag is registered twice.
        /// </summary>
        Hashtable helpMessageHash = new Hashtable();

        public ConfigForm()
        {
            InitializeComponent();

            // Hooks MouseEnter on the form and on every control that exists after
            // InitializeComponent; controls added later get no help text.
            this.setControlEvent(this);

            // 基本設定
            helpMessageHash.Add((string)this.googleCalendarCheckBox.Tag, "GoogleCalendarの予定を取得する場合はチェックします");
            googleCalendarCheckBox.Checked = (bool)Properties.Settings.Default.PropertyValues[(string)(googleCalendarCheckBox.Tag)].PropertyValue;
            // The handler is called directly because setting Checked to the value it already has
            // raises no CheckedChanged, and the group box would then keep its designer state.
            googleCalendarCheckBox_CheckedChanged(this.googleCalendarCheckBox, EventArgs.Empty);

            helpMessageHash.Add((string)this.userNameTextBox.Tag, " ユーザー名を設定します(例：sample@gmail.com)");
            helpMessageHash.Add((string)this.passwordTextBox.Tag, "パスワードを設定します");
            this.userNameTextBox.Text = (string)Properties.Settings.Default.PropertyValues[(string)(userNameTextBox.Tag)].PropertyValue;
            // Unprotect also accepts a password that was stored as plain text.
            this.passwordTextBox.Text = Unprotect((string)Properties.Settings.Default.PropertyValues[(string)(passwordTextBox.Tag)].PropertyValue);

            helpMessageHash.Add((string)this.lastGCalLoadTimeLabel.Tag, "最後にGoogleCalendarからデータを取得した時刻を表示します");
            // A DateTime still at its default has year 1, meaning no load has happened yet, so the
            // placeholder text stays.
            if (Form1.LastLoadGCal.Year > 1)
            {
                this.lastGCalLoadTimeLabel.Text = Form1.LastLoadGCal.ToString();
            }

            helpMessageHash.Add((string)this.intervalTextBox.Tag, "スケジュールを自動更新する間隔を指定します");
            this.intervalTextBox.Text = Properties.Settings.Default.PropertyValues[(string)(intervalTextBox.Tag)].PropertyValue.ToString();

            helpMessageHash.Add((string)this.startMonthTextBox.Tag, "カレンダーの過去の月を何ヶ月表示するか決めます");
            this.startMonthTextBox.Text = Properties.Settings.Default.PropertyValues[(string)(startMonthTextBox.Tag)].PropertyValue.ToString();

            helpMessageHash.Add((string)testGoogleButton.Tag, "設定したＩＤ、パスワードで接続テストを行います");

            // 色設定
            helpMessageHash.Add((string)weekColorLabel.Tag, "平日の色を変更します");
            helpMessageHash.Add((string)satColorLabel.Tag, "土曜日の色を変更します");
            helpMessageHash.Add((string)sunColorLabel.Tag, "日曜日の色を変更します");
            helpMessageHash.Add((string)bgColorLabel.Tag, "背景の色を変更します");
            helpMessageHash.Add((string)eventColorLabel.Tag, "スケジュール有の色を変更します");
            helpMessageHash.Add((string)todayColorLabel.Tag, "今日の記号の色を変更します");

            // Each swatch must appear once, because the loop below adds its Tag to colorLabelHash.
            this.colorLabels = new Label[]{
                weekColorLabel,
                satColorLabel,
                sunColorLabel,
                bgColorLabel,
                eventColorLabel,
                todayColorLabel
            };
            foreach (Label label in colorLabels)
            {
                colorLabelHash.Add(label.Tag, label);
                label.BackColor =
                    (Color)(Properties.Settings.Default.PropertyValues[(string)(label.Tag)].PropertyValue);
            }

            helpMessageHash.Add((string)rightMarginTrackBar.Tag, "カレンダー右側の余白を設定する");
            helpMessageHash.Add((string)leftMarginTrackBar.Tag, "カレンダー左側の余白を設定する");
            helpMessageHash.Add((string)xPitchTrackBar.Tag, "カレンダー文字の横の文字間隔を指定する");
            helpMessageHash.Add((string)yPitchTrackBar.Tag, "カレンダー文字の行間を調整する");

            trackBars = new TrackBar[]{
                rightMarginTrackBar,
                leftMarginTrackBar,
                xPitchTrackBar,
                yPitchTrackBar
            };
            foreach (TrackBar bar in trackBars)
            {
                // A stored value outside the bar's Minimum..Maximum, such as 60 for the 0..50
                // margin bars, makes the Value setter throw.
                bar.Value = (int)(Properties.Settings.Default.PropertyValues[(string)bar.Tag].PropertyValue);
            }

            // 文字設定
            helpMessageHash.Add((string)baseFontPictureBox.Tag, "カレンダーのフォントを指定します");

            // The chosen font is kept in this field and goes to settings only on apply.
            baseFont = (Font)Properties.Settings.Default.PropertyValues[(string)(baseFontPictureBox.Tag)].PropertyValue;
            // The sample uses the saved background colour, not the one being edited in the swatch.
            baseFontPictureBox.BackColor =
                (Color)Properties.Settings.Default.PropertyValues[(string)(bgColorLabel.Tag)].PropertyValue;
            baseFontPictureBox.Paint += new PaintEventHandler(baseFontPictureBox_Paint);
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            // The dialog stays open when validation fails, so the user can correct the input.
            if (applyConfig())
            {
                this.Close();
            }
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void applyButton_Click(object sender, EventArgs e)
        {
            applyConfig();
        }
        private bool applyConfig()
        {
            int interval, startMonth;
            // Empty text fails TryParse, and an interval of 0 is rejected. Nothing is written to
            // settings unless both fields pass.
            if (!int.TryParse(intervalTextBox.Text, out interval) || interval <= 0 || !int.TryParse(startMonthTextBox.Text, out startMonth))
            {
                MessageBox.Show("更新間隔と過去表示に数値を入力してください");
                return false;
            }

            // 基本設定
            Properties.Settings.Default.PropertyValues[(string)(googleCalendarCheckBox.Tag)].PropertyValue = googleCalendarCheckBox.Checked;
            Properties.Settings.Default.PropertyValues[(string)(userNameTextBox.Tag)].PropertyValue = userNameTextBox.Text;
            Properties.Settings.Default.PropertyValues[(string)(passwordTextBox.Tag)].PropertyValue = Protect(passwordTextBox.Text);
            Properties.Settings.Default.PropertyValues[(string)(intervalTextBox.Tag)].PropertyValue = interval;
            Properties.Settings.Default.PropertyValues[(string)(startMonthTextBox.Tag)].PropertyValue = startMonth;

            // 色設定
            foreach (Label label in colorLabels)
            {
                Properties.Settings.Default.PropertyValues[(string)(label.Tag)].PropertyValue = label.BackColor;
            }
            foreach (TrackBar bar in trackBars)
            {
                Properties.Settings.Default.PropertyValues[(string)bar.Tag].PropertyValue = bar.Value;
            }

            // 文字設定
            Properties.Settings.Default.PropertyValues[(string)(baseFontPictureBox.Tag)].PropertyValue = baseFont;

            // Settings are saved before the owner reloads, because it reads them back in this
            // order: view, calendar data, paint.
            this.Cursor = Cursors.WaitCursor;
            Properties.Settings.Default.Save();
            ((Form1)Owner).InitializeView();
            ((Form1)Owner).LoadGCal();
            ((Form1)Owner).PaintView();
            this.Cursor = Cursors.Default;
            return true;
        }
        /// <summary>
        /// パスワードは利用者ごとの鍵で暗号化して保存する
        /// </summary>
        internal static string Protect(string password)
        {
            // DPAPI with CurrentUser scope means only the same Windows user can decrypt the value.
            // Base64 turns the bytes into a string the settings can hold.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }
        /// <summary>
        /// A password saved before it was encrypted is not Base64 of protected data, and is returned as it is.
        /// </summary>
        internal static string Unprotect(string saved)
        {
            // FormatException covers text that is not Base64. CryptographicException covers Base64
            // that this user cannot decrypt. In both cases the stored text is returned unchanged.
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return saved;
            }
        }
        private void colorButton_Click(object sender, EventArgs e)
        {
            // The button's Tag picks the swatch, for example "SatColor" leads to satColorLabel. If
            // the dialog is cancelled, the colour is left as it was.
            string colorLabelHashKey = (string)((Button)sender).Tag;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                Color color = colorDialog.Color;
                ((Label)colorLabelHash[colorLabelHashKey]).BackColor = color;
            }
        }
        private void defaultColorButton_Click(object sender, EventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            foreach (Label label in colorLabels)
            {
                // DefaultValue is a string, which ColorConverter parses. Only the swatches change
                // here; settings are written on apply.
                label.BackColor = (Color)colorConverter.ConvertFromString((string)(Properties.Settings.Default.Properties[(string)(label.Tag)].DefaultValue));
            }
        }

        private void baseFontButton_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font, and Cancel keeps it.
            fontDialog.Font = this.baseFont;
            DialogResult result = fontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.baseFont = fontDialog.Font;
                // Refresh makes the sample repaint itself with the new font.
                this.baseFontPictureBox.Refresh();
            }
        }
        private void baseFontPictureBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush brushWeek = new SolidBrush(weekColorLabel.BackColor);
            Brush brushSat = new SolidBrush(satColorLabel.BackColor);
            Brush brushSun = new SolidBrush(sunColorLabel.BackColor);
            // Digits are placed at one, two and three quarters of the width and centred
            // vertically. For a 280×68 box and text 16 high, x is 70, 140 and 210, and top is 26.
            SizeF sizeF = g.MeasureString("7", this.baseFont);
            int leftMargin = this.baseFontPictureBox.Width / 4;
            int top = (int)((this.baseFontPictureBox.Height - sizeF.Height) / 2);
            g.DrawString("7", baseFont, brushWeek, leftMargin, top);
            g.DrawString("8", baseFont, brushSat, leftMargin * 2, top);
            g.DrawString("9", baseFont, brushSun, leftMargin * 3, top);
            brushWeek.Dispose();
            brushSat.Dispose();
            brushSun.Dispose();
        }
        /// <summary>
        /// Recurses depth-first, so nested group boxes and the table layout's children are reached
        /// too.
        /// </summary>
        private void setControlEvent(Control argControl)
        {
            argControl.MouseEnter += new EventHandler(control_MouseEnter);
            foreach(Control ctl in argControl.Controls)
            {
                this.setControlEvent(ctl);
            }
        }
        private void control_MouseEnter(object sender, EventArgs e)
        {
            if (sender is Control)
            {
                Control ctl = (Control)sender;
                string msg = "";
                if (ctl.Tag != null)
                {
                    // Hashtable returns null for a Tag with no message, and a control without a
                    // Tag leaves msg empty.
                    msg = (string)helpMessageHash[(string)ctl.Tag];
                }
                this.toolStripStatusLabel.Text = msg;
            }
        }
        private void testGoogleButton_Click(object sender, EventArgs e)
        {
            // The test uses the text currently in the boxes, which may not be saved yet.
            CalendarService calendarService = new CalendarService("UserTest");
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string authToken = "";
                int i = 0;
                // Tries up to three times and stops at the first non-empty token. An exception
                // leaves the loop at once and goes to the catch blocks.
                for(; i < 3; i++){
                    calendarService.setUserCredentials(this.userNameTextBox.Text, this.passwordTextBox.Text);
                    authToken = calendarService.QueryAuthenticationToken();
                    if (!"".Equals(authToken))
                    {
                        break;
                    }
                }
                this.Cursor = Cursors.Default;
                // i reaches 3 only when all three attempts returned an empty token.
                if (i >= 3)
                {
                    MessageBox.Show("通信に失敗しました");
                }
                else
                {
                    MessageBox.Show("認証に成功しました");
                }
            }
            catch (InvalidCredentialsException)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("認証に失敗しました");
            }
            catch (System.Net.WebException)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("通信に失敗しました");
            }
        }

        private void googleCalendarCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group box disables every credential field and the test button inside
            // it.
            this.googleCalendarGroupBox.Enabled = googleCalendarCheckBox.Checked;
        }
    }
}
