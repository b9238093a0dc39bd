using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
	public class AstroSettingsTests
	{
		[Fact]
		public void ChosenDistrictAndJustOnceRuleAreWrittenAndShownAgain()
		{
			DeviceAstro01 device = new DeviceAstro01();
			FormAstroSettings form = new FormAstroSettings(device);
			Get<CheckBox>(form, "checkBoxFixSun").Checked = true;
			Select(form, "locationNameComboBox", "Australia");
			Assert.Equal(new object[] { "New South Wales", "South Australia" }, Get<ComboBox>(form, "provinceNumberComboBox").Items.Cast<object>().ToArray());
			Select(form, "provinceNumberComboBox", "South Australia");
			Select(form, "districtNumberComboBox", "Adelaide");
			Assert.Equal(new decimal[] { -34, 56, 138, 36 }, new[] { Get<NumericUpDown>(form, "latitude").Value, Get<NumericUpDown>(form, "latitudeMinutes").Value, Get<NumericUpDown>(form, "longitude").Value, Get<NumericUpDown>(form, "longitudeMinutes").Value });
			Assert.Equal("GMT+9.5", Get<ComboBox>(form, "tZoneComboBox").SelectedItem);

			Get<CheckBox>(form, "checkBoxOneFinishDate").Checked = true;
			Get<ComboBox>(form, "comboBoxOneFinishDate").SelectedIndex = 1;
			Get<ComboBox>(form, "comboBoxOneFinishDateMonth").SelectedIndex = 3;
			Get<ComboBox>(form, "comboBoxOneFinishDateDay").SelectedIndex = 1;
			Get<ComboBox>(form, "comboBoxOneFinishDateHour").SelectedIndex = 2;
			Get<DateTimePicker>(form, "dateTimePickerOn").Value = new DateTime(2024, 1, 1, 6, 30, 0);
			Get<ComboBox>(form, "comboBoxOneFinishDateMonthOff").SelectedIndex = 8;
			Get<ComboBox>(form, "comboBoxOneFinishDateDayOff").SelectedIndex = 4;
			Get<ComboBox>(form, "comboBoxOneFinishDateHourOff").SelectedIndex = 5;
			Get<DateTimePicker>(form, "dateTimePickerOff").Value = new DateTime(2024, 1, 1, 21, 15, 0);
			Call(form, "applyButtonClick", EventArgs.Empty);

			Assert.True(form.IsDisposed);
			Assert.Equal(0x0A, device.GetSetting()[2] & 0x1B);
			Assert.Equal(0x40, device.GetSetting()[3] & 0x40);
			Assert.Equal(new byte[] { 4, 2, 2, 6, 30, 9, 5, 5, 21, 15 }, Bytes(device, 1, 10));
			// 34°56' S, 138°36' E: magnitudes, sign bits (east only), +9 h 30 min.
			Assert.Equal(new byte[] { 34, 56, 138, 36, 0, 0x10, 9, 30 }, Bytes(device, 33, 8));

			form = new FormAstroSettings(device);
			Assert.Equal("Australia", Get<ComboBox>(form, "locationNameComboBox").SelectedItem);
			Assert.Equal("South Australia", Get<ComboBox>(form, "provinceNumberComboBox").SelectedItem);
			Assert.Equal("Adelaide", Get<ComboBox>(form, "districtNumberComboBox").SelectedItem);
			Assert.Equal("GMT+9.5", Get<ComboBox>(form, "tZoneComboBox").SelectedItem);
			Assert.True(Get<CheckBox>(form, "checkBoxOneFinishDate").Checked);
			Assert.Equal(1, Get<ComboBox>(form, "comboBoxOneFinishDate").SelectedIndex);
			Assert.Equal(new[] { 3, 1, 2, 8, 4, 5 }, new[] { "Month", "Day", "Hour", "MonthOff", "DayOff", "HourOff" }.Select(n => Get<ComboBox>(form, "comboBoxOneFinishDate" + n).SelectedIndex).ToArray());
			Assert.Equal("06:30 21:15", Get<DateTimePicker>(form, "dateTimePickerOn").Value.ToString("HH:mm") + " " + Get<DateTimePicker>(form, "dateTimePickerOff").Value.ToString("HH:mm"));
			form.Dispose();
		}

		[Fact]
		public void HandTypedSouthWestPositionReopensWithItsNumbersAndSigns()
		{
			DeviceAstro01 device = new DeviceAstro01();
			FormAstroSettings form = new FormAstroSettings(device);
			Get<CheckBox>(form, "checkBoxFixSun").Checked = true;
			Select(form, "locationNameComboBox", "Japan");
			Get<NumericUpDown>(form, "latitude").Value = -12;
			Get<NumericUpDown>(form, "latitudeMinutes").Value = 3;
			Get<NumericUpDown>(form, "longitude").Value = -77;
			Get<NumericUpDown>(form, "longitudeMinutes").Value = 2;
			Get<ComboBox>(form, "tZoneComboBox").SelectedItem = "GMT-5.0";
			Assert.Equal(-1, Get<ComboBox>(form, "locationNameComboBox").SelectedIndex);
			Call(form, "applyButtonClick", EventArgs.Empty);

			// Bytes 39 and 40 hold -5 h and 0 min; no sign bit is set.
			Assert.Equal(new byte[] { 12, 3, 77, 2, 0, 0, 251, 0 }, Bytes(device, 33, 8));
			form = new FormAstroSettings(device);
			Assert.Equal(-1, Get<ComboBox>(form, "locationNameComboBox").SelectedIndex);
			Assert.Equal(new decimal[] { -12, 3, -77, 2 }, new[] { Get<NumericUpDown>(form, "latitude").Value, Get<NumericUpDown>(form, "latitudeMinutes").Value, Get<NumericUpDown>(form, "longitude").Value, Get<NumericUpDown>(form, "longitudeMinutes").Value });
			Assert.Equal("GMT-5.0", Get<ComboBox>(form, "tZoneComboBox").SelectedItem);
			Assert.False(Get<bool>(form, "latNS") || Get<bool>(form, "lonWE"));
			form.Dispose();
		}

		[Fact]
		public void TibetSwitchesTheRuleToYearlyAndLeavingItRestoresTheRule()
		{
			using (FormAstroSettings form = new FormAstroSettings(new DeviceAstro01()))
			{
				CheckBox finish = Get<CheckBox>(form, "checkBoxOneFinishDate");
				ComboBox rule = Get<ComboBox>(form, "comboBoxOneFinishDate");
				Select(form, "locationNameComboBox", "Spain");
				finish.Checked = true;
				rule.SelectedIndex = 0;
				Select(form, "locationNameComboBox", "Japan");
				Select(form, "locationNameComboBox", "Tibet");
				Assert.True(finish.Checked);
				Assert.Equal(2, rule.SelectedIndex);
				Select(form, "locationNameComboBox", "Turkey");
				Assert.True(finish.Checked);
				Assert.Equal(0, rule.SelectedIndex);
			}
		}

		[Fact]
		public void CancelAndEscapeWriteNothing()
		{
			DeviceAstro01 device = new DeviceAstro01();
			byte[] flags = (byte[])device.GetSetting().Clone(), data = (byte[])device.GetTable().Clone();
			foreach (Action<FormAstroSettings> close in new Action<FormAstroSettings>[] {
				f => Call(f, "cancelButtonClick", EventArgs.Empty),
				f => Call(f, "FormAstroSettings_KeyPress", new KeyPressEventArgs((char)27)) })
			{
				FormAstroSettings form = new FormAstroSettings(device);
				Get<CheckBox>(form, "checkBoxFixSun").Checked = true;
				Select(form, "locationNameComboBox", "Brazil");
				Get<CheckBox>(form, "checkBoxOneFinishDate").Checked = true;
				Get<ComboBox>(form, "comboBoxOneFinishDate").SelectedIndex = 2;
				close(form);
				Assert.True(form.IsDisposed);
				Assert.Equal(flags, device.GetSetting());
				Assert.Equal(data, device.GetTable());
			}
		}

		[Fact]
		public void MissingLocationFileGivesAnEmptyList()
		{
			string path = Path.GetDirectoryName(Application.ExecutablePath) + Const.DocumentLocation;
			File.Move(path, path + ".away");
			try
			{
				Assert.Empty(new DocumentLocation().LoadCountries());
				using (FormAstroSettings form = new FormAstroSettings(new DeviceAstro01()))
				{
					Assert.Empty(Get<ComboBox>(form, "locationNameComboBox").Items);
				}
			}
			finally
			{
				File.Move(path + ".away", path);
			}
		}

		private static void Select(FormAstroSettings form, string combo, string item)
		{
			Get<ComboBox>(form, combo).SelectedItem = item;
		}

		private static byte[] Bytes(DeviceAstro01 device, int start, int count)
		{
			byte[] bytes = new byte[count];
			Array.Copy(device.GetTable(), start, bytes, 0, count);
			return bytes;
		}

		private static void Call(object o, string name, EventArgs e)
		{
			o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, e });
		}

		private static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}
	}
}
