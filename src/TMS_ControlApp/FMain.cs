/*
 * Shows and controls a USB timer switch through a single wrapper object, polling it every second
 * from timerUpdate once the form has loaded. While the device is absent, each tick retries
 * Initialize and keeps the three control groups disabled. Three linked inputs (the absolute
 * date/time, the delay as a time of day, and the delay in seconds) update one another through
 * their ValueChanged handlers. The resulting seconds are stored as text in labelDurationSec, and
 * the set-timer buttons parse and send that text. The disable buttons send 0. Every device call
 * sits in a try block; a button's exception shows its failure message, the poll's is swallowed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS_ControlApp
{
    public partial class FMain : Form
    {
		private Util.CllUtl_TmsHidWrapper wrapper;

        public FMain()
        {
            InitializeComponent();
			this.wrapper = new Util.CllUtl_TmsHidWrapper();
		}

        private void FMain_Load(object sender, EventArgs e)
        {
			// The designer sets the interval to 1000 ms, so the first poll runs about one second
			// after the form loads.
			this.timerUpdate.Start();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
			if(this.wrapper != null)
			{
				this.wrapper.Dispose();
			}
		}

		private void buttonSetOffTimer_Click(object sender, EventArgs e)
		{
			try
			{
                // An out-of-range pick turns labelDurationSec red and sets it to "---", so the
                // parse fails and the catch below shows the failure message.
                UInt16 sec = UInt16.Parse(this.labelDurationSec.Text);

				bool bRes = this.wrapper.SetOffTimer(sec);

				if (bRes)
				{
					MessageBox.Show("Время выключения задано");
				}
				else
				{
					MessageBox.Show("Время не задано");
				}
			}
			catch { MessageBox.Show("Время не задано"); }
		}

		private void buttonTimerOffDisable_Click(object sender, EventArgs e)
		{
			try
			{
				bool bRes = this.wrapper.SetOffTimer(0);

				if (bRes)
				{
					MessageBox.Show("Таймер выключения запрещен");
				}
				else
				{
					MessageBox.Show("Ошибка запрета таймера выключения");
				}
			}
			catch { MessageBox.Show("Ошибка запрета таймера выключения"); }
		}

		private void timerUpdate_Tick(object sender, EventArgs e)
		{
			try
			{
				// Device status
				if (!this.wrapper.IsDevicePresent)
				{
					// Connection is retried on every tick until IsDevicePresent reports true, so a
					// device plugged in later is picked up within about a second.
					bool bOK = this.wrapper.Initialize();
					
					if (!bOK)
					{
						this.toolStripStatusLabelDeviceStatus.Text = "Устройство не найдено";
                        this.toolStripStatusLabelDeviceStatus.BackColor = System.Drawing.Color.Red;
						this.labelOn.Text = this.labelOff.Text = this.labelPulse.Text = this.labelSelfOff.Text = "---";
                        this.groupBoxLoadControl.Enabled = this.groupBoxOperations.Enabled = this.groupBoxTimer.Enabled = false;
						this.notifyIcon.Icon = global::TMS_ControlApp.Properties.Resources.AppIconRed;

						return;
					}

					this.toolStripStatusLabelDeviceStatus.Text = "Устройство найдено";
					this.toolStripStatusLabelDeviceStatus.BackColor = System.Drawing.Color.LightGreen;

					// Setting this value raises dateTimePickerDirectTime_ValueChanged, which fills
					// the delay fields with roughly 60 seconds.
					this.dateTimePickerDirectTime.Value = DateTime.Now + new TimeSpan(0, 1, 0);
					
					string sAbout = this.wrapper.ReadAbout();

					if (sAbout != null)
					{
						this.toolStripStatusLabelDeviceAbout.Text = sAbout;
						this.toolStripStatusLabelDeviceAbout.BackColor = System.Drawing.Color.Empty;
					}
					else
					{
                        this.toolStripStatusLabelDeviceAbout.Text = "Ошибка получения имени устройства";
                        this.toolStripStatusLabelDeviceAbout.BackColor = System.Drawing.Color.Red;
					}

					this.groupBoxLoadControl.Enabled = this.groupBoxOperations.Enabled = this.groupBoxTimer.Enabled = true;
					this.notifyIcon.Icon = global::TMS_ControlApp.Properties.Resources.AppIconGreen;
				}

				// Left seconds
				UInt16 usTimerOn, usTimerOff, usPulse, usSelfOff;

				// When the read fails, the remaining-time labels keep whatever they showed on the
				// previous tick.
				bool bTimersOK = this.wrapper.ReadLeftSeconds(out usTimerOn, out usTimerOff, out usPulse, out usSelfOff);

				if (!bTimersOK)
				{
					return;
				}
				
				// A remaining count of 0 is shown as "---".
				this.labelOff.Text = usTimerOff == 0 ? "---" : usTimerOff.ToString();
				this.labelOn.Text = usTimerOn == 0 ? "---" : usTimerOn.ToString();
				this.labelPulse.Text = usPulse == 0 ? "---" : usPulse.ToString();
				this.labelSelfOff.Text = usSelfOff == 0 ? "---" : usSelfOff.ToString();
			}
			catch { }
		}

		private void buttonSetOnTimer_Click(object sender, EventArgs e)
		{
			try
			{
				UInt16 sec = UInt16.Parse(this.labelDurationSec.Text);

				bool bRes = this.wrapper.SetOnTimer(sec);

				if (bRes)
				{
					MessageBox.Show("Время включения задано");
				}
				else
				{
					MessageBox.Show("Время не задано");
				}
			}
			catch { MessageBox.Show("Время не задано"); }
		}

		private void buttonTimerOnDisable_Click(object sender, EventArgs e)
		{
			try
			{
				bool bRes = this.wrapper.SetOnTimer(0);

				if (bRes)
				{
					MessageBox.Show("Таймер включения запрещен");
				}
				else
				{
					MessageBox.Show("Ошибка запрета таймера включения");
				}
			}
			catch { MessageBox.Show("Ошибка запрета таймера включения"); }
		}

		private void buttonSetOn_Click(object sender, EventArgs e)
		{
			try
			{
                bool bRes = this.wrapper.SetOn();

				if (bRes)
				{
					MessageBox.Show("Нагрузка включена");
				}
				else
				{
					MessageBox.Show("Ошибка включения нагрузки");
				}
			}
			catch { MessageBox.Show("Ошибка включения нагрузки"); }
		}

		private void buttonSetOff_Click(object sender, EventArgs e)
		{
			try
			{
				bool bRes = this.wrapper.SetOff();

				if (bRes)
				{
					MessageBox.Show("Нагрузка выключена");
				}
				else
				{
					MessageBox.Show("Ошибка выключения нагрузки");
				}
			}
			catch { MessageBox.Show("Ошибка выключения нагрузки"); }
		}

		private void buttonPulse_Click(object sender, EventArgs e)
		{
			try
			{
				UInt16 sec = UInt16.Parse(this.labelDurationSec.Text);

                bool bRes = this.wrapper.SetImpulseTime(sec);

				if (bRes)
				{
					MessageBox.Show("Время импульса задано");
				}
				else
				{
					MessageBox.Show("Время не задано");
				}
			}
			catch { MessageBox.Show("Время не задано"); }
		}

		private void buttonDisablePulse_Click(object sender, EventArgs e)
		{
			try
			{
                bool bRes = this.wrapper.SetImpulseTime(0);

				if (bRes)
				{
					MessageBox.Show("Импульс запрещен");
				}
				else
				{
					MessageBox.Show("Ошибка запрета импульса");
				}
			}
			catch { MessageBox.Show("Ошибка запрета импульса"); }
		}

		private void dateTimePickerDirectTime_ValueChanged(object sender, EventArgs e)
		{
			// Example: with the picker at now plus 90 minutes, dateDiff is 1:30:00 and seconds is
			// 5400. Rounding to whole seconds absorbs the time that passes while the handlers run.
			TimeSpan dateDiff = this.dateTimePickerDirectTime.Value - DateTime.Now;

			int seconds = (int)Math.Round(dateDiff.TotalSeconds);

			// The accepted range is 0 to 65535 seconds, which is at most 18:12:15, so
			// dateDiff.Hours always fits the hour argument below.
			if (seconds < 0 || seconds > UInt16.MaxValue)
			{
				this.labelDurationSec.Text = "---";
				this.labelDurationSec.BackColor = Color.Red;

				return;
			}

			// Only the time part of this value matters. 1753-01-01 is the earliest date
			// DateTimePicker accepts.
			DateTime viaTimeValue = new DateTime( 1753, 1, 1, dateDiff.Hours, dateDiff.Minutes, dateDiff.Seconds );

			// These writes raise the other two ValueChanged handlers, which write back into
			// dateTimePickerDirectTime. The chain stops once a write leaves a control's value
			// unchanged, because the controls raise ValueChanged only when their value actually
			// changes.
			this.dateTimePickerViaTime.Value = viaTimeValue;
			this.numericUpDownViaSeconds.Value = Convert.ToDecimal( seconds );

			this.labelDurationSec.Text = seconds.ToString();
			this.labelDurationSec.BackColor = Color.LightGreen;
		}

		private void dateTimePickerViaTime_ValueChanged(object sender, EventArgs e)
		{
			DateTime viaTime = this.dateTimePickerViaTime.Value;

			// The picker's date is ignored. Its hour, minute and second form the delay that is
			// added to the current time.
			TimeSpan span = new TimeSpan( viaTime.Hour, viaTime.Minute, viaTime.Second );

			this.dateTimePickerDirectTime.Value = DateTime.Now + span;
		}

		private void numericUpDownViaSeconds_ValueChanged(object sender, EventArgs e)
		{
			int seconds = Convert.ToInt32( this.numericUpDownViaSeconds.Value );

			// Example: 3725 becomes 1:02:05, and the designer's maximum of 65535 becomes 18:12:15.
			TimeSpan span = new TimeSpan( seconds * TimeSpan.TicksPerSecond );

			DateTime viaTimeValue = new DateTime( 1753, 1, 1, span.Hours, span.Minutes, span.Seconds );

			this.dateTimePickerViaTime.Value = viaTimeValue;
		}

		private void buttonSetNow_Click(object sender, EventArgs e)
		{
			// When the ValueChanged handler runs, the current time has moved slightly past this
			// value, so dateDiff is a small negative fraction of a second. Rounding makes it 0,
			// so the label shows 0 in green.
			this.dateTimePickerDirectTime.Value = System.DateTime.Now;
		}

		private void buttonSetSelfOffTimer_Click(object sender, EventArgs e)
		{
			try
			{
				// Like the on and off timers, this reads the delay from labelDurationSec.
				UInt16 sec = UInt16.Parse(this.labelDurationSec.Text);

				bool bRes = this.wrapper.SetSelfOffTimer(sec);

				if (bRes)
				{
					MessageBox.Show("Время самовыключения задано");
				}
				else
				{
					MessageBox.Show("Время не задано");
				}
			}
			catch { MessageBox.Show("Время не задано"); }
		}

		private void buttonDisableSelfOffTimer_Click(object sender, EventArgs e)
		{
			try
			{
				// Sends 0 seconds, the same value the other disable buttons send for their timers.
				bool bRes = this.wrapper.SetSelfOffTimer(0);

				if (bRes)
				{
					MessageBox.Show("Самовыключение запрещено");
				}
				else
				{
					MessageBox.Show("Время не задано");
				}
			}
			catch { MessageBox.Show("Время не задано"); }
		}

	}
}
