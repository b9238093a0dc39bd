using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
	public class DeviceSettingsTests
	{
		[Fact]
		public void DeviceSettingsWriteEveryGroupAndShowItAgain()
		{
			DeviceAstro01 device = new DeviceAstro01();
			device.GetFlags()[3] = 0x20; // prayer-time bit, not this dialog's
			FormDeviceSettings form = new FormDeviceSettings(device);
			Set(form, "SetRadio", true);
			Ui.Field<ComboBox>(form, "combo_radio_operation").SelectedIndex = 1;
			SetCombos(form, 3, 1, 2, 8, 4, 5);
			Ui.Field<DateTimePicker>(form, "dateTimePickerOnTime").Value = new DateTime(2020, 1, 1, 5, 30, 0);
			Ui.Field<DateTimePicker>(form, "dateTimePickerOffTime").Value = new DateTime(2020, 1, 1, 21, 15, 0);
			Set(form, "SetDateTime", true);
			Ui.Field<DateTimePicker>(form, "dateTimePickerAstroDate").Value = new DateTime(2015, 7, 14, 10, 45, 0);
			Set(form, "SetBeep", true);
			SetPeriods(form, new DateTime(2020, 1, 2), new DateTime(2020, 3, 4), new DateTime(2021, 5, 6), new DateTime(2021, 7, 8));
			Set(form, "SetLight", true);
			// The mask lets a space stand between the digits.
			Ui.Field<MaskedTextBox>(form, "maskedTextBoxOn").Text = "3 00";
			Ui.Field<MaskedTextBox>(form, "maskedTextBoxOff").Text = "3 00";
			Set(form, "SetFlash", true);
			Set(form, "checkBoxFlashOn", true);
			Set(form, "SetLCD", true);
			Ui.Field<TrackBar>(form, "trackBarContrast").Value = 5;
			Ui.Call(form, "onButtonOK", null, EventArgs.Empty);

			Assert.True(form.IsDisposed);
			Assert.Equal(new byte[] { 0x02 | 0x04 | 0x20 | 0x40 | 0x80, 0x03 | 0x0C | 0x20 | 0x80 }, device.GetFlags().Skip(2));
			byte[] data = device.GetData();
			Assert.Equal(new byte[] { 4, 2, 2, 5, 30, 9, 5, 5, 21, 15, 14, 7, 15, 10, 45, 20, 1, 2, 20, 3, 4, 21, 5, 6, 21, 7, 8 }, data.Skip(1).Take(27));
			Assert.Equal(new byte[] { 0x01, 0x2C }, data.Skip(30).Take(2)); // 300, high byte first
			Assert.Equal(0x01, data[37]);
			Assert.Equal(5, data[41]);

			using (FormDeviceSettings again = new FormDeviceSettings(device))
			{
				Assert.True(new[] { "SetRadio", "SetDateTime", "SetBeep", "BeepHour", "BeepAlarm", "SetLight", "SetFlash", "checkBoxFlashOn", "SetLCD" }.All(name => Ui.Field<CheckBox>(again, name).Checked));
				Assert.False(Ui.Field<CheckBox>(again, "checkBoxFlashOff").Checked);
				Assert.Equal(1, Ui.Field<ComboBox>(again, "combo_radio_operation").SelectedIndex);
				Assert.Equal(new[] { 3, 1, 2, 8, 4, 5 }, new[] { "comboBoxOnMonth", "comboBoxOnWeek", "comboDateTimeOn", "comboBoxOffMonth", "comboBoxOffWeek", "comboDateTimeOff" }.Select(name => Ui.Field<ComboBox>(again, name).SelectedIndex));
				Assert.Equal("05:30 21:15", Ui.Field<DateTimePicker>(again, "dateTimePickerOnTime").Value.ToString("HH:mm") + " " + Ui.Field<DateTimePicker>(again, "dateTimePickerOffTime").Value.ToString("HH:mm"));
				Assert.Equal(new DateTime(2015, 7, 14, 10, 45, 0), Ui.Field<DateTimePicker>(again, "dateTimePickerAstroDate").Value);
				Assert.Equal(new[] { new DateTime(2020, 1, 2), new DateTime(2020, 3, 4), new DateTime(2021, 5, 6), new DateTime(2021, 7, 8) }, new[] { "dateTimePickerStart", "dateTimePickerFinish", "dateTimePickerAstroStart", "dateTimePickerAstroFinish" }.Select(name => Ui.Field<DateTimePicker>(again, name).Value));
				Assert.Equal("300", Ui.Field<MaskedTextBox>(again, "maskedTextBoxOn").Text);
				Assert.Equal("300", Ui.Field<MaskedTextBox>(again, "maskedTextBoxOff").Text);
				Assert.Equal(5, Ui.Field<TrackBar>(again, "trackBarContrast").Value);
			}
		}

		[Fact]
		public void DeviceSettingsRefuseBadCodesAndBeeperPeriodsAndWriteNothing()
		{
			// Different codes, an empty code, an hourly and an alarm beeper start after the finish.
			Action<FormDeviceSettings>[] faults =
			{
				form => { Set(form, "SetLight", true); Ui.Field<MaskedTextBox>(form, "maskedTextBoxOn").Text = "300"; Ui.Field<MaskedTextBox>(form, "maskedTextBoxOff").Text = "301"; },
				form => Set(form, "SetLight", true),
				form => { Set(form, "SetBeep", true); SetPeriods(form, new DateTime(2020, 5, 2), new DateTime(2020, 5, 1), new DateTime(2020, 1, 1), new DateTime(2020, 1, 1)); },
				form => { Set(form, "SetBeep", true); SetPeriods(form, new DateTime(2020, 1, 1), new DateTime(2020, 1, 1), new DateTime(2021, 1, 1), new DateTime(2020, 12, 31)); },
			};
			foreach (Action<FormDeviceSettings> fault in faults)
			{
				DeviceAstro01 device = new DeviceAstro01();
				using (FormDeviceSettings form = new FormDeviceSettings(device))
				{
					Set(form, "SetDateTime", true);
					Set(form, "SetLCD", true);
					fault(form);
					Assert.Single(Ui.CloseDialogs(() => Ui.Call(form, "onButtonOK", null, EventArgs.Empty)));
					Assert.False(form.IsDisposed);
				}
				Assert.True(device.GetFlags().Concat(device.GetData()).All(b => b == 0));
			}
		}

		[Fact]
		public void PrayerTimesWritePresetOrCustomMethodAndDisableKeepsOtherBits()
		{
			DeviceAstro01 device = new DeviceAstro01();
			device.GetFlags()[3] = 0x8F;
			device.GetData()[43] = 15;
			device.GetData()[44] = 16;

			FormENNamazSettings form = new FormENNamazSettings(device);
			Set(form, "checkBoxEnable", true);
			Set(form, "radioButtonMethod3", true);
			Ui.Call(form, "buttonOk_Click", null, EventArgs.Empty);
			Assert.Equal(new byte[] { 0xAF, 3, 15, 16 }, new[] { device.GetFlags()[3] }.Concat(device.GetData().Skip(42).Take(3)));

			form = new FormENNamazSettings(device);
			Set(form, "radioButtonCustom", true);
			Ui.Field<NumericUpDown>(form, "numericFajr").Value = 19;
			Ui.Field<NumericUpDown>(form, "numericIsha").Value = 14;
			Ui.Call(form, "buttonOk_Click", null, EventArgs.Empty);
			Assert.Equal(new byte[] { 0xAF, 6, 19, 14 }, new[] { device.GetFlags()[3] }.Concat(device.GetData().Skip(42).Take(3)));

			// Reopened, the dialog shows the custom angles; OK unchanged keeps them, unticked it
			// clears only bit 0x20.
			form = new FormENNamazSettings(device);
			Assert.True(Ui.Field<RadioButton>(form, "radioButtonCustom").Checked);
			Assert.Equal(19, Ui.Field<NumericUpDown>(form, "numericFajr").Value);
			Ui.Call(form, "buttonOk_Click", null, EventArgs.Empty);
			Assert.Equal(new byte[] { 0xAF, 6, 19, 14 }, new[] { device.GetFlags()[3] }.Concat(device.GetData().Skip(42).Take(3)));
			form = new FormENNamazSettings(device);
			Set(form, "checkBoxEnable", false);
			Ui.Call(form, "buttonOk_Click", null, EventArgs.Empty);
			Assert.Equal(new byte[] { 0x8F, 6, 19, 14 }, new[] { device.GetFlags()[3] }.Concat(device.GetData().Skip(42).Take(3)));
		}

		[Fact]
		public void CancelAndEscapeWriteNothing()
		{
			foreach (bool escape in new[] { false, true })
			{
				DeviceAstro01 device = new DeviceAstro01();
				FormDeviceSettings settings = new FormDeviceSettings(device);
				Set(settings, "SetDateTime", true);
				Set(settings, "SetLCD", true);
				FormENNamazSettings prayer = new FormENNamazSettings(device);
				Set(prayer, "checkBoxEnable", true);
				Set(prayer, "radioButtonMethod2", true);
				if (escape)
				{
					Assert.True(settings.KeyPreview && prayer.KeyPreview);
					Ui.Call(settings, "OnKeyPress", new KeyPressEventArgs((char)27));
					Ui.Call(prayer, "OnKeyPress", new KeyPressEventArgs((char)27));
				}
				else
				{
					Ui.Call(settings, "onButtonCancel", null, EventArgs.Empty);
					Ui.Call(prayer, "buttonCancel_Click", null, EventArgs.Empty);
				}
				Assert.True(settings.IsDisposed && prayer.IsDisposed);
				Assert.True(device.GetFlags().Concat(device.GetData()).All(b => b == 0));
			}
		}

		private static void SetPeriods(Form form, DateTime start, DateTime finish, DateTime alarmStart, DateTime alarmFinish)
		{
			Ui.Field<DateTimePicker>(form, "dateTimePickerStart").Value = start;
			Ui.Field<DateTimePicker>(form, "dateTimePickerFinish").Value = finish;
			Ui.Field<DateTimePicker>(form, "dateTimePickerAstroStart").Value = alarmStart;
			Ui.Field<DateTimePicker>(form, "dateTimePickerAstroFinish").Value = alarmFinish;
		}

		private static void SetCombos(Form form, params int[] indices)
		{
			string[] names = { "comboBoxOnMonth", "comboBoxOnWeek", "comboDateTimeOn", "comboBoxOffMonth", "comboBoxOffWeek", "comboDateTimeOff" };
			for (int i = 0; i < names.Length; i++)
				Ui.Field<ComboBox>(form, names[i]).SelectedIndex = indices[i];
		}

		private static void Set(Form form, string name, bool value)
		{
			Control box = Ui.Field<Control>(form, name);
			if (box is RadioButton)
				((RadioButton)box).Checked = value;
			else
				((CheckBox)box).Checked = value;
		}
	}
}
