using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Timer
{
public partial class FormDeviceAstro01 : Form
{
    private DeviceAstro01 device;

    private ToolStripStatusLabel programCountToolStripStatusLabel;

    private List<ProgramAstro01> lstNewProgramRows;
    /// <summary>
    /// progSetNow false stops RowsAdded from numbering and listing rows during reloads; deletingRow
    /// skips those handlers mid-removal.
    /// </summary>
    private bool deletingRow, progSetNow;
    /// <summary>
    /// Kept in program-number order; deleteProgramInfo decrements the Cells[0] number of every row
    /// after the removed one.
    /// </summary>
    private List<DataGridViewRow> lstProgramRows;
    private int onStatusID, onRelayID, offStatusID, offRelayID;

    private Dictionary<string, int> chart1Xon;
    private Dictionary<string, int> chart1Xoff;

    private bool programModified;

    private bool rowLimitCheckPending;

    private ProgramType curTab;

    private int curRowIndex;

    private delegate void DelegateUpdateStatus();

    private DelegateUpdateStatus updateDataGridTimeDelegate, updateDataGridAstroDelegate, updateDataGridTempDelegate;

    public FormDeviceAstro01(DeviceAstro01 device)
    {
        this.device = device;
        this.lstProgramRows = new List<DataGridViewRow>();
        this.lstNewProgramRows = new List<ProgramAstro01>();
        this.chart1Xon = new Dictionary<string, int>();
        this.chart1Xoff = new Dictionary<string, int>();
        this.updateDataGridTimeDelegate = new DelegateUpdateStatus(this.updateDataGridTime);
        this.updateDataGridAstroDelegate = new DelegateUpdateStatus(this.updateDataGridAstro);
        this.updateDataGridTempDelegate = new DelegateUpdateStatus(this.updateDataGridTemp);
        // The chart's Y-axis labels sit at these values.
        this.onRelayID = 20;
        this.onStatusID = 30;
        this.offRelayID = 40;
        this.offStatusID = 50;
        //
        // The InitializeComponent() call is required for Windows Forms designer support.
        //
        this.InitializeComponent();
        this.programCountToolStripStatusLabel = new ToolStripStatusLabel();
        StatusStrip statusStrip = new StatusStrip();
        statusStrip.Items.Add(this.programCountToolStripStatusLabel);
        this.Controls.Add(statusStrip);
        this.dataGridViewTime.CellFormatting += this.showComboName;
        this.dataGridViewAstro.CellFormatting += this.showComboName;
        this.dataGridViewTemp.CellFormatting += this.showComboName;
        // Under Mono a mouse-down on a cell clears the selection that dataGridView*_MouseDown
        // makes; the click that follows on the same button selects the row again before the
        // context menu opens.
        this.dataGridViewTime.CellMouseClick += this.dataGridViewTime_MouseDown;
        this.dataGridViewAstro.CellMouseClick += this.dataGridViewAstro_MouseDown;
        this.dataGridViewTemp.CellMouseClick += this.dataGridViewTemp_MouseDown;
        // Mono raises no RowValidated; the row limit is checked once a row is left.
        this.dataGridViewTime.RowLeave += (sender, e) => this.rowLeft(this.checkRowLimit, sender, e);
        this.dataGridViewAstro.RowLeave += (sender, e) => this.rowLeft(this.checkRowLimitAstro, sender, e);
        this.dataGridViewTemp.RowLeave += (sender, e) => this.rowLeft(this.checkRowLimitTemp, sender, e);

        #region Language 初始化
        this.updateLanguage();
        #endregion

        this.initChart();
        this.progSetNow = true;
    }

    /// <summary>
    /// Under Mono a row typed into a grid's new-row line raises no RowsAdded; this lists and
    /// numbers such a row as the *_RowsAdded handlers do. CellEndEdit runs while the row is still
    /// the new-row line, whose cells read empty, so the *_CellEndEdit handlers check it afterwards.
    /// </summary>
    private void takeEditedRow(DataGridViewRow row)
    {
        if (!this.lstProgramRows.Contains(row))
        {
            row.Cells[0].Value = this.lstProgramRows.Count + 1;
            this.lstProgramRows.Add(row);
            this.updateProgramInfo();
        }
    }

    /// <summary>
    /// Runs a row-limit check (checkRowLimit*) after a row is left, once the grid has moved on:
    /// Mono leaves a row typed into the new-row line as it moves into the next new-row line, and
    /// a click on another row leaves that line too, so one check runs for the rows left at once.
    /// A Mono grid told to drop its new-row line while the current cell stands in it, untouched,
    /// later makes its last row the new-row line; so such a line is cancelled first.
    /// </summary>
    private void rowLeft(DataGridViewCellEventHandler check, object sender, DataGridViewCellEventArgs e)
    {
        if (this.rowLimitCheckPending)
        {
            return;
        }
        this.rowLimitCheckPending = true;
        this.BeginInvoke(new MethodInvoker(delegate
        {
            foreach (DataGridView grid in new[] { this.dataGridViewTime, this.dataGridViewAstro, this.dataGridViewTemp })
            {
                if (grid.CurrentRow != null && grid.CurrentRow.IsNewRow && !grid.IsCurrentCellInEditMode)
                {
                    grid.CancelEdit();
                }
            }
            check(sender, e);
            this.rowLimitCheckPending = false;
        }));
    }

    /// <summary>
    /// Called after a grid is left. A click on the all-days button moves the focus from the grid
    /// to the button first, so the row last edited stays for buttonSet_Click; a move elsewhere
    /// forgets it.
    /// </summary>
    private void leaveGrid()
    {
        if (!this.buttonSet.Focused)
        {
            this.curTab = ProgramType.OVERVIEW;
        }
    }

    /// <summary>
    /// Under Mono a drop-down cell shows a stored ID as its number; this shows the name, as .NET
    /// does.
    /// </summary>
    private void showComboName(object sender, DataGridViewCellFormattingEventArgs e)
    {
        DataGridViewComboBoxCell cell = e.RowIndex < 0 ? null : ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
        if (cell != null && e.Value is int)
        {
            foreach (System.Data.DataRow item in ((System.Data.DataTable)cell.DataSource).Rows)
            {
                if (item["ID"].Equals(e.Value))
                {
                    e.Value = item["Name"];
                    e.FormattingApplied = true;
                }
            }
        }
    }

    /// <summary>
    /// The devices this form edits.
    /// </summary>
    public List<DeviceAstro01> GetDevices()
    {
        return new List<DeviceAstro01> { this.device };
    }

    /// <summary>
    /// Used by importProgram: any type not allowed here throws, and importProgram reports that as a
    /// failed import.
    /// </summary>
    private sealed class ProgramBinder : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type != null && IsAllowed(type))
            {
                return type;
            }
            throw new System.Runtime.Serialization.SerializationException(typeName);
        }

        /// <summary>
        /// Arrays and List&lt;T&gt; are allowed only when their element type is, checked
        /// recursively; otherwise only primitives, enums, string, DateTime, decimal and
        /// ProgramAstro01 pass.
        /// </summary>
        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal))
            {
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                return IsAllowed(type.GetGenericArguments()[0]);
            }
            return type == typeof(ProgramAstro01);
        }
    }
}
}
