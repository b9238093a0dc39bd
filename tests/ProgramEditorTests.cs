using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Timer.Tests
{
	/// <summary>
	/// The program editor as the main window shows it: rows typed into the grids, the chart,
	/// export and import, and writing to the timer stand-in.
	/// </summary>
	public class ProgramEditorTests : IDisposable
	{
		private readonly MDIParent main = new MDIParent();
		private readonly FormDeviceAstro01 editor;
		private readonly DeviceAstro01 device;

		public ProgramEditorTests()
		{
			this.editor = (FormDeviceAstro01)this.main.MdiChildren.Single();
			this.device = this.editor.GetDevices().Single();
			this.editor.checkBoxSchedulePlan.Checked = true;
			this.main.Show();
		}

		public void Dispose()
		{
			this.main.Dispose();
		}

		private static string Text(string key)
		{
			return Language.Instance().GetText(key);
		}

		/// <summary>
		/// Types a row into a grid as a user does and ends the edit. For the time grid the
		/// third value is the time text, else the mode, then the offset text.
		/// </summary>
		private DataGridViewRow Enter(string grid, object status, object relay, object third, string offset, params int[] days)
		{
			DataGridView view = Ui.Field<DataGridView>(this.editor, grid);
			DataGridViewRow row = view.Rows[view.Rows.Add()];
			row.Cells[1].Value = status;
			row.Cells[2].Value = relay;
			row.Cells[3].Value = third;
			int firstDay = grid == "dataGridViewTime" ? 4 : 5;
			if (offset != null)
				row.Cells[4].Value = offset;
			foreach (int day in days)
				row.Cells[firstDay + day].Value = true;
			Ui.Call(this.editor, grid + "_CellEndEdit", view, new DataGridViewCellEventArgs(3, row.Index));
			Application.DoEvents();
			return row;
		}

		/// <summary>
		/// Enters a value into a cell through the grid's own editing, as a user does: the cell
		/// becomes current, its editor opens and takes the value (a drop-down's item index or a
		/// text), and a click on the row's number ends the edit. Without a row the value goes
		/// into the new-row line.
		/// </summary>
		private DataGridViewRow Type(string grid, DataGridViewRow row, int column, object value)
		{
			DataGridView view = Ui.Field<DataGridView>(this.editor, grid);
			row = row ?? view.Rows[view.NewRowIndex];
			view.CurrentCell = row.Cells[column];
			view.BeginEdit(true);
			if (view.EditingControl is ComboBox)
				((ComboBox)view.EditingControl).SelectedIndex = (int)value;
			else
				view.EditingControl.Text = (string)value;
			Rectangle number = view.GetCellDisplayRectangle(0, row.Index, false);
			Ui.Click(view, MouseButtons.Left, new Point(number.X + 5, number.Y + 5));
			Application.DoEvents();
			return row;
		}

		private static string Note(DataGridViewRow row)
		{
			return (string)row.Cells[row.Cells.Count - 1].Value;
		}

		[Fact]
		public void RowsGetNotesForMissingFieldsAndBadTimesAndAllDaysTicksTheRow()
		{
			Assert.Equal(Text("pleaseSetupStatus"), Note(this.Enter("dataGridViewTime", null, 0, "06:30:00", null, 0)));
			Assert.Equal(Text("pleaseSetupHour"), Note(this.Enter("dataGridViewTime", 0, null, "06:30:00", null, 0)));
			Assert.Equal(Text("timeTypeError"), Note(this.Enter("dataGridViewTime", 0, 0, "25:00:00", null, 0)));
			Assert.Equal(Text("timeTypeError"), Note(this.Enter("dataGridViewTime", 0, 0, "06:30", null, 0)));
			Assert.Equal(Text("pleaseSetupAstroMode"), Note(this.Enter("dataGridViewAstro", 0, 0, null, "10", 0)));
			Assert.Equal(Text("offsetError"), Note(this.Enter("dataGridViewAstro", 0, 0, 0, "ten", 0)));
			Assert.Equal(Text("timeIsTooLarge").Replace("#1", "1439"), Note(this.Enter("dataGridViewTemp", 0, 0, 4, "1440", 0)));
			Assert.Equal(Text("pleaseSetupTempMode"), Note(this.Enter("dataGridViewTemp", 0, 0, null, "10", 0)));

			// The first value typed into the new-row line gets the note for the next missing field.
			DataGridViewRow row = this.Type("dataGridViewTime", null, 1, 1);
			Assert.Equal(Text("pleaseSetupHour"), Note(row));
			this.Type("dataGridViewTime", row, 2, 2);
			this.Type("dataGridViewTime", row, 3, "06:30:00");
			Assert.Equal(Text("pleaseSetupDays"), Note(row));
			// The click moves the focus from the grid to the button first.
			Ui.Click(Ui.Field<Button>(this.editor, "buttonSet"), MouseButtons.Left, new Point(5, 5));
			Application.DoEvents();
			Assert.All(Enumerable.Range(4, 7), i => Assert.True((bool)row.Cells[i].Value));
			Assert.Equal("", Note(row));
		}

		[Fact]
		public void RowDeletesFromTheContextMenuAndLaterRowsMoveUp()
		{
			this.Enter("dataGridViewTime", 0, 0, "06:30:00", null, 0);
			DataGridViewRow astro = this.Enter("dataGridViewAstro", 0, 0, 0, "0", 0);
			DataGridViewRow last = this.Enter("dataGridViewTime", 1, 0, "07:00:00", null, 0);
			Assert.Equal(3, last.Cells[0].Value);

			Ui.Field<ComboBox>(this.editor, "comboBoxProgram").SelectedIndex = 1;
			DataGridView view = Ui.Field<DataGridView>(this.editor, "dataGridViewAstro");
			Rectangle number = view.GetCellDisplayRectangle(0, astro.Index, false);
			Ui.Click(view, MouseButtons.Right, new Point(number.X + 5, number.Y + 5));
			ToolStripItem delete = view.ContextMenuStrip.Items.Cast<ToolStripItem>().Single();
			Assert.Same(Ui.Field<ToolStripMenuItem>(this.editor, "TSMIdataGridViewDeleteAstro"), delete);
			delete.PerformClick();
			view.ContextMenuStrip.Close();

			Assert.Equal(2, this.editor.ProgramRows.Count);
			Assert.Equal(1, Ui.Field<DataGridView>(this.editor, "dataGridViewAstro").Rows.Count);
			Assert.Equal(2, last.Cells[0].Value);
		}

		[Fact]
		public void RowLimitWarnsAndStopsNewRows()
		{
			DataGridView time = Ui.Field<DataGridView>(this.editor, "dataGridViewTime");
			Form warning = Ui.CloseDialogs(() =>
			{
				for (int i = 0; i < MDIParent.getMaxProgramRows(); i++)
					this.Type("dataGridViewTime", null, 1, 1);
			}).Single();

			Assert.Equal(Text("tip"), warning.Text);
			Assert.False(time.AllowUserToAddRows);
			Assert.False(Ui.Field<DataGridView>(this.editor, "dataGridViewTemp").AllowUserToAddRows);

			// A delete gives the new-row line back after the rows that are left.
			time.Rows[23].Selected = true;
			Ui.Field<ToolStripMenuItem>(this.editor, "TSMIdataGridViewDeleteTime").PerformClick();
			Assert.Equal(24, time.Rows.Count);
			Assert.False(time.Rows[22].IsNewRow);
			Assert.True(time.Rows[23].IsNewRow);
		}

		[Fact]
		public void DrawStepsAtTheEnteredTimesAndAtSunriseAndSunsetPlusOffset()
		{
			// Paris, 48°51' N 2°21' E, UTC+1, as Astro settings stores it.
			byte[] data = this.device.GetData();
			data[33] = 48; data[34] = 51; data[35] = 2; data[36] = 21; data[38] = 0x11; data[39] = 1;
			Ui.Field<DateTimePicker>(this.editor, "dateTimePicker1").Value = new DateTime(2027, 6, 21);
			// A choice made in a drop-down cell under Mono is kept as its shown name.
			this.Enter("dataGridViewTime", Text("on"), Text("astroSun"), "06:30:00", null, 0);
			this.Enter("dataGridViewTime", 1, 0, "22:15:00", null, 0);
			this.Enter("dataGridViewAstro", 0, 1, 0, "30", 0, 1, 2, 3, 4, 5, 6);
			this.Enter("dataGridViewAstro", 1, 1, 1, "0", 0, 1, 2, 3, 4, 5, 6);

			this.editor.setProgram();

			Series[] series = Ui.Field<Chart>(this.editor, "chart1").Series.ToArray();
			Func<int, int, int, double> at = (s, hour, minute) => series[s].Points.Single(p => p.AxisLabel == "Mon_" + hour.ToString("00") + "_" + minute.ToString("00") + "_00").YValues[0];
			Assert.Equal(20, at(0, 6, 29));
			Assert.Equal(30, at(0, 6, 30));
			Assert.Equal(30, at(0, 22, 14));
			Assert.Equal(20, at(0, 22, 15));

			int rise = this.device.getSunHours()[0] * 60 + this.device.getSunMinutes()[0] + 30;
			int set = this.device.getMoonHours()[0] * 60 + this.device.getMoonMinutes()[0];
			Assert.Equal(40, at(1, (rise - 1) / 60, (rise - 1) % 60));
			Assert.Equal(50, at(1, rise / 60, rise % 60));
			Assert.Equal(50, at(1, (set - 1) / 60, (set - 1) % 60));
			Assert.Equal(40, at(1, set / 60, set % 60));
		}

		[Fact]
		public void SunTimesFollowThePlaceSignsAndTimeZone()
		{
			// Greenwich, 51°28' N 0°0', UTC: about 03:43 and 20:21 at midsummer.
			byte[] data = this.device.GetData();
			data[33] = 51; data[34] = 28; data[38] = 0x11;
			this.device.calculateAstroTimes(new DateTime(2027, 6, 23));
			Assert.InRange(this.device.getSunHours()[0] * 60 + this.device.getSunMinutes()[0], 3 * 60 + 40, 3 * 60 + 46);
			Assert.InRange(this.device.getMoonHours()[0] * 60 + this.device.getMoonMinutes()[0], 20 * 60 + 18, 20 * 60 + 24);

			// Sydney, 33°52' S 151°13' E, UTC+10: about 07:00 and 16:54 at midwinter.
			data[33] = 33; data[34] = 52; data[35] = 151; data[36] = 13; data[38] = 0x10; data[39] = 10;
			this.device.calculateAstroTimes(new DateTime(2027, 6, 23));
			Assert.InRange(this.device.getSunHours()[0] * 60 + this.device.getSunMinutes()[0], 6 * 60 + 57, 7 * 60 + 3);
			Assert.InRange(this.device.getMoonHours()[0] * 60 + this.device.getMoonMinutes()[0], 16 * 60 + 51, 16 * 60 + 57);
		}

		[Fact]
		public void ExportThenImportBringsTheRowsBackAndAForeignFileIsRefused()
		{
			string file = Path.GetTempFileName();
			this.Enter("dataGridViewTime", 1, 1, "21:05:09", null, 2, 6);
			this.Enter("dataGridViewAstro", 0, 1, 1, "-75", 0);
			// Reloading the listed rows puts each back into its own grid.
			Ui.Call(this.editor, "updateProgramToCellAndChart");
			Assert.Equal(1, Ui.Field<DataGridView>(this.editor, "dataGridViewAstro").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
			Assert.True(this.editor.exportProgram(file));

			using (MDIParent other = new MDIParent())
			{
				FormDeviceAstro01 copy = (FormDeviceAstro01)other.MdiChildren.Single();
				copy.importProgram(file);
				Func<DataGridViewRow, string> cells = r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(r.Cells.Count - 1).Select(c => c.FormattedValue));
				Assert.Equal(this.editor.ProgramRows.Select(cells), copy.ProgramRows.Select(cells));
				Assert.Equal(Text("off"), copy.ProgramRows[0].Cells[1].FormattedValue);

				File.WriteAllText(file, "not a program");
				Form error = Ui.CloseDialogs(() => copy.importProgram(file)).Single();
				Assert.Equal(Text("isError"), error.Text);
				Assert.Equal(2, copy.ProgramRows.Count);
			}
			File.Delete(file);
		}

		[Fact]
		public void WriteAsksForTheDeviceCodeRefusesAWrongOneAndSendsAfterTheRightOne()
		{
			string file = Path.GetTempFileName();
			File.Delete(file);
			Environment.SetEnvironmentVariable("TIMER_DEVICE_FILE", file);
			// Device code 1234, as Device settings writes it.
			this.device.GetFlags()[2] |= 0x80;
			this.device.GetData()[30] = 0x04;
			this.device.GetData()[31] = 0xD2;
			this.Enter("dataGridViewTime", 0, 0, "06:30:00", null, 0, 4);
			try
			{
				// With the program not enabled, Write warns and sends nothing.
				this.editor.checkBoxSchedulePlan.Checked = false;
				Assert.Equal(Text("tip"), Ui.CloseDialogs(this.editor.writeProgram).Single().Text);
				Assert.False(File.Exists(file));
				this.editor.checkBoxSchedulePlan.Checked = true;
				foreach (string code in new[] { "4321", "1234" })
				{
					Ui.Answer(this.editor.writeProgram, form =>
					{
						if (form is FormPin)
						{
							form.Controls.OfType<TextBox>().Single().Text = code;
							// Clicked later, so that the error box it may show is answered too.
							form.BeginInvoke(new MethodInvoker(((Button)form.AcceptButton).PerformClick));
						}
						else
							form.Close();
					});
					Assert.Equal(code == "1234", File.Exists(file));
				}
				string sent = File.ReadAllText(file);
				Assert.Contains("command 01", sent);
				Assert.Contains("program type 1 days 11 status 0 relay 0 astro 0 mode 0 offset 0 time 06:30:00", sent);
				Assert.Equal(0x10, this.device.GetFlags()[3] & 0x10);
			}
			finally
			{
				Environment.SetEnvironmentVariable("TIMER_DEVICE_FILE", null);
				File.Delete(file);
			}
		}
	}
}
