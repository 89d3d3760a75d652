namespace gKabe
{
    partial class ConfigForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.colorTabPage = new System.Windows.Forms.TabPage();
            this.xPitchTrackBar = new System.Windows.Forms.TrackBar();
            this.yPitchTrackBar = new System.Windows.Forms.TrackBar();
            this.leftMarginTrackBar = new System.Windows.Forms.TrackBar();
            this.rightMarginTrackBar = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.todayColorbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.eventColorButton = new System.Windows.Forms.Button();
            this.todayColorLabel = new System.Windows.Forms.Label();
            this.bgColorButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.sunColorButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.satColorButton = new System.Windows.Forms.Button();
            this.weekColorButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.bgColorLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sunColorLabel = new System.Windows.Forms.Label();
            this.satColorLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.weekColorLabel = new System.Windows.Forms.Label();
            this.eventColorLabel = new System.Windows.Forms.Label();
            this.defaultColorButton = new System.Windows.Forms.Button();
            this.fontTabPage = new System.Windows.Forms.TabPage();
            this.baseFontGroupBox = new System.Windows.Forms.GroupBox();
            this.baseFontSampleGroupBox = new System.Windows.Forms.GroupBox();
            this.baseFontPictureBox = new System.Windows.Forms.PictureBox();
            this.baseFontButton = new System.Windows.Forms.Button();
            this.basicTabPage = new System.Windows.Forms.TabPage();
            this.googleCalendarCheckBox = new System.Windows.Forms.CheckBox();
            this.intervalTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.startMonthTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.googleCalendarGroupBox = new System.Windows.Forms.GroupBox();
            this.testGoogleButton = new System.Windows.Forms.Button();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.label18 = new System.Windows.Forms.Label();
            this.lastGCalLoadTimeLabel = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.colorTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPitchTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPitchTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightMarginTrackBar)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.fontTabPage.SuspendLayout();
            this.baseFontGroupBox.SuspendLayout();
            this.baseFontSampleGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseFontPictureBox)).BeginInit();
            this.basicTabPage.SuspendLayout();
            this.googleCalendarGroupBox.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 389);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(520, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(505, 17);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(281, 364);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "完了(&O)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(362, 364);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "中止(&Esc)";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(441, 364);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 4;
            this.applyButton.Text = "適用(&A)";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // colorTabPage
            // 
            this.colorTabPage.Controls.Add(this.xPitchTrackBar);
            this.colorTabPage.Controls.Add(this.yPitchTrackBar);
            this.colorTabPage.Controls.Add(this.leftMarginTrackBar);
            this.colorTabPage.Controls.Add(this.rightMarginTrackBar);
            this.colorTabPage.Controls.Add(this.label10);
            this.colorTabPage.Controls.Add(this.label9);
            this.colorTabPage.Controls.Add(this.label8);
            this.colorTabPage.Controls.Add(this.label7);
            this.colorTabPage.Controls.Add(this.tableLayoutPanel1);
            this.colorTabPage.Controls.Add(this.defaultColorButton);
            this.colorTabPage.Location = new System.Drawing.Point(4, 21);
            this.colorTabPage.Name = "colorTabPage";
            this.colorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.colorTabPage.Size = new System.Drawing.Size(512, 337);
            this.colorTabPage.TabIndex = 2;
            this.colorTabPage.Text = "表示設定";
            this.colorTabPage.UseVisualStyleBackColor = true;
            // 
            // xPitchTrackBar
            // 
            this.xPitchTrackBar.Location = new System.Drawing.Point(382, 198);
            this.xPitchTrackBar.Maximum = 48;
            this.xPitchTrackBar.Name = "xPitchTrackBar";
            this.xPitchTrackBar.Size = new System.Drawing.Size(104, 42);
            this.xPitchTrackBar.SmallChange = 2;
            this.xPitchTrackBar.TabIndex = 9;
            this.xPitchTrackBar.Tag = "XPitch";
            this.xPitchTrackBar.TickFrequency = 2;
            this.xPitchTrackBar.Value = 24;
            // 
            // yPitchTrackBar
            // 
            this.yPitchTrackBar.Location = new System.Drawing.Point(382, 138);
            this.yPitchTrackBar.Maximum = 32;
            this.yPitchTrackBar.Name = "yPitchTrackBar";
            this.yPitchTrackBar.Size = new System.Drawing.Size(104, 42);
            this.yPitchTrackBar.SmallChange = 2;
            this.yPitchTrackBar.TabIndex = 7;
            this.yPitchTrackBar.Tag = "YPitch";
            this.yPitchTrackBar.TickFrequency = 2;
            this.yPitchTrackBar.Value = 16;
            // 
            // leftMarginTrackBar
            // 
            this.leftMarginTrackBar.Location = new System.Drawing.Point(382, 75);
            this.leftMarginTrackBar.Maximum = 50;
            this.leftMarginTrackBar.Name = "leftMarginTrackBar";
            this.leftMarginTrackBar.Size = new System.Drawing.Size(104, 42);
            this.leftMarginTrackBar.TabIndex = 5;
            this.leftMarginTrackBar.Tag = "LeftMargin";
            this.leftMarginTrackBar.TickFrequency = 5;
            this.leftMarginTrackBar.Value = 8;
            // 
            // rightMarginTrackBar
            // 
            this.rightMarginTrackBar.Location = new System.Drawing.Point(382, 21);
            this.rightMarginTrackBar.Maximum = 50;
            this.rightMarginTrackBar.Name = "rightMarginTrackBar";
            this.rightMarginTrackBar.Size = new System.Drawing.Size(104, 42);
            this.rightMarginTrackBar.TabIndex = 3;
            this.rightMarginTrackBar.Tag = "RightMargin";
            this.rightMarginTrackBar.TickFrequency = 5;
            this.rightMarginTrackBar.Value = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(380, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 8;
            this.label10.Tag = "XPitch";
            this.label10.Text = "狭く    横間隔　   広く";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(380, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 6;
            this.label9.Tag = "YPitch";
            this.label9.Text = "狭く    縦間隔　   広く";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(389, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 12);
            this.label8.TabIndex = 4;
            this.label8.Tag = "LeftMargin";
            this.label8.Text = "0    左余白     50";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(389, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 2;
            this.label7.Tag = "RightMargin";
            this.label7.Text = "0    右余白     50";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.todayColorbutton, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.eventColorButton, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.todayColorLabel, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.bgColorButton, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sunColorButton, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.satColorButton, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.weekColorButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bgColorLabel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.sunColorLabel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.satColorLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.weekColorLabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.eventColorLabel, 1, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(153, 191);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(3, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 10;
            this.label4.Tag = "CalendarBackColor";
            this.label4.Text = "背景";
            // 
            // todayColorbutton
            // 
            this.todayColorbutton.Location = new System.Drawing.Point(87, 164);
            this.todayColorbutton.Name = "todayColorbutton";
            this.todayColorbutton.Size = new System.Drawing.Size(44, 23);
            this.todayColorbutton.TabIndex = 18;
            this.todayColorbutton.Tag = "TodayColor";
            this.todayColorbutton.Text = "変更";
            this.todayColorbutton.UseVisualStyleBackColor = true;
            this.todayColorbutton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(3, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 7;
            this.label3.Tag = "SunColor";
            this.label3.Text = "日曜";
            // 
            // eventColorButton
            // 
            this.eventColorButton.Location = new System.Drawing.Point(87, 135);
            this.eventColorButton.Name = "eventColorButton";
            this.eventColorButton.Size = new System.Drawing.Size(44, 23);
            this.eventColorButton.TabIndex = 15;
            this.eventColorButton.Tag = "EventBackColor";
            this.eventColorButton.Text = "変更";
            this.eventColorButton.UseVisualStyleBackColor = true;
            this.eventColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // todayColorLabel
            // 
            this.todayColorLabel.BackColor = System.Drawing.Color.White;
            this.todayColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.todayColorLabel.Location = new System.Drawing.Point(49, 161);
            this.todayColorLabel.Name = "todayColorLabel";
            this.todayColorLabel.Size = new System.Drawing.Size(32, 23);
            this.todayColorLabel.TabIndex = 17;
            this.todayColorLabel.Tag = "TodayColor";
            // 
            // bgColorButton
            // 
            this.bgColorButton.Location = new System.Drawing.Point(87, 106);
            this.bgColorButton.Name = "bgColorButton";
            this.bgColorButton.Size = new System.Drawing.Size(44, 23);
            this.bgColorButton.TabIndex = 12;
            this.bgColorButton.Tag = "CalendarBackColor";
            this.bgColorButton.Text = "変更";
            this.bgColorButton.UseVisualStyleBackColor = true;
            this.bgColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 4;
            this.label2.Tag = "SatColor";
            this.label2.Text = "土曜";
            // 
            // sunColorButton
            // 
            this.sunColorButton.Location = new System.Drawing.Point(87, 77);
            this.sunColorButton.Name = "sunColorButton";
            this.sunColorButton.Size = new System.Drawing.Size(44, 23);
            this.sunColorButton.TabIndex = 9;
            this.sunColorButton.Tag = "SunColor";
            this.sunColorButton.Text = "変更";
            this.sunColorButton.UseVisualStyleBackColor = true;
            this.sunColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(3, 161);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 16);
            this.label13.TabIndex = 16;
            this.label13.Tag = "TodayColor";
            this.label13.Text = "本日";
            // 
            // satColorButton
            // 
            this.satColorButton.Location = new System.Drawing.Point(87, 48);
            this.satColorButton.Name = "satColorButton";
            this.satColorButton.Size = new System.Drawing.Size(44, 23);
            this.satColorButton.TabIndex = 6;
            this.satColorButton.Tag = "SatColor";
            this.satColorButton.Text = "変更";
            this.satColorButton.UseVisualStyleBackColor = true;
            this.satColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // weekColorButton
            // 
            this.weekColorButton.Location = new System.Drawing.Point(87, 19);
            this.weekColorButton.Name = "weekColorButton";
            this.weekColorButton.Size = new System.Drawing.Size(44, 23);
            this.weekColorButton.TabIndex = 3;
            this.weekColorButton.Tag = "CalendarColor";
            this.weekColorButton.Text = "変更";
            this.weekColorButton.UseVisualStyleBackColor = true;
            this.weekColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(49, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "色";
            // 
            // bgColorLabel
            // 
            this.bgColorLabel.BackColor = System.Drawing.Color.White;
            this.bgColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bgColorLabel.Location = new System.Drawing.Point(49, 103);
            this.bgColorLabel.Name = "bgColorLabel";
            this.bgColorLabel.Size = new System.Drawing.Size(32, 23);
            this.bgColorLabel.TabIndex = 11;
            this.bgColorLabel.Tag = "CalendarBackColor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(3, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 13;
            this.label5.Tag = "EventBackColor";
            this.label5.Text = "予定";
            // 
            // sunColorLabel
            // 
            this.sunColorLabel.BackColor = System.Drawing.Color.White;
            this.sunColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sunColorLabel.Location = new System.Drawing.Point(49, 74);
            this.sunColorLabel.Name = "sunColorLabel";
            this.sunColorLabel.Size = new System.Drawing.Size(32, 23);
            this.sunColorLabel.TabIndex = 8;
            this.sunColorLabel.Tag = "SunColor";
            // 
            // satColorLabel
            // 
            this.satColorLabel.BackColor = System.Drawing.Color.White;
            this.satColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.satColorLabel.Location = new System.Drawing.Point(49, 45);
            this.satColorLabel.Name = "satColorLabel";
            this.satColorLabel.Size = new System.Drawing.Size(32, 23);
            this.satColorLabel.TabIndex = 5;
            this.satColorLabel.Tag = "SatColor";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 1;
            this.label1.Tag = "CalendarColor";
            this.label1.Text = "平日";
            // 
            // weekColorLabel
            // 
            this.weekColorLabel.BackColor = System.Drawing.Color.White;
            this.weekColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.weekColorLabel.Location = new System.Drawing.Point(49, 16);
            this.weekColorLabel.Name = "weekColorLabel";
            this.weekColorLabel.Size = new System.Drawing.Size(32, 23);
            this.weekColorLabel.TabIndex = 2;
            this.weekColorLabel.Tag = "CalendarColor";
            // 
            // eventColorLabel
            // 
            this.eventColorLabel.BackColor = System.Drawing.Color.White;
            this.eventColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eventColorLabel.Location = new System.Drawing.Point(49, 132);
            this.eventColorLabel.Name = "eventColorLabel";
            this.eventColorLabel.Size = new System.Drawing.Size(32, 23);
            this.eventColorLabel.TabIndex = 14;
            this.eventColorLabel.Tag = "EventBackColor";
            // 
            // defaultColorButton
            // 
            this.defaultColorButton.Location = new System.Drawing.Point(28, 228);
            this.defaultColorButton.Name = "defaultColorButton";
            this.defaultColorButton.Size = new System.Drawing.Size(85, 23);
            this.defaultColorButton.TabIndex = 1;
            this.defaultColorButton.Text = "標準に戻す(&D)";
            this.defaultColorButton.UseVisualStyleBackColor = true;
            this.defaultColorButton.Click += new System.EventHandler(this.defaultColorButton_Click);
            // 
            // fontTabPage
            // 
            this.fontTabPage.Controls.Add(this.baseFontGroupBox);
            this.fontTabPage.Location = new System.Drawing.Point(4, 21);
            this.fontTabPage.Name = "fontTabPage";
            this.fontTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.fontTabPage.Size = new System.Drawing.Size(512, 337);
            this.fontTabPage.TabIndex = 1;
            this.fontTabPage.Text = "文字設定";
            this.fontTabPage.UseVisualStyleBackColor = true;
            // 
            // baseFontGroupBox
            // 
            this.baseFontGroupBox.Controls.Add(this.baseFontSampleGroupBox);
            this.baseFontGroupBox.Controls.Add(this.baseFontButton);
            this.baseFontGroupBox.Location = new System.Drawing.Point(8, 6);
            this.baseFontGroupBox.Name = "baseFontGroupBox";
            this.baseFontGroupBox.Size = new System.Drawing.Size(496, 131);
            this.baseFontGroupBox.TabIndex = 0;
            this.baseFontGroupBox.TabStop = false;
            this.baseFontGroupBox.Text = "カレンダー文字設定";
            // 
            // baseFontSampleGroupBox
            // 
            this.baseFontSampleGroupBox.Controls.Add(this.baseFontPictureBox);
            this.baseFontSampleGroupBox.Location = new System.Drawing.Point(156, 18);
            this.baseFontSampleGroupBox.Name = "baseFontSampleGroupBox";
            this.baseFontSampleGroupBox.Size = new System.Drawing.Size(317, 100);
            this.baseFontSampleGroupBox.TabIndex = 1;
            this.baseFontSampleGroupBox.TabStop = false;
            this.baseFontSampleGroupBox.Tag = "CalendarFont";
            this.baseFontSampleGroupBox.Text = "サンプル";
            // 
            // baseFontPictureBox
            // 
            this.baseFontPictureBox.Location = new System.Drawing.Point(19, 18);
            this.baseFontPictureBox.Name = "baseFontPictureBox";
            this.baseFontPictureBox.Size = new System.Drawing.Size(280, 68);
            this.baseFontPictureBox.TabIndex = 0;
            this.baseFontPictureBox.TabStop = false;
            this.baseFontPictureBox.Tag = "CalendarFont";
            // 
            // baseFontButton
            // 
            this.baseFontButton.Location = new System.Drawing.Point(6, 44);
            this.baseFontButton.Name = "baseFontButton";
            this.baseFontButton.Size = new System.Drawing.Size(95, 23);
            this.baseFontButton.TabIndex = 0;
            this.baseFontButton.Tag = "CalendarFont";
            this.baseFontButton.Text = "フォント設定(&F)";
            this.baseFontButton.UseVisualStyleBackColor = true;
            this.baseFontButton.Click += new System.EventHandler(this.baseFontButton_Click);
            // 
            // basicTabPage
            // 
            this.basicTabPage.Controls.Add(this.googleCalendarCheckBox);
            this.basicTabPage.Controls.Add(this.intervalTextBox);
            this.basicTabPage.Controls.Add(this.label17);
            this.basicTabPage.Controls.Add(this.startMonthTextBox);
            this.basicTabPage.Controls.Add(this.label16);
            this.basicTabPage.Controls.Add(this.label15);
            this.basicTabPage.Controls.Add(this.label14);
            this.basicTabPage.Controls.Add(this.googleCalendarGroupBox);
            this.basicTabPage.Location = new System.Drawing.Point(4, 21);
            this.basicTabPage.Name = "basicTabPage";
            this.basicTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.basicTabPage.Size = new System.Drawing.Size(512, 337);
            this.basicTabPage.TabIndex = 0;
            this.basicTabPage.Text = "基本設定";
            this.basicTabPage.UseVisualStyleBackColor = true;
            // 
            // googleCalendarCheckBox
            // 
            this.googleCalendarCheckBox.AutoSize = true;
            this.googleCalendarCheckBox.Location = new System.Drawing.Point(25, 16);
            this.googleCalendarCheckBox.Name = "googleCalendarCheckBox";
            this.googleCalendarCheckBox.Size = new System.Drawing.Size(156, 16);
            this.googleCalendarCheckBox.TabIndex = 0;
            this.googleCalendarCheckBox.Tag = "UseGoogleCalendar";
            this.googleCalendarCheckBox.Text = "GoogleCalendarを使用する";
            this.googleCalendarCheckBox.UseVisualStyleBackColor = true;
            this.googleCalendarCheckBox.CheckedChanged += new System.EventHandler(this.googleCalendarCheckBox_CheckedChanged);
            // 
            // intervalTextBox
            // 
            this.intervalTextBox.Location = new System.Drawing.Point(83, 241);
            this.intervalTextBox.Mask = "999999";
            this.intervalTextBox.Name = "intervalTextBox";
            this.intervalTextBox.PromptChar = ' ';
            this.intervalTextBox.Size = new System.Drawing.Size(54, 19);
            this.intervalTextBox.TabIndex = 3;
            this.intervalTextBox.Tag = "Interval";
            this.intervalTextBox.ValidatingType = typeof(int);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(143, 244);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 12);
            this.label17.TabIndex = 4;
            this.label17.Tag = "Interval";
            this.label17.Text = "ミリ秒";
            // 
            // startMonthTextBox
            // 
            this.startMonthTextBox.Location = new System.Drawing.Point(82, 304);
            this.startMonthTextBox.Mask = "9";
            this.startMonthTextBox.Name = "startMonthTextBox";
            this.startMonthTextBox.PromptChar = ' ';
            this.startMonthTextBox.Size = new System.Drawing.Size(24, 19);
            this.startMonthTextBox.TabIndex = 6;
            this.startMonthTextBox.Tag = "StartMonthRel";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(112, 307);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 12);
            this.label16.TabIndex = 7;
            this.label16.Tag = "StartMonthRel";
            this.label16.Text = "ヶ月";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 307);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 5;
            this.label15.Tag = "StartMonthRel";
            this.label15.Text = "過去表示";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 244);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 2;
            this.label14.Tag = "Interval";
            this.label14.Text = "更新間隔";
            // 
            // googleCalendarGroupBox
            // 
            this.googleCalendarGroupBox.Controls.Add(this.lastGCalLoadTimeLabel);
            this.googleCalendarGroupBox.Controls.Add(this.label18);
            this.googleCalendarGroupBox.Controls.Add(this.testGoogleButton);
            this.googleCalendarGroupBox.Controls.Add(this.passwordTextBox);
            this.googleCalendarGroupBox.Controls.Add(this.userNameTextBox);
            this.googleCalendarGroupBox.Controls.Add(this.label12);
            this.googleCalendarGroupBox.Controls.Add(this.label11);
            this.googleCalendarGroupBox.Location = new System.Drawing.Point(48, 38);
            this.googleCalendarGroupBox.Name = "googleCalendarGroupBox";
            this.googleCalendarGroupBox.Size = new System.Drawing.Size(435, 129);
            this.googleCalendarGroupBox.TabIndex = 1;
            this.googleCalendarGroupBox.TabStop = false;
            this.googleCalendarGroupBox.Text = "GoogleCalendar";
            // 
            // testGoogleButton
            // 
            this.testGoogleButton.Location = new System.Drawing.Point(320, 20);
            this.testGoogleButton.Name = "testGoogleButton";
            this.testGoogleButton.Size = new System.Drawing.Size(75, 23);
            this.testGoogleButton.TabIndex = 4;
            this.testGoogleButton.Tag = "testGoogle";
            this.testGoogleButton.Text = "テスト(&T)";
            this.testGoogleButton.UseVisualStyleBackColor = true;
            this.testGoogleButton.Click += new System.EventHandler(this.testGoogleButton_Click);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(84, 53);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(207, 19);
            this.passwordTextBox.TabIndex = 3;
            this.passwordTextBox.Tag = "Password";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(84, 22);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(207, 19);
            this.userNameTextBox.TabIndex = 1;
            this.userNameTextBox.Tag = "UserName";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 12);
            this.label12.TabIndex = 2;
            this.label12.Tag = "Password";
            this.label12.Text = "パスワード";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Tag = "UserName";
            this.label11.Text = "利用者名";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.basicTabPage);
            this.tabControl.Controls.Add(this.fontTabPage);
            this.tabControl.Controls.Add(this.colorTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(520, 362);
            this.tabControl.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(239, 12);
            this.label18.TabIndex = 5;
            this.label18.Tag = "LastGCalLoadTime";
            this.label18.Text = "最後にGoogleCalendarからデータを取得した時刻";
            // 
            // lastGCalLoadTimeLabel
            // 
            this.lastGCalLoadTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lastGCalLoadTimeLabel.Location = new System.Drawing.Point(281, 94);
            this.lastGCalLoadTimeLabel.Name = "lastGCalLoadTimeLabel";
            this.lastGCalLoadTimeLabel.Size = new System.Drawing.Size(126, 14);
            this.lastGCalLoadTimeLabel.TabIndex = 6;
            this.lastGCalLoadTimeLabel.Tag = "LastGCalLoadTime";
            this.lastGCalLoadTimeLabel.Text = "----/--/-- --:--:--";
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 411);
            this.ControlBox = false;
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ConfigForm";
            this.Text = "g壁　設定";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.colorTabPage.ResumeLayout(false);
            this.colorTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPitchTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPitchTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightMarginTrackBar)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.fontTabPage.ResumeLayout(false);
            this.baseFontGroupBox.ResumeLayout(false);
            this.baseFontSampleGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseFontPictureBox)).EndInit();
            this.basicTabPage.ResumeLayout(false);
            this.basicTabPage.PerformLayout();
            this.googleCalendarGroupBox.ResumeLayout(false);
            this.googleCalendarGroupBox.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.TabPage colorTabPage;
        private System.Windows.Forms.Label[] colorLabels;
        private System.Windows.Forms.TrackBar[] trackBars;
        private System.Windows.Forms.TrackBar xPitchTrackBar;
        private System.Windows.Forms.TrackBar yPitchTrackBar;
        private System.Windows.Forms.TrackBar leftMarginTrackBar;
        private System.Windows.Forms.TrackBar rightMarginTrackBar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button todayColorbutton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button eventColorButton;
        private System.Windows.Forms.Label todayColorLabel;
        private System.Windows.Forms.Button bgColorButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button sunColorButton;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button satColorButton;
        private System.Windows.Forms.Label eventColorLabel;
        private System.Windows.Forms.Button weekColorButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label bgColorLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label sunColorLabel;
        private System.Windows.Forms.Label satColorLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label weekColorLabel;
        private System.Windows.Forms.Button defaultColorButton;
        private System.Windows.Forms.TabPage fontTabPage;
        private System.Windows.Forms.GroupBox baseFontGroupBox;
        private System.Windows.Forms.GroupBox baseFontSampleGroupBox;
        private System.Windows.Forms.PictureBox baseFontPictureBox;
        private System.Windows.Forms.Button baseFontButton;
        private System.Windows.Forms.TabPage basicTabPage;
        private System.Windows.Forms.CheckBox googleCalendarCheckBox;
        private System.Windows.Forms.MaskedTextBox intervalTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox startMonthTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox googleCalendarGroupBox;
        private System.Windows.Forms.Button testGoogleButton;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabControl tabControl;
        private System.Drawing.Font baseFont;
        private System.Windows.Forms.Label lastGCalLoadTimeLabel;
        private System.Windows.Forms.Label label18;
    }
}
