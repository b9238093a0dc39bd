using System;
using System.Data;
using System.Windows.Forms;

namespace Timer
{
	/// <summary>
	/// One checked program row of the editor, as it is exported, imported and written to the
	/// device. ProgramType is 0 astro, 1 time, 2 temperature (FormDeviceAstro01's SCHEDULE_*).
	/// Offsets are minutes split into hours and minutes that keep the sign.
	/// </summary>
	[Serializable]
	public class ProgramAstro01
	{
		public int ProgramType;
		public byte Days;
		public int Status;
		public int Relay;
		public int AstroMode;
		public int TimeMode;
		public int OffsetHour;
		public int OffsetMinute;
		public int TimeHour;
		public int TimeMinute;
		public int TimeSecond;

		/// <summary>
		/// Reads a row that the editor's check accepted: status, relay, then the time text
		/// (time grid) or the mode and the offset (astro and temperature grids), then the days.
		/// </summary>
		public ProgramAstro01(DataGridViewRow row)
		{
			this.Status = CellId(row.Cells[1]);
			this.Relay = CellId(row.Cells[2]);
			int firstDay = 5;
			switch (row.DataGridView.Name)
			{
				case "dataGridViewTime":
					this.ProgramType = 1;
					string[] time = row.Cells[3].EditedFormattedValue.ToString().Split(':');
					this.TimeHour = int.Parse(time[0]);
					this.TimeMinute = int.Parse(time[1]);
					this.TimeSecond = int.Parse(time[2]);
					firstDay = 4;
					break;
				case "dataGridViewAstro":
					this.ProgramType = 0;
					this.AstroMode = CellId(row.Cells[3]);
					break;
				default:
					this.ProgramType = 2;
					this.TimeMode = CellId(row.Cells[3]);
					break;
			}
			if (this.ProgramType != 1)
			{
				int offset = int.Parse(row.Cells[4].EditedFormattedValue.ToString());
				this.OffsetHour = offset / 60;
				this.OffsetMinute = offset % 60;
			}
			for (int i = 0; i < 7; i++)
			{
				if ((bool)row.Cells[firstDay + i].EditedFormattedValue)
					this.Days |= (byte)(1 << i);
			}
		}

		/// <summary>
		/// The ID that a drop-down cell holds, -1 when empty. Under Mono a choice made in the
		/// cell is kept as the shown name, so that name is looked up in the cell's list.
		/// </summary>
		internal static int CellId(DataGridViewCell cell)
		{
			if (cell.Value == null || cell.Value is int)
				return cell.Value == null ? -1 : (int)cell.Value;
			foreach (DataRow item in ((DataTable)((DataGridViewComboBoxCell)cell).DataSource).Rows)
			{
				if (item["Name"].Equals(cell.Value))
					return (int)item["ID"];
			}
			return -1;
		}

		/// <summary>
		/// Builds a row of the given grid holding this program, for import.
		/// </summary>
		public DataGridViewRow GetDataGridViewRow(DataGridView grid, int type)
		{
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[1].Value = this.Status;
			row.Cells[2].Value = this.Relay;
			int firstDay = 5;
			if (type == 1)
			{
				row.Cells[3].Value = this.TimeHour.ToString("00") + ":" + this.TimeMinute.ToString("00") + ":" + this.TimeSecond.ToString("00");
				firstDay = 4;
			}
			else
			{
				row.Cells[3].Value = type == 0 ? this.AstroMode : this.TimeMode;
				row.Cells[4].Value = (this.OffsetHour * 60 + this.OffsetMinute).ToString();
			}
			for (int i = 0; i < 7; i++)
			{
				row.Cells[firstDay + i].Value = (this.Days & (1 << i)) != 0;
			}
			return row;
		}
	}
}
