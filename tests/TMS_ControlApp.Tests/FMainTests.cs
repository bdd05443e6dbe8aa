/*
 * Drives the real FMain over its real CllUtl_TmsHidWrapper and the device stand-in from stubs/:
 * the poll by the timer's Tick, the buttons by their clicks, the delay by the inputs' values.
 * The stand-in's device is attached while the file named by TMS_HID_DEVICE_FILE exists.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TMS_ControlApp;
using Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TMS_ControlApp.Tests
{
    public class FMainTests : IDisposable
    {
        private static readonly string deviceFile = Path.Combine(Path.GetTempPath(), "tms_hid_device_" + Guid.NewGuid());

        private readonly FMain form;

        /// <summary>
        /// The variable is set in the static constructor, so it exists before any instance
        /// constructor creates an FMain or a wrapper that reads it.
        /// </summary>
        static FMainTests()
        {
            Environment.SetEnvironmentVariable("TMS_HID_DEVICE_FILE", deviceFile);
        }

        /// <summary>
        /// xUnit builds one instance per test and calls Dispose after it, so every test starts with
        /// an attached device and a freshly shown form.
        /// </summary>
        public FMainTests()
        {
            // The device is attached before the form is built and shown, so startup already sees
            // it present.
            Plug(true);
            this.form = new FMain();
            this.form.Show();
        }

        public void Dispose()
        {
            // The form is disposed before the device file is removed, so the form is already gone
            // when the device disappears.
            this.form.Dispose();
            Plug(false);
        }

        private static void Plug(bool attached)
        {
            if (attached)
            {
                // An empty file is enough, because only the file's existence attaches the device.
                File.WriteAllText(deviceFile, "");
            }
            else
            {
                File.Delete(deviceFile);
            }
        }

        private T Field<T>(string name)
        {
            // Reads a private instance field of FMain by name; a misspelt name makes GetField
            // return null, and the call then throws.
            return (T)typeof(FMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws if no control or more than one has the
            // name.
            return (T)this.form.Controls.Find(name, true).Single();
        }

        private ToolStripItem Status(string name)
        {
            return Field<StatusStrip>("statusStripMain").Items[name];
        }

        private void Tick()
        {
            // The timer is stopped so the form polls only when a test calls Tick, not on its own
            // one-second interval.
            Timer timer = Field<Timer>("timerUpdate");
            timer.Stop();
            // OnTick is protected, so it is invoked through reflection; it raises Tick
            // synchronously, just as an elapsed interval would.
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the button and returns the text of the message box it showed, closing the box.
        /// </summary>
        private string Click(string name)
        {
            // Stays null if no message box appears, so a test comparing against a message fails
            // instead of hanging.
            string shown = null;
            // The box is modal, so PerformClick does not return while the box is open; this timer
            // fires every 50 ms inside the box's own message loop, which lets it run.
            using (Timer closer = new Timer { Interval = 50 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Reads the box's private text field before Close, because the text is no
                        // longer reachable once the box is gone.
                        shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                closer.Start();
                Find<Button>(name).PerformClick();
            }
            return shown;
        }

        private static Color Pixel(Icon icon)
        {
            // The colour at (8, 8) is taken as the icon's colour, which assumes the icon is at
            // least 9 pixels square.
            return icon.ToBitmap().GetPixel(8, 8);
        }

        private void AssertNear(int expected, string name)
        {
            int shown = int.Parse(Find<Label>(name).Text);
            // The device counts down between the write and the poll, so the shown value may be up
            // to 2 below the expected one: for 300, anything from 298 to 300 passes.
            Assert.InRange(shown, expected - 2, expected);
        }

        [Fact]
        public void StartOpensMainWindowWithIcons()
        {
            Assert.Equal("TimerPowerSwitch control Application, v1.0", this.form.Text);
            Assert.True(this.form.Visible);
            Assert.NotNull(this.form.Icon);
            Assert.NotNull(Field<NotifyIcon>("notifyIcon").Icon);
            Assert.True(Field<NotifyIcon>("notifyIcon").Visible);
        }

        [Fact]
        public void AbsentDeviceShowsRedAndIsRetriedEverySecond()
        {
            Assert.True(Field<Timer>("timerUpdate").Enabled);
            // The absent device is retried on every tick of this 1000 ms timer, without any other
            // trigger.
            Assert.Equal(1000, Field<Timer>("timerUpdate").Interval);
            Plug(false);
            Tick();

            Assert.Equal("Устройство не найдено", Status("toolStripStatusLabelDeviceStatus").Text);
            Assert.Equal(Color.Red, Status("toolStripStatusLabelDeviceStatus").BackColor);
            foreach (string label in new[] { "labelOff", "labelOn", "labelPulse", "labelSelfOff" })
            {
                Assert.Equal("---", Find<Label>(label).Text);
            }
            Assert.False(Find<GroupBox>("groupBoxTimer").Enabled || Find<GroupBox>("groupBoxOperations").Enabled || Find<GroupBox>("groupBoxLoadControl").Enabled);
            // A red channel of 255 marks the red tray icon; the found-device test checks for 0
            // instead.
            Assert.Equal(255, Pixel(Field<NotifyIcon>("notifyIcon").Icon).R);

            Plug(true);
            Tick();
            Assert.Equal("Устройство найдено", Status("toolStripStatusLabelDeviceStatus").Text);
        }

        [Fact]
        public void FoundDeviceShowsGreenInfoTextAndNowPlusOneMinute()
        {
            Tick();

            Assert.Equal("Устройство найдено", Status("toolStripStatusLabelDeviceStatus").Text);
            Assert.Equal(Color.LightGreen, Status("toolStripStatusLabelDeviceStatus").BackColor);
            // The stand-in answers "TimerPowerSwitch Таймер" in code page 1251, padded with NULs.
            Assert.Equal("TimerPowerSwitch Таймер", Status("toolStripStatusLabelDeviceAbout").Text);
            Assert.True(Find<GroupBox>("groupBoxTimer").Enabled && Find<GroupBox>("groupBoxOperations").Enabled && Find<GroupBox>("groupBoxLoadControl").Enabled);
            Assert.Equal(0, Pixel(Field<NotifyIcon>("notifyIcon").Icon).R);
            // The direct time starts one minute ahead; the 58 to 61 range allows for the time
            // spent creating the form.
            Assert.InRange((Find<DateTimePicker>("dateTimePickerDirectTime").Value - DateTime.Now).TotalSeconds, 58, 61);
            Assert.Equal("60", Find<Label>("labelDurationSec").Text);
        }

        [Fact]
        public void PollShowsTheFourRemainingCountsInOrder()
        {
            // The first Tick lets the form open the device; a second wrapper then writes the
            // counts that the next Tick reads back.
            Tick();
            // Counts above 255 tell the low byte from the high one.
            CllUtl_TmsHidWrapper device = new CllUtl_TmsHidWrapper();
            device.Initialize();
            // 300 has high byte 1 and low byte 44, so if the bytes were swapped the label would
            // read 11265 instead.
            device.SetOffTimer(300);
            device.SetOnTimer(600);
            // A count of 0 shows as "---", as checked below.
            device.SetImpulseTime(0);
            device.SetSelfOffTimer(900);

            Tick();

            AssertNear(300, "labelOff");
            AssertNear(600, "labelOn");
            Assert.Equal("---", Find<Label>("labelPulse").Text);
            AssertNear(900, "labelSelfOff");
        }

        [Fact]
        public void DelayInputsUpdateOneAnother()
        {
            Tick();

            // 3725 s is 1 h 2 min 5 s, so the via-time picker shows 01:02:05 and the direct time
            // moves to now plus 3725 s.
            Find<NumericUpDown>("numericUpDownViaSeconds").Value = 3725;
            Assert.Equal(new TimeSpan(1, 2, 5), Find<DateTimePicker>("dateTimePickerViaTime").Value.TimeOfDay);
            Assert.InRange((Find<DateTimePicker>("dateTimePickerDirectTime").Value - DateTime.Now).TotalSeconds, 3723, 3726);
            Assert.Equal("3725", Find<Label>("labelDurationSec").Text);

            // 90.4 s ahead yields 90 whole seconds, that is 1 min 30 s, because the fraction is
            // dropped.
            Find<DateTimePicker>("dateTimePickerDirectTime").Value = DateTime.Now.AddSeconds(90.4);
            Assert.Equal(90, Find<NumericUpDown>("numericUpDownViaSeconds").Value);
            Assert.Equal(new TimeSpan(0, 1, 30), Find<DateTimePicker>("dateTimePickerViaTime").Value.TimeOfDay);
            Assert.Equal("90", Find<Label>("labelDurationSec").Text);

            Click("buttonSetNow");
            // Set-now gives a delay of 0, which is still inside the valid range and so shows
            // green.
            Assert.Equal("0", Find<Label>("labelDurationSec").Text);
            Assert.Equal(Color.LightGreen, Find<Label>("labelDurationSec").BackColor);
        }

        [Fact]
        public void DelayLabelIsGreenFrom0To65535AndRedWithNoValueOutside()
        {
            Label seconds = Find<Label>("labelDurationSec");
            DateTimePicker direct = Find<DateTimePicker>("dateTimePickerDirectTime");

            // 65535 is the largest 16-bit unsigned count; the extra 0.4 s keeps the value at 65535
            // despite the time that passes before it is read.
            direct.Value = DateTime.Now.AddSeconds(65535.4);
            Assert.Equal("65535", seconds.Text);
            Assert.Equal(Color.LightGreen, seconds.BackColor);

            // 65537 stays above 65535 even after a second has passed, so the label must show no
            // value.
            direct.Value = DateTime.Now.AddSeconds(65537);
            Assert.Equal("---", seconds.Text);
            Assert.Equal(Color.Red, seconds.BackColor);

            direct.Value = DateTime.Now.AddSeconds(-5);
            Assert.Equal("---", seconds.Text);
            Assert.Equal(Color.Red, seconds.BackColor);
        }

        [Theory]
        [InlineData("buttonSetOffTimer", "buttonTimerOffDisable", "labelOff", "Время выключения задано", "Таймер выключения запрещен")]
        [InlineData("buttonSetOnTimer", "buttonTimerOnDisable", "labelOn", "Время включения задано", "Таймер включения запрещен")]
        [InlineData("buttonPulse", "buttonDisablePulse", "labelPulse", "Время импульса задано", "Импульс запрещен")]
        [InlineData("buttonSetSelfOffTimer", "buttonDisableSelfOffTimer", "labelSelfOff", "Время самовыключения задано", "Самовыключение запрещено")]
        public void TimerButtonsSendTheDelayAndZero(string setButton, string disableButton, string countLabel, string setMessage, string disableMessage)
        {
            // One poll first enables the groups, and then the delay is set to 700 s.
            Tick();
            Find<NumericUpDown>("numericUpDownViaSeconds").Value = 700;

            Assert.Equal(setMessage, Click(setButton));
            Tick();
            AssertNear(700, countLabel);

            Assert.Equal(disableMessage, Click(disableButton));
            // Disabling sends 0, and after the next poll the count label shows "---".
            Tick();
            Assert.Equal("---", Find<Label>(countLabel).Text);

            // An out-of-range pick is refused, not sent as the earlier delay.
            Find<DateTimePicker>("dateTimePickerDirectTime").Value = DateTime.Now.AddSeconds(-5);
            Assert.Equal("Время не задано", Click(setButton));
            Tick();
            Assert.Equal("---", Find<Label>(countLabel).Text);
        }

        [Fact]
        public void LoadButtonsSwitchTheLoad()
        {
            Tick();

            Assert.Equal("Нагрузка включена", Click("buttonSetOn"));
            Assert.Equal("Нагрузка выключена", Click("buttonSetOff"));
        }

        [Fact]
        public void UsbErrorMarksTheDeviceAbsentUntilItIsFoundAgain()
        {
            // The form has the device open before it is removed.
            Tick();
            Plug(false);

            // The first poll after removal fails its USB operation and marks the wrapper absent;
            // only the next poll shows the not-found status.
            Tick();
            Assert.False(Field<CllUtl_TmsHidWrapper>("wrapper").IsDevicePresent);
            Tick();
            Assert.Equal("Устройство не найдено", Status("toolStripStatusLabelDeviceStatus").Text);

            // Plugged in again, the device stays failed until the next poll opens it.
            Plug(true);
            // A new wrapper that was never initialized fails here even with the file back, because
            // the device is not open again until the form's next poll.
            Assert.False(new CllUtl_TmsHidWrapper().SetOn());
            Tick();
            Assert.Equal("Устройство найдено", Status("toolStripStatusLabelDeviceStatus").Text);
        }

        [Fact]
        public void SetButtonShowsTheFailureMessageWhenTheWriteFails()
        {
            Tick();
            Plug(false);

            // The failed write shows the same message as an out-of-range delay and also marks the
            // wrapper absent.
            Assert.Equal("Время не задано", Click("buttonSetOffTimer"));
            Assert.False(Field<CllUtl_TmsHidWrapper>("wrapper").IsDevicePresent);
        }

        [Fact]
        public void CloseButtonClosesTheWindowAndDisposesTheDevice()
        {
            Tick();
            // A new wrapper that was never initialized succeeds while the form holds the device
            // open, and fails after close, so its result follows the form's open device.
            CllUtl_TmsHidWrapper other = new CllUtl_TmsHidWrapper();
            Assert.True(other.SetOn());

            Find<Button>("buttonClose").PerformClick();

            Assert.True(this.form.IsDisposed);
            Assert.False(other.SetOn());
        }
    }
}
