/*
 * Drives the summary and PC software settings dialogs through their private members using Ui. The
 * first test picks the model through TIMER_MODEL and fills device flag and data bytes. It then
 * checks the summary text, and that Cancel leaves the chart alone while Accept redraws it. The
 * second test checks that the main window stays usable after the summary closes. The third checks
 * that OK writes the settings file and survives a reload, while Close and Escape change nothing.
 * Each test restores the environment, file, language and culture it alters.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Timer.Tests
{
	public class SummaryAndPCSettingsTests
	{
		[Fact]
		public void SummaryPrintsTheDialogBytesAndAcceptRedrawsTheChart()
		{
			string model = Environment.GetEnvironmentVariable("TIMER_MODEL");
			// Set before the main window is built and restored in finally; restoring a null value
			// removes the variable again.
			Environment.SetEnvironmentVariable("TIMER_MODEL", "TimerIP");
			try
			{
				using (MDIParent main = new MDIParent())
				{
					// Single throws unless exactly one MDI child is open.
					FormDeviceAstro01 editor = (FormDeviceAstro01)main.MdiChildren.Single();
					DeviceAstro01 device = editor.GetDevices().Single();
					byte[] flags = device.GetFlags(), data = device.GetData();
					// Device settings: date and time 24/12/2025 18:45; hourly beep 01/06/2025 to 30/06/2025.
					flags[2] |= 0x04;
					new byte[] { 24, 12, 25, 18, 45 }.CopyTo(data, 11);
					flags[3] |= 0x03;
					new byte[] { 25, 6, 1, 25, 6, 30 }.CopyTo(data, 16);
					// Astro settings: fixed place, time zone +5.5 h (5 hours, 30 minutes).
					flags[2] |= 0x08;
					flags[3] |= 0x40;
					data[39] = 5;
					data[40] = 30;
					// Prayer-time settings on, angles 18 and 17: a TimerIP reads them as heartbeat and time port.
					flags[3] |= 0x20;
					data[43] = 18;
					data[44] = 17;
					editor.checkBoxSchedulePlan.Checked = true;
					Series on = Ui.Field<Chart>(editor, "chart1").Series[0];
					// Taken before any summary opens: Cancel must leave this label as it is, and
					// Accept must turn it into this label plus "_00".
					string firstLabel = on.Points[0].AxisLabel;

					FormSummary summary = new FormSummary(editor, device);
					string text = Ui.Field<TextBox>(summary, "textBoxview").Text;
					Language lg = Language.Instance();
					// The expected dates go through ToString, where "/" is the culture's date
					// separator, so they match under any current culture.
					Assert.Contains(new DateTime(2025, 12, 24, 18, 45, 0).ToString("dd/MM/yyyy HH:mm"), text);
					Assert.Contains(new DateTime(2025, 6, 1).ToString("dd/MM/yyyy") + " - " + new DateTime(2025, 6, 30).ToString("dd/MM/yyyy"), text);
					// 5 hours plus 30 minutes give 5.5, formatted with the current culture's
					// decimal separator.
					Assert.Contains("> +" + 5.5f.ToString("0.0") + "º", text);
					Assert.Contains(lg.GetText("Heartbeat_units") + ": 18", text);
					Assert.Contains(lg.GetText("Time_port_units") + ": 17", text);
					// A Windows text box breaks lines only at CR LF.
					Assert.DoesNotMatch("(?<!\r)\n", text);

					Ui.Call(summary, "BtCancel_Click", null, EventArgs.Empty);
					Assert.True(summary.IsDisposed);
					Assert.Equal(firstLabel, on.Points[0].AxisLabel);

					// A fresh summary is needed because Cancel disposed the first one.
					summary = new FormSummary(editor, device);
					Ui.Call(summary, "Accept_Click", null, EventArgs.Empty);
					Assert.True(summary.IsDisposed);
					// The redrawn chart has a point for every minute of the week, labelled to the second.
					Assert.Equal(7 * 24 * 60, on.Points.Count);
					Assert.Equal(firstLabel + "_00", on.Points[0].AxisLabel);
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("TIMER_MODEL", model);
			}
		}

		[Fact]
		public void ClosingTheSummaryOpenedFromTheMenuLeavesTheMainWindowUsable()
		{
			using (MDIParent main = new MDIParent())
			{
				main.Show();
				// The timer answers the modal summary with Cancel, so PerformClick returns and the
				// re-enabling of the windows can be checked.
				Ui.Answer(Ui.Field<ToolStripMenuItem>(main, "menuSummary").PerformClick, summary => Ui.Call(summary, "BtCancel_Click", null, EventArgs.Empty));
				Assert.True(main.Enabled);
				Assert.True(main.MdiChildren.Single().Enabled);
			}
		}

		[Fact]
		public void PCSettingsOkSavesAndAppliesTheLanguageWhileCancelAndEscapeChangeNothing()
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Timer.settings");
			// The file, language index and culture are saved here so that finally can put them
			// back.
			string saved = File.Exists(file) ? File.ReadAllText(file) : null;
			int language = Settings.Language;
			CultureInfo culture = Language.Instance().GetCulture();
			try
			{
				FormSettingsPCSoftware form = new FormSettingsPCSoftware();
				ComboBox combo = Ui.Field<ComboBox>(form, "comboLanguage");
				// The combo holds two languages, so 1 - index selects the other one, e.g. index 0
				// gives 1, the Japanese culture.
				int other = 1 - combo.SelectedIndex;
				string otherCulture = other == 0 ? Const.CultureEN : Const.CultureJP;
				combo.SelectedIndex = other;
				Ui.Call(form, "OnOkClick", null, EventArgs.Empty);
				Assert.True(form.IsDisposed);
				Assert.Equal("Language=" + other, File.ReadAllText(file).Trim());
				Settings.ApplyLanguage();
				Assert.Equal(otherCulture, Language.Instance().GetCulture().Name);

				// A restart starts from the defaults and loads the file.
				Settings.Language = 1 - other;
				Language.Instance().SetCulture(1 - other);
				SettingFile.Load();
				Settings.ApplyLanguage();
				Assert.Equal(otherCulture, Language.Instance().GetCulture().Name);

				foreach (string close in new[] { "OnCloseClick", "OnFormKeyPress" })
				{
					form = new FormSettingsPCSoftware();
					Ui.Field<ComboBox>(form, "comboLanguage").SelectedIndex = 1 - other;
					// Key 27 is Escape; neither path may rewrite the file or change the culture.
					Ui.Call(form, close, null, close == "OnCloseClick" ? EventArgs.Empty : new KeyPressEventArgs((char)27));
					Assert.True(form.IsDisposed);
					Settings.ApplyLanguage();
					Assert.Equal("Language=" + other, File.ReadAllText(file).Trim());
					Assert.Equal(otherCulture, Language.Instance().GetCulture().Name);
				}
			}
			finally
			{
				// A file the test created is deleted, and one that existed before gets its old
				// text back.
				if (saved == null)
					File.Delete(file);
				else
					File.WriteAllText(file, saved);
				Settings.Language = language;
				// Restores the exact saved CultureInfo through the private field, since SetCulture
				// takes only an index.
				typeof(Language).GetField("_culture", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Language.Instance(), culture);
			}
		}
	}
}
