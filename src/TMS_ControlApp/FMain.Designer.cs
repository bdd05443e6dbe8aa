using System.ComponentModel;
using System.Windows.Forms;
namespace TMS_ControlApp
{
    partial class FMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
			this.buttonClose = new System.Windows.Forms.Button();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelDeviceStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelDeviceState = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelDeviceAbout = new System.Windows.Forms.ToolStripStatusLabel();
			this.buttonTimerOnDisable = new System.Windows.Forms.Button();
			this.buttonSetOnTimer = new System.Windows.Forms.Button();
			this.buttonTimerOffDisable = new System.Windows.Forms.Button();
			this.buttonSetOffTimer = new System.Windows.Forms.Button();
			this.labelDurationSecName = new System.Windows.Forms.Label();
			this.labelDurationSec = new System.Windows.Forms.Label();
			this.dateTimePickerDirectTime = new System.Windows.Forms.DateTimePicker();
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.labelOn = new System.Windows.Forms.Label();
			this.labelOnName = new System.Windows.Forms.Label();
			this.labelOff = new System.Windows.Forms.Label();
			this.labelOffName = new System.Windows.Forms.Label();
			this.buttonSetOn = new System.Windows.Forms.Button();
			this.buttonSetOff = new System.Windows.Forms.Button();
			this.buttonPulse = new System.Windows.Forms.Button();
			this.buttonDisablePulse = new System.Windows.Forms.Button();
			this.labelPulse = new System.Windows.Forms.Label();
			this.labelPulseName = new System.Windows.Forms.Label();
			this.groupBoxTimer = new System.Windows.Forms.GroupBox();
			this.buttonSetNow = new System.Windows.Forms.Button();
			this.labelViaSecondsName = new System.Windows.Forms.Label();
			this.numericUpDownViaSeconds = new System.Windows.Forms.NumericUpDown();
			this.labelSeparator = new System.Windows.Forms.Label();
			this.dateTimePickerViaTime = new System.Windows.Forms.DateTimePicker();
			this.labelViaName = new System.Windows.Forms.Label();
			this.labelResultName = new System.Windows.Forms.Label();
			this.labelTimerName = new System.Windows.Forms.Label();
			this.buttonDisableSelfOffTimer = new System.Windows.Forms.Button();
			this.buttonSetSelfOffTimer = new System.Windows.Forms.Button();
			this.labelSelfOff = new System.Windows.Forms.Label();
			this.labelSelfOffName = new System.Windows.Forms.Label();
			this.groupBoxOperations = new System.Windows.Forms.GroupBox();
			this.groupBoxLoadControl = new System.Windows.Forms.GroupBox();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.statusStripMain.SuspendLayout();
			this.groupBoxTimer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownViaSeconds)).BeginInit();
			this.groupBoxOperations.SuspendLayout();
			this.groupBoxLoadControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.buttonClose.Location = new System.Drawing.Point(363, 267);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// statusStripMain
			// 
			this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDeviceStatus,
            this.toolStripStatusLabelDeviceState,
            this.toolStripStatusLabelDeviceAbout});
			this.statusStripMain.Location = new System.Drawing.Point(0, 343);
			this.statusStripMain.Name = "statusStripMain";
			this.statusStripMain.Size = new System.Drawing.Size(469, 22);
			this.statusStripMain.SizingGrip = false;
			this.statusStripMain.TabIndex = 2;
			this.statusStripMain.Text = "statusStrip1";
			// 
			// toolStripStatusLabelDeviceStatus
			// 
			this.toolStripStatusLabelDeviceStatus.Name = "toolStripStatusLabelDeviceStatus";
			this.toolStripStatusLabelDeviceStatus.Size = new System.Drawing.Size(19, 17);
			this.toolStripStatusLabelDeviceStatus.Text = "---";
			// 
			// toolStripStatusLabelDeviceState
			// 
			this.toolStripStatusLabelDeviceState.Name = "toolStripStatusLabelDeviceState";
			this.toolStripStatusLabelDeviceState.Size = new System.Drawing.Size(412, 17);
			this.toolStripStatusLabelDeviceState.Spring = true;
			// 
			// toolStripStatusLabelDeviceAbout
			// 
			this.toolStripStatusLabelDeviceAbout.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.toolStripStatusLabelDeviceAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabelDeviceAbout.Name = "toolStripStatusLabelDeviceAbout";
			this.toolStripStatusLabelDeviceAbout.Size = new System.Drawing.Size(23, 17);
			this.toolStripStatusLabelDeviceAbout.Text = "---";
			// 
			// buttonTimerOnDisable
			// 
			this.buttonTimerOnDisable.Location = new System.Drawing.Point(235, 50);
			this.buttonTimerOnDisable.Name = "buttonTimerOnDisable";
			this.buttonTimerOnDisable.Size = new System.Drawing.Size(200, 23);
			this.buttonTimerOnDisable.TabIndex = 10;
			this.buttonTimerOnDisable.Text = "Запретить таймер включения";
			this.buttonTimerOnDisable.UseVisualStyleBackColor = true;
			this.buttonTimerOnDisable.Click += new System.EventHandler(this.buttonTimerOnDisable_Click);
			// 
			// buttonSetOnTimer
			// 
			this.buttonSetOnTimer.Location = new System.Drawing.Point(10, 50);
			this.buttonSetOnTimer.Name = "buttonSetOnTimer";
			this.buttonSetOnTimer.Size = new System.Drawing.Size(210, 23);
			this.buttonSetOnTimer.TabIndex = 9;
			this.buttonSetOnTimer.Text = "Установить таймер включения";
			this.buttonSetOnTimer.UseVisualStyleBackColor = true;
			this.buttonSetOnTimer.Click += new System.EventHandler(this.buttonSetOnTimer_Click);
			// 
			// buttonTimerOffDisable
			// 
			this.buttonTimerOffDisable.Location = new System.Drawing.Point(235, 20);
			this.buttonTimerOffDisable.Name = "buttonTimerOffDisable";
			this.buttonTimerOffDisable.Size = new System.Drawing.Size(200, 23);
			this.buttonTimerOffDisable.TabIndex = 8;
			this.buttonTimerOffDisable.Text = "Запретить таймер выключения";
			this.buttonTimerOffDisable.UseVisualStyleBackColor = true;
			this.buttonTimerOffDisable.Click += new System.EventHandler(this.buttonTimerOffDisable_Click);
			// 
			// buttonSetOffTimer
			// 
			this.buttonSetOffTimer.Location = new System.Drawing.Point(10, 20);
			this.buttonSetOffTimer.Name = "buttonSetOffTimer";
			this.buttonSetOffTimer.Size = new System.Drawing.Size(210, 23);
			this.buttonSetOffTimer.TabIndex = 7;
			this.buttonSetOffTimer.Text = "Установить таймер выключения";
			this.buttonSetOffTimer.UseVisualStyleBackColor = true;
			this.buttonSetOffTimer.Click += new System.EventHandler(this.buttonSetOffTimer_Click);
			// 
			// labelDurationSecName
			// 
			this.labelDurationSecName.AutoSize = true;
			this.labelDurationSecName.Location = new System.Drawing.Point(390, 47);
			this.labelDurationSecName.Name = "labelDurationSecName";
			this.labelDurationSecName.Size = new System.Drawing.Size(42, 13);
			this.labelDurationSecName.TabIndex = 6;
			this.labelDurationSecName.Text = "секунд";
			// 
			// labelDurationSec
			// 
			this.labelDurationSec.AutoSize = true;
			this.labelDurationSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelDurationSec.Location = new System.Drawing.Point(355, 47);
			this.labelDurationSec.Name = "labelDurationSec";
			this.labelDurationSec.Size = new System.Drawing.Size(14, 13);
			this.labelDurationSec.TabIndex = 5;
			this.labelDurationSec.Text = "0";
			// 
			// dateTimePickerDirectTime
			// 
			this.dateTimePickerDirectTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dateTimePickerDirectTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerDirectTime.Location = new System.Drawing.Point(110, 20);
			this.dateTimePickerDirectTime.Name = "dateTimePickerDirectTime";
			this.dateTimePickerDirectTime.Size = new System.Drawing.Size(125, 20);
			this.dateTimePickerDirectTime.TabIndex = 0;
			this.dateTimePickerDirectTime.ValueChanged += new System.EventHandler(this.dateTimePickerDirectTime_ValueChanged);
			// 
			// timerUpdate
			// 
			this.timerUpdate.Interval = 1000;
			this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
			// 
			// labelOn
			// 
			this.labelOn.AutoSize = true;
			this.labelOn.Location = new System.Drawing.Point(140, 320);
			this.labelOn.Name = "labelOn";
			this.labelOn.Size = new System.Drawing.Size(16, 13);
			this.labelOn.TabIndex = 3;
			this.labelOn.Text = "---";
			// 
			// labelOnName
			// 
			this.labelOnName.AutoSize = true;
			this.labelOnName.Location = new System.Drawing.Point(10, 320);
			this.labelOnName.Name = "labelOnName";
			this.labelOnName.Size = new System.Drawing.Size(98, 13);
			this.labelOnName.TabIndex = 2;
			this.labelOnName.Text = "Включение через:";
			// 
			// labelOff
			// 
			this.labelOff.AutoSize = true;
			this.labelOff.Location = new System.Drawing.Point(140, 300);
			this.labelOff.Name = "labelOff";
			this.labelOff.Size = new System.Drawing.Size(16, 13);
			this.labelOff.TabIndex = 1;
			this.labelOff.Text = "---";
			// 
			// labelOffName
			// 
			this.labelOffName.AutoSize = true;
			this.labelOffName.Location = new System.Drawing.Point(10, 300);
			this.labelOffName.Name = "labelOffName";
			this.labelOffName.Size = new System.Drawing.Size(106, 13);
			this.labelOffName.TabIndex = 0;
			this.labelOffName.Text = "Выключение через:";
			// 
			// buttonSetOn
			// 
			this.buttonSetOn.Location = new System.Drawing.Point(10, 20);
			this.buttonSetOn.Name = "buttonSetOn";
			this.buttonSetOn.Size = new System.Drawing.Size(120, 23);
			this.buttonSetOn.TabIndex = 6;
			this.buttonSetOn.Text = "Включить нагрузку";
			this.buttonSetOn.UseVisualStyleBackColor = true;
			this.buttonSetOn.Click += new System.EventHandler(this.buttonSetOn_Click);
			// 
			// buttonSetOff
			// 
			this.buttonSetOff.Location = new System.Drawing.Point(170, 20);
			this.buttonSetOff.Name = "buttonSetOff";
			this.buttonSetOff.Size = new System.Drawing.Size(120, 23);
			this.buttonSetOff.TabIndex = 7;
			this.buttonSetOff.Text = "Выключить нагрузку";
			this.buttonSetOff.UseVisualStyleBackColor = true;
			this.buttonSetOff.Click += new System.EventHandler(this.buttonSetOff_Click);
			// 
			// buttonPulse
			// 
			this.buttonPulse.Location = new System.Drawing.Point(10, 115);
			this.buttonPulse.Name = "buttonPulse";
			this.buttonPulse.Size = new System.Drawing.Size(210, 23);
			this.buttonPulse.TabIndex = 11;
			this.buttonPulse.Text = "Задать время импульса";
			this.buttonPulse.UseVisualStyleBackColor = true;
			this.buttonPulse.Click += new System.EventHandler(this.buttonPulse_Click);
			// 
			// buttonDisablePulse
			// 
			this.buttonDisablePulse.Location = new System.Drawing.Point(235, 115);
			this.buttonDisablePulse.Name = "buttonDisablePulse";
			this.buttonDisablePulse.Size = new System.Drawing.Size(200, 23);
			this.buttonDisablePulse.TabIndex = 12;
			this.buttonDisablePulse.Text = "Запретить импульс";
			this.buttonDisablePulse.UseVisualStyleBackColor = true;
			this.buttonDisablePulse.Click += new System.EventHandler(this.buttonDisablePulse_Click);
			// 
			// labelPulse
			// 
			this.labelPulse.AutoSize = true;
			this.labelPulse.Location = new System.Drawing.Point(300, 300);
			this.labelPulse.Name = "labelPulse";
			this.labelPulse.Size = new System.Drawing.Size(16, 13);
			this.labelPulse.TabIndex = 14;
			this.labelPulse.Text = "---";
			// 
			// labelPulseName
			// 
			this.labelPulseName.AutoSize = true;
			this.labelPulseName.Location = new System.Drawing.Point(170, 300);
			this.labelPulseName.Name = "labelPulseName";
			this.labelPulseName.Size = new System.Drawing.Size(87, 13);
			this.labelPulseName.TabIndex = 13;
			this.labelPulseName.Text = "Импульс через:";
			// 
			// groupBoxTimer
			// 
			this.groupBoxTimer.Controls.Add(this.buttonSetNow);
			this.groupBoxTimer.Controls.Add(this.labelViaSecondsName);
			this.groupBoxTimer.Controls.Add(this.numericUpDownViaSeconds);
			this.groupBoxTimer.Controls.Add(this.labelSeparator);
			this.groupBoxTimer.Controls.Add(this.dateTimePickerViaTime);
			this.groupBoxTimer.Controls.Add(this.labelViaName);
			this.groupBoxTimer.Controls.Add(this.labelResultName);
			this.groupBoxTimer.Controls.Add(this.labelTimerName);
			this.groupBoxTimer.Controls.Add(this.dateTimePickerDirectTime);
			this.groupBoxTimer.Controls.Add(this.labelDurationSec);
			this.groupBoxTimer.Controls.Add(this.labelDurationSecName);
			this.groupBoxTimer.Enabled = false;
			this.groupBoxTimer.Location = new System.Drawing.Point(10, 5);
			this.groupBoxTimer.Name = "groupBoxTimer";
			this.groupBoxTimer.Size = new System.Drawing.Size(450, 70);
			this.groupBoxTimer.TabIndex = 15;
			this.groupBoxTimer.TabStop = false;
			this.groupBoxTimer.Text = "Таймер";
			// 
			// buttonSetNow
			// 
			this.buttonSetNow.Location = new System.Drawing.Point(280, 15);
			this.buttonSetNow.Name = "buttonSetNow";
			this.buttonSetNow.Size = new System.Drawing.Size(55, 23);
			this.buttonSetNow.TabIndex = 16;
			this.buttonSetNow.Text = "Сейчас";
			this.buttonSetNow.UseVisualStyleBackColor = true;
			this.buttonSetNow.Click += new System.EventHandler(this.buttonSetNow_Click);
			// 
			// labelViaSecondsName
			// 
			this.labelViaSecondsName.AutoSize = true;
			this.labelViaSecondsName.Location = new System.Drawing.Point(280, 48);
			this.labelViaSecondsName.Name = "labelViaSecondsName";
			this.labelViaSecondsName.Size = new System.Drawing.Size(42, 13);
			this.labelViaSecondsName.TabIndex = 16;
			this.labelViaSecondsName.Text = "секунд";
			// 
			// numericUpDownViaSeconds
			// 
			this.numericUpDownViaSeconds.Location = new System.Drawing.Point(220, 45);
			this.numericUpDownViaSeconds.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDownViaSeconds.Name = "numericUpDownViaSeconds";
			this.numericUpDownViaSeconds.Size = new System.Drawing.Size(55, 20);
			this.numericUpDownViaSeconds.TabIndex = 16;
			this.numericUpDownViaSeconds.ValueChanged += new System.EventHandler(this.numericUpDownViaSeconds_ValueChanged);
			// 
			// labelSeparator
			// 
			this.labelSeparator.AutoSize = true;
			this.labelSeparator.Location = new System.Drawing.Point(185, 48);
			this.labelSeparator.Name = "labelSeparator";
			this.labelSeparator.Size = new System.Drawing.Size(31, 13);
			this.labelSeparator.TabIndex = 11;
			this.labelSeparator.Text = "либо";
			// 
			// dateTimePickerViaTime
			// 
			this.dateTimePickerViaTime.CustomFormat = "HH:mm:ss";
			this.dateTimePickerViaTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerViaTime.Location = new System.Drawing.Point(110, 45);
			this.dateTimePickerViaTime.Name = "dateTimePickerViaTime";
			this.dateTimePickerViaTime.Size = new System.Drawing.Size(70, 20);
			this.dateTimePickerViaTime.TabIndex = 10;
			this.dateTimePickerViaTime.Value = new System.DateTime(2011, 1, 28, 0, 0, 0, 0);
			this.dateTimePickerViaTime.ValueChanged += new System.EventHandler(this.dateTimePickerViaTime_ValueChanged);
			// 
			// labelViaName
			// 
			this.labelViaName.AutoSize = true;
			this.labelViaName.Location = new System.Drawing.Point(10, 48);
			this.labelViaName.Name = "labelViaName";
			this.labelViaName.Size = new System.Drawing.Size(42, 13);
			this.labelViaName.TabIndex = 9;
			this.labelViaName.Text = "Через:";
			// 
			// labelResultName
			// 
			this.labelResultName.AutoSize = true;
			this.labelResultName.Location = new System.Drawing.Point(350, 30);
			this.labelResultName.Name = "labelResultName";
			this.labelResultName.Size = new System.Drawing.Size(62, 13);
			this.labelResultName.TabIndex = 8;
			this.labelResultName.Text = "Результат:";
			// 
			// labelTimerName
			// 
			this.labelTimerName.AutoSize = true;
			this.labelTimerName.Location = new System.Drawing.Point(10, 23);
			this.labelTimerName.Name = "labelTimerName";
			this.labelTimerName.Size = new System.Drawing.Size(99, 13);
			this.labelTimerName.TabIndex = 7;
			this.labelTimerName.Text = "По дате/времени:";
			// 
			// buttonDisableSelfOffTimer
			// 
			this.buttonDisableSelfOffTimer.Location = new System.Drawing.Point(235, 80);
			this.buttonDisableSelfOffTimer.Name = "buttonDisableSelfOffTimer";
			this.buttonDisableSelfOffTimer.Size = new System.Drawing.Size(200, 23);
			this.buttonDisableSelfOffTimer.TabIndex = 17;
			this.buttonDisableSelfOffTimer.Text = "Запретить таймер самовыключения";
			this.buttonDisableSelfOffTimer.UseVisualStyleBackColor = true;
			this.buttonDisableSelfOffTimer.Click += new System.EventHandler(this.buttonDisableSelfOffTimer_Click);
			// 
			// buttonSetSelfOffTimer
			// 
			this.buttonSetSelfOffTimer.Location = new System.Drawing.Point(10, 80);
			this.buttonSetSelfOffTimer.Name = "buttonSetSelfOffTimer";
			this.buttonSetSelfOffTimer.Size = new System.Drawing.Size(210, 23);
			this.buttonSetSelfOffTimer.TabIndex = 16;
			this.buttonSetSelfOffTimer.Text = "Установить таймер самовыключения";
			this.buttonSetSelfOffTimer.UseVisualStyleBackColor = true;
			this.buttonSetSelfOffTimer.Click += new System.EventHandler(this.buttonSetSelfOffTimer_Click);
			// 
			// labelSelfOff
			// 
			this.labelSelfOff.AutoSize = true;
			this.labelSelfOff.Location = new System.Drawing.Point(300, 320);
			this.labelSelfOff.Name = "labelSelfOff";
			this.labelSelfOff.Size = new System.Drawing.Size(16, 13);
			this.labelSelfOff.TabIndex = 19;
			this.labelSelfOff.Text = "---";
			// 
			// labelSelfOffName
			// 
			this.labelSelfOffName.AutoSize = true;
			this.labelSelfOffName.Location = new System.Drawing.Point(170, 320);
			this.labelSelfOffName.Name = "labelSelfOffName";
			this.labelSelfOffName.Size = new System.Drawing.Size(132, 13);
			this.labelSelfOffName.TabIndex = 18;
			this.labelSelfOffName.Text = "Самовыключение через:";
			// 
			// groupBoxOperations
			// 
			this.groupBoxOperations.Controls.Add(this.buttonSetOffTimer);
			this.groupBoxOperations.Controls.Add(this.buttonTimerOffDisable);
			this.groupBoxOperations.Controls.Add(this.buttonSetOnTimer);
			this.groupBoxOperations.Controls.Add(this.buttonDisableSelfOffTimer);
			this.groupBoxOperations.Controls.Add(this.buttonTimerOnDisable);
			this.groupBoxOperations.Controls.Add(this.buttonSetSelfOffTimer);
			this.groupBoxOperations.Controls.Add(this.buttonPulse);
			this.groupBoxOperations.Controls.Add(this.buttonDisablePulse);
			this.groupBoxOperations.Enabled = false;
			this.groupBoxOperations.Location = new System.Drawing.Point(10, 80);
			this.groupBoxOperations.Name = "groupBoxOperations";
			this.groupBoxOperations.Size = new System.Drawing.Size(450, 150);
			this.groupBoxOperations.TabIndex = 20;
			this.groupBoxOperations.TabStop = false;
			this.groupBoxOperations.Text = "Операции";
			// 
			// groupBoxLoadControl
			// 
			this.groupBoxLoadControl.Controls.Add(this.buttonSetOn);
			this.groupBoxLoadControl.Controls.Add(this.buttonSetOff);
			this.groupBoxLoadControl.Enabled = false;
			this.groupBoxLoadControl.Location = new System.Drawing.Point(10, 235);
			this.groupBoxLoadControl.Name = "groupBoxLoadControl";
			this.groupBoxLoadControl.Size = new System.Drawing.Size(300, 55);
			this.groupBoxLoadControl.TabIndex = 21;
			this.groupBoxLoadControl.TabStop = false;
			this.groupBoxLoadControl.Text = "Управление нагрузкой";
			// 
			// notifyIcon
			// 
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "TimerPowerSwitch Control";
			this.notifyIcon.Visible = true;
			// 
			// FMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(469, 365);
			this.Controls.Add(this.groupBoxLoadControl);
			this.Controls.Add(this.groupBoxOperations);
			this.Controls.Add(this.labelSelfOff);
			this.Controls.Add(this.labelSelfOffName);
			this.Controls.Add(this.groupBoxTimer);
			this.Controls.Add(this.labelPulse);
			this.Controls.Add(this.labelPulseName);
			this.Controls.Add(this.labelOn);
			this.Controls.Add(this.labelOnName);
			this.Controls.Add(this.labelOff);
			this.Controls.Add(this.labelOffName);
			this.Controls.Add(this.statusStripMain);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FMain";
			this.Text = "TimerPowerSwitch control Application, v1.0";
			this.Load += new System.EventHandler(this.FMain_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
			this.statusStripMain.ResumeLayout(false);
			this.statusStripMain.PerformLayout();
			this.groupBoxTimer.ResumeLayout(false);
			this.groupBoxTimer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownViaSeconds)).EndInit();
			this.groupBoxOperations.ResumeLayout(false);
			this.groupBoxLoadControl.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel toolStripStatusLabelDeviceStatus;
        private ToolStripStatusLabel toolStripStatusLabelDeviceAbout;
        private ToolStripStatusLabel toolStripStatusLabelDeviceState;
		private System.Windows.Forms.DateTimePicker dateTimePickerDirectTime;
		private System.Windows.Forms.Label labelDurationSec;
		private System.Windows.Forms.Label labelDurationSecName;
		private System.Windows.Forms.Button buttonSetOffTimer;
		private System.Windows.Forms.Button buttonTimerOffDisable;
		private System.Windows.Forms.Timer timerUpdate;
		private System.Windows.Forms.Label labelOffName;
		private System.Windows.Forms.Label labelOff;
		private System.Windows.Forms.Label labelOn;
		private System.Windows.Forms.Label labelOnName;
		private System.Windows.Forms.Button buttonTimerOnDisable;
		private System.Windows.Forms.Button buttonSetOnTimer;
		private System.Windows.Forms.Button buttonSetOn;
		private System.Windows.Forms.Button buttonSetOff;
		private System.Windows.Forms.Button buttonPulse;
		private System.Windows.Forms.Button buttonDisablePulse;
		private System.Windows.Forms.Label labelPulse;
		private System.Windows.Forms.Label labelPulseName;
		private System.Windows.Forms.GroupBox groupBoxTimer;
		private System.Windows.Forms.Label labelTimerName;
		private System.Windows.Forms.Label labelResultName;
		private System.Windows.Forms.Label labelViaName;
		private System.Windows.Forms.DateTimePicker dateTimePickerViaTime;
		private System.Windows.Forms.Label labelSeparator;
		private System.Windows.Forms.NumericUpDown numericUpDownViaSeconds;
		private System.Windows.Forms.Label labelViaSecondsName;
		private System.Windows.Forms.Button buttonSetNow;
		private System.Windows.Forms.Button buttonDisableSelfOffTimer;
		private System.Windows.Forms.Button buttonSetSelfOffTimer;
		private System.Windows.Forms.Label labelSelfOff;
		private System.Windows.Forms.Label labelSelfOffName;
		private System.Windows.Forms.GroupBox groupBoxOperations;
		private System.Windows.Forms.GroupBox groupBoxLoadControl;
		private System.Windows.Forms.NotifyIcon notifyIcon;
    }
}
