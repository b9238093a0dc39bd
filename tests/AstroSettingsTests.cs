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
			Ui.Field<CheckBox>(form, "checkBoxFixSun").Checked = true;
			Select(form, "locationNameComboBox", "Australia");
			Assert.Equal(new object[] { "New South Wales", "South Australia" }, Ui.Field<ComboBox>(form, "provinceNumberComboBox").Items.Cast<object>().ToArray());
			Select(form, "provinceNumberComboBox", "South Australia");
			Select(form, "districtNumberComboBox", "Adelaide");
			Assert.Equal(new decimal[] { -34, 56, 138, 36 }, new[] { Ui.Field<NumericUpDown>(form, "latitude").Value, Ui.Field<NumericUpDown>(form, "latitudeMinutes").Value, Ui.Field<NumericUpDown>(form, "longitude").Value, Ui.Field<NumericUpDown>(form, "longitudeMinutes").Value });
			Assert.Equal("GMT+9.5", Ui.Field<ComboBox>(form, "tZoneComboBox").SelectedItem);

			Ui.Field<CheckBox>(form, "checkBoxOneFinishDate").Checked = true;
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDate").SelectedIndex = 1;
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDateMonth").SelectedIndex = 3;
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDateDay").SelectedIndex = 1;
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDateHour").SelectedIndex = 2;
			Ui.Field<DateTimePicker>(form, "dateTimePickerOn").Value = new DateTime(2024, 1, 1, 6, 30, 0);
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDateMonthOff").SelectedIndex = 8;
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDateDayOff").SelectedIndex = 4;
			Ui.Field<ComboBox>(form, "comboBoxOneFinishDateHourOff").SelectedIndex = 5;
			Ui.Field<DateTimePicker>(form, "dateTimePickerOff").Value = new DateTime(2024, 1, 1, 21, 15, 0);
			Ui.Call(form, "applyButtonClick", null, EventArgs.Empty);

			Assert.True(form.IsDisposed);
			Assert.Equal(0x0A, device.GetFlags()[2] & 0x1B);
			Assert.Equal(0x40, device.GetFlags()[3] & 0x40);
			Assert.Equal(new byte[] { 4, 2, 2, 6, 30, 9, 5, 5, 21, 15 }, Bytes(device, 1, 10));
			// 34°56' S, 138°36' E: magnitudes, sign bits (east only), +9 h 30 min.
			Assert.Equal(new byte[] { 34, 56, 138, 36, 0, 0x10, 9, 30 }, Bytes(device, 33, 8));

			form = new FormAstroSettings(device);
			Assert.Equal("Australia", Ui.Field<ComboBox>(form, "locationNameComboBox").SelectedItem);
			Assert.Equal("South Australia", Ui.Field<ComboBox>(form, "provinceNumberComboBox").SelectedItem);
			Assert.Equal("Adelaide", Ui.Field<ComboBox>(form, "districtNumberComboBox").SelectedItem);
			Assert.Equal("GMT+9.5", Ui.Field<ComboBox>(form, "tZoneComboBox").SelectedItem);
			Assert.True(Ui.Field<CheckBox>(form, "checkBoxOneFinishDate").Checked);
			Assert.Equal(1, Ui.Field<ComboBox>(form, "comboBoxOneFinishDate").SelectedIndex);
			Assert.Equal(new[] { 3, 1, 2, 8, 4, 5 }, new[] { "Month", "Day", "Hour", "MonthOff", "DayOff", "HourOff" }.Select(n => Ui.Field<ComboBox>(form, "comboBoxOneFinishDate" + n).SelectedIndex).ToArray());
			Assert.Equal("06:30 21:15", Ui.Field<DateTimePicker>(form, "dateTimePickerOn").Value.ToString("HH:mm") + " " + Ui.Field<DateTimePicker>(form, "dateTimePickerOff").Value.ToString("HH:mm"));
			form.Dispose();
		}

		[Fact]
		public void HandTypedSouthWestPositionReopensWithItsNumbersAndSigns()
		{
			DeviceAstro01 device = new DeviceAstro01();
			FormAstroSettings form = new FormAstroSettings(device);
			Ui.Field<CheckBox>(form, "checkBoxFixSun").Checked = true;
			Select(form, "locationNameComboBox", "Japan");
			Ui.Field<NumericUpDown>(form, "latitude").Value = -12;
			Ui.Field<NumericUpDown>(form, "latitudeMinutes").Value = 3;
			Ui.Field<NumericUpDown>(form, "longitude").Value = -77;
			Ui.Field<NumericUpDown>(form, "longitudeMinutes").Value = 2;
			Ui.Field<ComboBox>(form, "tZoneComboBox").SelectedItem = "GMT-5.0";
			Assert.Equal(-1, Ui.Field<ComboBox>(form, "locationNameComboBox").SelectedIndex);
			Ui.Call(form, "applyButtonClick", null, EventArgs.Empty);

			// Bytes 39 and 40 hold -5 h and 0 min; no sign bit is set.
			Assert.Equal(new byte[] { 12, 3, 77, 2, 0, 0, 251, 0 }, Bytes(device, 33, 8));
			form = new FormAstroSettings(device);
			Assert.Equal(-1, Ui.Field<ComboBox>(form, "locationNameComboBox").SelectedIndex);
			Assert.Equal(new decimal[] { -12, 3, -77, 2 }, new[] { Ui.Field<NumericUpDown>(form, "latitude").Value, Ui.Field<NumericUpDown>(form, "latitudeMinutes").Value, Ui.Field<NumericUpDown>(form, "longitude").Value, Ui.Field<NumericUpDown>(form, "longitudeMinutes").Value });
			Assert.Equal("GMT-5.0", Ui.Field<ComboBox>(form, "tZoneComboBox").SelectedItem);
			Assert.False(Ui.Field<bool>(form, "latNS") || Ui.Field<bool>(form, "lonWE"));
			form.Dispose();
		}

		[Fact]
		public void TibetSwitchesTheRuleToYearlyAndLeavingItRestoresTheRule()
		{
			using (FormAstroSettings form = new FormAstroSettings(new DeviceAstro01()))
			{
				CheckBox finish = Ui.Field<CheckBox>(form, "checkBoxOneFinishDate");
				ComboBox rule = Ui.Field<ComboBox>(form, "comboBoxOneFinishDate");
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
			byte[] flags = (byte[])device.GetFlags().Clone(), data = (byte[])device.GetData().Clone();
			foreach (Action<FormAstroSettings> close in new Action<FormAstroSettings>[] {
				f => Ui.Call(f, "cancelButtonClick", null, EventArgs.Empty),
				f => Ui.Call(f, "FormAstroSettings_KeyPress", null, new KeyPressEventArgs((char)27)) })
			{
				FormAstroSettings form = new FormAstroSettings(device);
				Ui.Field<CheckBox>(form, "checkBoxFixSun").Checked = true;
				Select(form, "locationNameComboBox", "Brazil");
				Ui.Field<CheckBox>(form, "checkBoxOneFinishDate").Checked = true;
				Ui.Field<ComboBox>(form, "comboBoxOneFinishDate").SelectedIndex = 2;
				close(form);
				Assert.True(form.IsDisposed);
				Assert.Equal(flags, device.GetFlags());
				Assert.Equal(data, device.GetData());
			}
			// Without a device, Apply closes the dialog: there is nothing to store.
			FormAstroSettings unbound = new FormAstroSettings(null);
			Ui.Call(unbound, "applyButtonClick", null, EventArgs.Empty);
			Assert.True(unbound.IsDisposed);
		}

		[Fact]
		public void MissingLocationFileGivesAnEmptyListAndADeclaredOneIsRead()
		{
			string path = Path.GetDirectoryName(Application.ExecutablePath) + Const.DocumentLocation;
			File.Move(path, path + ".away");
			try
			{
				Assert.Empty(new DocumentLocation().LoadCountries());
				using (FormAstroSettings form = new FormAstroSettings(new DeviceAstro01()))
				{
					Assert.Empty(Ui.Field<ComboBox>(form, "locationNameComboBox").Items);
				}
				File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + File.ReadAllText(path + ".away"));
				Assert.Equal("Australia", new DocumentLocation().LoadCountries()[0].Name);
			}
			finally
			{
				File.Delete(path);
				File.Move(path + ".away", path);
			}
		}

		private static void Select(FormAstroSettings form, string combo, string item)
		{
			Ui.Field<ComboBox>(form, combo).SelectedItem = item;
		}

		private static byte[] Bytes(DeviceAstro01 device, int start, int count)
		{
			byte[] bytes = new byte[count];
			Array.Copy(device.GetData(), start, bytes, 0, count);
			return bytes;
		}

	}
}
