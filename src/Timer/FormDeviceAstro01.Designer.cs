namespace Timer
{
    partial class FormDeviceAstro01
    {
        private const int SCHEDULE_ASTRO = 0;
        private const int SCHEDULE_TIME = 1;
        private const int SCHEDULE_TEMPERATURE = 2;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBoxReadSetting;
        private System.Windows.Forms.DataGridView dataGridViewTime;
        private System.Windows.Forms.GroupBox groupBoxAstro;
        private System.Windows.Forms.DataGridView dataGridViewAstro;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchNo4;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchStatus4;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchRelay4;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchAstroMode4;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchAstroOffset4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayM4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayT4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayW4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayTh4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayF4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayST4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDaySN4;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchNote4;
        private System.Windows.Forms.ContextMenuStrip timeContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TSMIdataGridViewDeleteTime;
        private System.Windows.Forms.ContextMenuStrip astroContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TSMIdataGridViewDeleteAstro;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.Label labelInfo;
        public System.Windows.Forms.CheckBox checkBoxSchedulePlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchNo1;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchStatus1;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchRelay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchTime1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayM1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayT1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayW1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayTh1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayF1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayST1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDaySN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchNote1;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.GroupBox groupBoxTemperatureBased;
        private System.Windows.Forms.DataGridView dataGridViewTemp;
        private System.Windows.Forms.ContextMenuStrip tempContextMenuStrip1;
        private System.Windows.Forms.ComboBox comboBoxProgram;
        private System.Windows.Forms.Label labelProgram;
        private System.Windows.Forms.ToolStripMenuItem TSMIdataGridViewDeleteTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchNo7;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchStatus7;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchRelay7;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_SchTemperatureMode7;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchTemperatureOffset7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayM7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayT7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayW7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayTh7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayF7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDayST7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_SchDaySN7;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_SchNote7;

        public bool ProgramModified
        {
            get { return this.programModified; }
            set { this.programModified = value; }
        }

        public System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow> ProgramRows
        {
            get { return this.lstProgramRows; }
        }

        private void forced_Resize(object sender, System.EventArgs e)
        {
            this.updateDataGridsize();
            if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                return;
            }

            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        private void initChart()
        {
            this.chart1Xon.Clear();
            this.chart1Xoff.Clear();
            for (int nday = 0; nday < 7; ++nday)
            {
                for (int nhour = 0; nhour < 24; ++nhour)
                {
                    for (int nminute = 0; nminute < 60; ++nminute)
                    {
                        this.chart1Xon.Add(this.getDayCode(nday) + "_" + nhour.ToString("00") + "_" + nminute.ToString("00"), this.onRelayID);
                        this.chart1Xoff.Add(this.getDayCode(nday) + "_" + nhour.ToString("00") + "_" + nminute.ToString("00"), this.offRelayID);
                    }
                }
            }

            this.chart1.Series[0].Points.DataBindXY(this.chart1Xon.Keys, this.chart1Xon.Values); // this is used to bind point
            this.chart1.Series[1].Points.DataBindXY(this.chart1Xoff.Keys, this.chart1Xoff.Values); // this is used to bind point
        }


        private void updateProgramToCellAndChart()
        {
            this.progSetNow = false;
            // Each row's grid is read before the clear detaches the rows from it.
            System.Collections.Generic.List<string> gridNames = this.lstProgramRows.ConvertAll(r => r.DataGridView.Name);
            this.dataGridViewTime.Rows.Clear();
            this.dataGridViewAstro.Rows.Clear();
            this.dataGridViewTemp.Rows.Clear();
            foreach (System.Windows.Forms.DataGridViewRow r in this.lstProgramRows)
            {
                switch (gridNames[this.lstProgramRows.IndexOf(r)])
                {
                    case "dataGridViewTime": this.dataGridViewTime.Rows.Add(r); break;
                    case "dataGridViewAstro": this.dataGridViewAstro.Rows.Add(r); break;
                    case "dataGridViewTemp": this.dataGridViewTemp.Rows.Add(r); break;
                }

            }
            this.progSetNow = true;
        }

        private string getDayCode(int nDay)
        {
            string day = "";
            Language language = Language.Instance();

            switch (nDay)
            {
                case 0: day = language.GetResourceManager().GetString("dayMon", language.GetCulture()); break;
                case 1: day = language.GetResourceManager().GetString("dayTue", language.GetCulture()); break;
                case 2: day = language.GetResourceManager().GetString("dayWed", language.GetCulture()); break;
                case 3: day = language.GetResourceManager().GetString("dayThu", language.GetCulture()); break;
                case 4: day = language.GetResourceManager().GetString("dayFri", language.GetCulture()); break;
                case 5: day = language.GetResourceManager().GetString("daySat", language.GetCulture()); break;
                case 6: day = language.GetResourceManager().GetString("daySun", language.GetCulture()); break;
                default: break;
            }

            return day;
        }

        public void updateDataGridsize()
        {
            var timeNoteWidth = this.dataGridViewTime.Width - 495 - 5;
            var astroNoteWidth = this.dataGridViewAstro.Width - 620 - 5;
            var tempNoteWidth = this.dataGridViewTemp.Width - 620 - 5;

            this.column_SchNote1.Width = timeNoteWidth > 150 ? timeNoteWidth : 150;
            this.column_SchNote4.Width = astroNoteWidth > 150 ? astroNoteWidth : 150;
            this.column_SchNote7.Width = tempNoteWidth > 150 ? tempNoteWidth : 150;

            this.Refresh();
        }

        private void updateText()
        {
            Language language = Language.Instance();
            System.Data.DataTable typeTable = new System.Data.DataTable();

            typeTable.Columns.Add("ID", typeof(int));
            typeTable.Columns.Add("Name", typeof(string));
            typeTable.Rows.Add(-1, "");
            typeTable.Rows.Add(0, language.GetResourceManager().GetString("on", language.GetCulture()));
            typeTable.Rows.Add(1, language.GetResourceManager().GetString("off", language.GetCulture()));

            this.column_SchStatus1.DisplayMember = "Name";
            this.column_SchStatus1.ValueMember = "ID";
            this.column_SchStatus1.DataSource = typeTable;

            System.Data.DataTable mode = new System.Data.DataTable();

            mode.Columns.Add("ID", typeof(int));
            mode.Columns.Add("Name", typeof(string));
            mode.Rows.Add(-1, "");
            mode.Rows.Add(0, language.GetResourceManager().GetString("astroSun", language.GetCulture()));
            mode.Rows.Add(1, language.GetResourceManager().GetString("astroMoon", language.GetCulture()));

            this.column_SchRelay1.DisplayMember = "Name";
            this.column_SchRelay1.ValueMember = "ID";
            this.column_SchRelay1.DataSource = mode;

            this.column_SchStatus4.DisplayMember = "Name";
            this.column_SchStatus4.ValueMember = "ID";
            this.column_SchStatus4.DataSource = typeTable;

            this.column_SchRelay4.DisplayMember = "Name";
            this.column_SchRelay4.ValueMember = "ID";
            this.column_SchRelay4.DataSource = mode;

            System.Data.DataTable mode2 = new System.Data.DataTable();

            mode2.Columns.Add("ID", typeof(int));
            mode2.Columns.Add("Name", typeof(string));
            mode2.Rows.Add(-1, "");
            mode2.Rows.Add(0, language.GetResourceManager().GetString("cloudySun", language.GetCulture()));
            mode2.Rows.Add(1, language.GetResourceManager().GetString("cloudyMoon", language.GetCulture()));

            this.column_SchAstroMode4.DisplayMember = "Name";
            this.column_SchAstroMode4.ValueMember = "ID";
            this.column_SchAstroMode4.DataSource = mode2;

            this.column_SchStatus7.DisplayMember = "Name";
            this.column_SchStatus7.ValueMember = "ID";
            this.column_SchStatus7.DataSource = typeTable;

            this.column_SchRelay7.DisplayMember = "Name";
            this.column_SchRelay7.ValueMember = "ID";
            this.column_SchRelay7.DataSource = mode;

            System.Data.DataTable mode3 = new System.Data.DataTable();

            mode3.Columns.Add("ID", typeof(int));
            mode3.Columns.Add("Name", typeof(string));
            mode3.Rows.Add(-1, "");
            mode3.Rows.Add(0, language.GetResourceManager().GetString("mildestDaySunPlus", language.GetCulture()));
            mode3.Rows.Add(1, language.GetResourceManager().GetString("mildestDayMoonPlus", language.GetCulture()));
            mode3.Rows.Add(2, language.GetResourceManager().GetString("coolestDaySunPlus", language.GetCulture()));
            mode3.Rows.Add(3, language.GetResourceManager().GetString("coolestDayMoonPlus", language.GetCulture()));
            mode3.Rows.Add(4, language.GetResourceManager().GetString("cloudyHour", language.GetCulture()));

            this.column_SchTemperatureMode7.DisplayMember = "Name";
            this.column_SchTemperatureMode7.ValueMember = "ID";
            this.column_SchTemperatureMode7.DataSource = mode3;

            this.updateProgramInfo();
        }

        private void dataGridViewTime_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            this.programModified = true;
            if (e.ColumnIndex == 3)
            {
                System.Windows.Forms.DataGridViewRow tmp_row = this.dataGridViewTime.Rows[e.RowIndex];
                string str = tmp_row.Cells[3].EditedFormattedValue.ToString();
                if (str == "")
                {
                    tmp_row.Cells[3].Value = "TR_DEVICE_ASTRO_GENERAL_NOTE";
                }
            }
        }

        private void dataGridViewTime_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.curTab = ProgramType.TIME;
            this.curRowIndex = e.RowIndex;
            this.takeEditedRow(this.dataGridViewTime.Rows[e.RowIndex]);
            this.BeginInvoke(new System.Func<System.Windows.Forms.DataGridViewRow, bool>(this.checkTimeSettingOK), this.dataGridViewTime.Rows[e.RowIndex]);
        }

        private bool checkTimeSettingOK(System.Windows.Forms.DataGridViewRow row)
        {
            Language tmpLanguage = Language.Instance();

            int noteCode = 11;

            row.Cells[noteCode].Value = "";

            int status = ProgramAstro01.CellId(row.Cells[1]);

            if (status == -1)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupStatus", tmpLanguage.GetCulture());
                return false;
            }

            int relay = ProgramAstro01.CellId(row.Cells[2]);

            if (relay == -1)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupHour", tmpLanguage.GetCulture());
                return false;
            }

            string timeText = row.Cells[3].EditedFormattedValue.ToString();

            if (timeText == "")
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupTime", tmpLanguage.GetCulture());
                return false;
            }

            string str = timeText;

            string[] timeArray = str.Split(':');

            if (timeArray.Length != 3)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("timeTypeError", tmpLanguage.GetCulture());
                return false;
            }
  
            try
            {
                int hourTmp = int.Parse(timeArray[0]);
                int minuteTmp = int.Parse(timeArray[1]);
                int secondTmp = int.Parse(timeArray[2]);
                if (hourTmp > 23 || minuteTmp > 59 || secondTmp > 59 || hourTmp < 0 || minuteTmp < 0 || secondTmp < 0)
                {
                    row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("timeTypeError", tmpLanguage.GetCulture());
                    return false;
                }
            }
            catch (System.Exception) 
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("timeTypeError", tmpLanguage.GetCulture());
                return false;
            }

            byte days = 0;
            int firstDay = 4;
            for (int i = 0; i < 7; i++) 
            {
                System.Windows.Forms.DataGridViewCheckBoxCell cell_day = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[firstDay + i];
                bool checked_day = (bool)cell_day.EditedFormattedValue;
                if (checked_day)
                {
                    days |= (byte)System.Math.Pow(2, i);
                }
            }

            if (days == 0)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupDays", tmpLanguage.GetCulture());
                return false;
            }


            this.dataGridViewTime.Refresh();
            return true;
        }

        private void dataGridViewAstro_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            this.programModified = true;
            if (e.ColumnIndex == 4)
            {
                System.Windows.Forms.DataGridViewRow tmp_row = this.dataGridViewAstro.Rows[e.RowIndex];
                string str = tmp_row.Cells[4].EditedFormattedValue.ToString();
                if (str == "")
                {
                    tmp_row.Cells[4].Value = "TR_DEVICE_ASTRO_GENERAL_NOTE";
                }
            }
        }

        private void dataGridViewAstro_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.curTab = ProgramType.ASTRO;
            this.curRowIndex = e.RowIndex;
            this.takeEditedRow(this.dataGridViewAstro.Rows[e.RowIndex]);
            this.BeginInvoke(new System.Func<System.Windows.Forms.DataGridViewRow, bool>(this.checkAstroSettingOK), this.dataGridViewAstro.Rows[e.RowIndex]);
        }

        private bool checkAstroSettingOK(System.Windows.Forms.DataGridViewRow row)
        {
            if (this.device == null) return false;

            Language tmpLanguage = Language.Instance();
            int noteCode = 12;

            row.Cells[noteCode].Value = "";

            int status = ProgramAstro01.CellId(row.Cells[1]);

            if (status == -1)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupStatus", tmpLanguage.GetCulture());
                return false;
            }

            int relay = ProgramAstro01.CellId(row.Cells[2]);

            if (relay == -1)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupHour", tmpLanguage.GetCulture());
                return false;
            }

            int astroMode = ProgramAstro01.CellId(row.Cells[3]);

            if (astroMode == -1)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupAstroMode", tmpLanguage.GetCulture());
                return false;
            }

            string offSetString = row.Cells[4].EditedFormattedValue.ToString();

            if (offSetString == "")
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupOffsetTime", tmpLanguage.GetCulture());
                return false;
            }

            int lowerLimit = -24 * 60;
            int upperLimit = 24 * 60;

            if (astroMode == 0)
            {
                int maxDawnTimediff = this.device.getSunHours()[0] * 60 + this.device.getSunMinutes()[0] - (this.device.getSunHours()[6] * 60 + this.device.getSunMinutes()[6]);
                maxDawnTimediff = maxDawnTimediff < 0 ? -1 * maxDawnTimediff : maxDawnTimediff;

                lowerLimit = -1 * (this.device.getSunHours()[0] * 60 + this.device.getSunMinutes()[0] - maxDawnTimediff);
                upperLimit = 24 * 60 - (this.device.getSunHours()[0] * 60 + this.device.getSunMinutes()[0] + maxDawnTimediff);
            }
            else if (astroMode == 1)
            {
                int maxDawnTimediff = this.device.getMoonHours()[0] * 60 + this.device.getMoonMinutes()[0] - (this.device.getMoonHours()[6] * 60 + this.device.getMoonMinutes()[6]);
                maxDawnTimediff = maxDawnTimediff < 0 ? -1 * maxDawnTimediff : maxDawnTimediff;

                lowerLimit = -1 * (this.device.getMoonHours()[0] * 60 + this.device.getMoonMinutes()[0] - maxDawnTimediff);
                upperLimit = 24 * 60 - (this.device.getMoonHours()[0] * 60 + this.device.getMoonMinutes()[0] + maxDawnTimediff);
            }

            try
            {
                int offsetValue = 0;
                offsetValue = int.Parse(row.Cells[4].EditedFormattedValue.ToString());

                if (offsetValue >= upperLimit)
                {
                    row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("timeIsTooLarge", tmpLanguage.GetCulture()).Replace("#1", (upperLimit - 1).ToString());
                    return false;
                }

                if (offsetValue <= lowerLimit)
                {
                    row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("timeIsTooSmall", tmpLanguage.GetCulture()).Replace("#1", (lowerLimit + 1).ToString());
                    return false;
                }
            }
            catch
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("offsetError", tmpLanguage.GetCulture());
                return false;
            }

            byte days = 0;
            int firstDay = 5;
            for (int i = 0; i < 7; i++)
            {
                System.Windows.Forms.DataGridViewCheckBoxCell cell_day = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[firstDay + i];
                bool checked_day = (bool)cell_day.EditedFormattedValue;
                if (checked_day)
                {
                    days |= (byte)System.Math.Pow(2, i);
                }
            }

            if (days == 0)
            {
                row.Cells[noteCode].Value = tmpLanguage.GetResourceManager().GetString("pleaseSetupDays", tmpLanguage.GetCulture());
                return false;
            }


            this.dataGridViewAstro.Refresh();
            return true;
        }


        private void dataGridViewTemp_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            this.programModified = true;
            if (e.ColumnIndex == 4)
            {
                System.Windows.Forms.DataGridViewRow tmp_row = this.dataGridViewTemp.Rows[e.RowIndex];
                string str = tmp_row.Cells[4].EditedFormattedValue.ToString();
                if (str == "")
                {
                    tmp_row.Cells[4].Value = "TR_DEVICE_ASTRO_GENERAL_NOTE";
                }
            }
        }

        private void dataGridViewTemp_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.curTab = ProgramType.TEMP;
            this.curRowIndex = e.RowIndex;
            this.takeEditedRow(this.dataGridViewTemp.Rows[e.RowIndex]);
            this.BeginInvoke(new System.Func<System.Windows.Forms.DataGridViewRow, bool>(this.checkTempSettingOK), this.dataGridViewTemp.Rows[e.RowIndex]);
        }

        private bool checkTempSettingOK(System.Windows.Forms.DataGridViewRow row)
        {
            if (this.device == null) return false;

            int noteCode = 12;

            row.Cells[noteCode].Value = "";

            int status = ProgramAstro01.CellId(row.Cells[1]);

            if (status == -1)
            {
                row.Cells[noteCode].Value = Language.Instance().GetText("pleaseSetupStatus");
                return false;
            }

            int relay = ProgramAstro01.CellId(row.Cells[2]);

            if (relay == -1)
            {
                row.Cells[noteCode].Value = Language.Instance().GetText("pleaseSetupHour");
                return false;
            }

            int tempMode = ProgramAstro01.CellId(row.Cells[3]);

            if (tempMode == -1)
            {
                row.Cells[noteCode].Value = Language.Instance().GetText("pleaseSetupTempMode");
                return false;
            }

            string offSetString = row.Cells[4].EditedFormattedValue.ToString();

            if (offSetString == "")
            {
                row.Cells[noteCode].Value = Language.Instance().GetText("pleaseSetupOffsetTime");
                return false;
            }

            int lowerLimit = -24 * 60;
            int upperLimit = 24 * 60;


            try
            {
                int offsetValue = 0;
                offsetValue = int.Parse(row.Cells[4].EditedFormattedValue.ToString());

                if (offsetValue >= upperLimit)
                {
                    row.Cells[noteCode].Value = Language.Instance().GetText("timeIsTooLarge").Replace("#1", (upperLimit - 1).ToString());
                    return false;
                }

                if (offsetValue <= lowerLimit)
                {
                    row.Cells[noteCode].Value = Language.Instance().GetText("timeIsTooSmall").Replace("#1", (lowerLimit + 1).ToString());
                    return false;
                }
            }
            catch
            {
                row.Cells[noteCode].Value = Language.Instance().GetText("offsetError");
                return false;
            }

            byte days = 0;
            int firstDay = 5;
            for (int i = 0; i < 7; i++)
            {
                System.Windows.Forms.DataGridViewCheckBoxCell cell_day = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[firstDay + i];
                bool checked_day = (bool)cell_day.EditedFormattedValue;
                if (checked_day)
                {
                    days |= (byte)System.Math.Pow(2, i);
                }
            }

            if (days == 0)
            {
                row.Cells[noteCode].Value = Language.Instance().GetText("pleaseSetupDays");
                return false;
            }


            this.dataGridViewTemp.Refresh();
            return true;
        }

        private void dataGridViewTime_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            
            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex > 3 && e.ColumnIndex < 11)
            {
                this.checkTimeSettingOK(this.dataGridViewTime.Rows[e.RowIndex]);
            }

        }

        private void dataGridViewAstro_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex > 4 && e.ColumnIndex < 13)
            {
                this.checkAstroSettingOK(this.dataGridViewAstro.Rows[e.RowIndex]);
            }

        }

        private void dataGridViewTemp_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex > 4 && e.ColumnIndex < 13)
            {
                this.checkTempSettingOK(this.dataGridViewTemp.Rows[e.RowIndex]);
            }

        }

        private void checkRowLimit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (this.deletingRow) return;

            if (this.progSetNow)
            {
                int timeRowsCount = this.dataGridViewTime.Rows.Count - 1;
                int astroRowsCount = this.dataGridViewAstro.Rows.Count - 1;
                int tempRowsCount = this.dataGridViewTemp.Rows.Count - 1;
                int totalRowsCount = timeRowsCount + astroRowsCount + tempRowsCount;
                if (totalRowsCount >= MDIParent.getMaxProgramRows())
                {
                    System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("maxProgramCountMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.dataGridViewTime.AllowUserToAddRows = false;
                    this.dataGridViewAstro.AllowUserToAddRows = false;
                    this.dataGridViewTemp.AllowUserToAddRows = false;
                }
            }
        }

        private void checkRowLimitAstro(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (this.deletingRow) return;

            if (this.progSetNow)
            {
                int timeRowsCount = this.dataGridViewTime.Rows.Count - 1;
                int astroRowsCount = this.dataGridViewAstro.Rows.Count - 1;
                int tempRowsCount = this.dataGridViewTemp.Rows.Count - 1;
                int totalRowsCount = timeRowsCount + astroRowsCount + tempRowsCount;
                if (totalRowsCount >= MDIParent.getMaxProgramRows())
                {
                    System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("maxProgramCountMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.dataGridViewTime.AllowUserToAddRows = false;
                    this.dataGridViewAstro.AllowUserToAddRows = false;
                    this.dataGridViewTemp.AllowUserToAddRows = false;
                }
            }
        }

        private void checkRowLimitTemp(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (this.deletingRow) return;

            if (this.progSetNow)
            {
                int timeRowsCount = this.dataGridViewTime.Rows.Count - 1;
                int astroRowsCount = this.dataGridViewAstro.Rows.Count - 1;
                int tempRowsCount = this.dataGridViewTemp.Rows.Count - 1;
                int totalRowsCount = timeRowsCount + astroRowsCount + tempRowsCount;
                if (totalRowsCount >= MDIParent.getMaxProgramRows())
                {
                    System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("maxProgramCountMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.dataGridViewTime.AllowUserToAddRows = false;
                    this.dataGridViewAstro.AllowUserToAddRows = false;
                    this.dataGridViewTemp.AllowUserToAddRows = false;
                }
            }
        }

        private void dataGridViewTime_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            if (this.deletingRow) return;

            if (this.progSetNow)
            {
                int timeRowsCount = this.dataGridViewTime.Rows.Count - 1;
                int astroRowsCount = this.dataGridViewAstro.Rows.Count - 1;
                int tempRowsCount = this.dataGridViewTemp.Rows.Count - 1;

                this.dataGridViewTime.Rows[timeRowsCount - 1].Cells[0].Value = (timeRowsCount + astroRowsCount + tempRowsCount);
                this.lstProgramRows.Add(this.dataGridViewTime.Rows[timeRowsCount - 1]);
                this.updateProgramInfo();
            }
        }

        private void dataGridViewAstro_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            if (this.deletingRow) return;

            if (this.progSetNow)
            {
                int timeRowsCount = this.dataGridViewTime.Rows.Count - 1;
                int astroRowsCount = this.dataGridViewAstro.Rows.Count - 1;
                int tempRowsCount = this.dataGridViewTemp.Rows.Count - 1;

                this.dataGridViewAstro.Rows[astroRowsCount - 1].Cells[0].Value = (timeRowsCount + astroRowsCount + tempRowsCount);
                this.lstProgramRows.Add(this.dataGridViewAstro.Rows[astroRowsCount - 1]);
                this.updateProgramInfo();
            }
        }

        private void dataGridViewTemp_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            if (this.deletingRow) return;

            if (this.progSetNow)
            {
                int timeRowsCount = this.dataGridViewTime.Rows.Count - 1;
                int astroRowsCount = this.dataGridViewAstro.Rows.Count - 1;
                int tempRowsCount = this.dataGridViewTemp.Rows.Count - 1;

                this.dataGridViewTemp.Rows[tempRowsCount - 1].Cells[0].Value = (timeRowsCount + astroRowsCount + tempRowsCount);
                this.lstProgramRows.Add(this.dataGridViewTemp.Rows[tempRowsCount - 1]);
                this.updateProgramInfo();
            }
        }

        private void dataGridViewTime_MouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex != -1 && e.ColumnIndex == 0 && this.dataGridViewTime.Rows[e.RowIndex].Cells[0].Value != null)
                {
                    this.dataGridViewTime.Rows[e.RowIndex].Selected = true;
                }
            }
        }

        private void dataGridViewAstro_MouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex != -1 && e.ColumnIndex == 0 && this.dataGridViewAstro.Rows[e.RowIndex].Cells[0].Value != null)
                {
                    this.dataGridViewAstro.Rows[e.RowIndex].Selected = true;
                }
            }
        }

        private void dataGridViewTemp_MouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex != -1 && e.ColumnIndex == 0 && this.dataGridViewTemp.Rows[e.RowIndex].Cells[0].Value != null)
                {
                    this.dataGridViewTemp.Rows[e.RowIndex].Selected = true;
                }
            }
        }


        private void timeContextMenuStrip1Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.timeContextMenuStrip1.Items.Clear();

            if (this.dataGridViewTime.SelectedRows.Count != 1) return;

            this.timeContextMenuStrip1.Items.Add(this.TSMIdataGridViewDeleteTime);
        }

        private void astroContextMenuStrip1Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.astroContextMenuStrip1.Items.Clear();

            if (this.dataGridViewAstro.SelectedRows.Count != 1) return;

            this.astroContextMenuStrip1.Items.Add(this.TSMIdataGridViewDeleteAstro);
        }

        private void tempContextMenuStrip1Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.tempContextMenuStrip1.Items.Clear();

            if (this.dataGridViewTemp.SelectedRows.Count != 1) return;

            this.tempContextMenuStrip1.Items.Add(this.TSMIdataGridViewDeleteTemp);
        }

        private void TSMIdataGridViewDeleteTime_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridViewTime.SelectedRows.Count != 1) return;
            System.Windows.Forms.DataGridViewRow selRow = this.dataGridViewTime.SelectedRows[0];
            this.deleteProgramInfo(ProgramType.TIME, selRow);
        }

        private void TSMIdataGridViewDeleteAstro_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridViewAstro.SelectedRows.Count != 1) return;
            System.Windows.Forms.DataGridViewRow selRow = this.dataGridViewAstro.SelectedRows[0];
            this.deleteProgramInfo(ProgramType.ASTRO, selRow);
        }

        private void TSMIdataGridViewDeleteTemp_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridViewTemp.SelectedRows.Count != 1) return;
            System.Windows.Forms.DataGridViewRow selRow = this.dataGridViewTemp.SelectedRows[0];
            this.deleteProgramInfo(ProgramType.TEMP, selRow);
        }

        private void deleteProgramInfo(ProgramType tabId, System.Windows.Forms.DataGridViewRow selRow)
        {
            bool pastRemovedRow = false;
            for (int i = 0; i < this.lstProgramRows.Count; i++)
            {
                if (selRow.Equals(this.lstProgramRows[i]))
                {
                    pastRemovedRow = true;
                    continue;
                }
                else
                {
                    if (pastRemovedRow)
                    {
                        try
                        {
                            int programNo = (int)this.lstProgramRows[i].Cells[0].Value;
                            programNo--;
                            this.lstProgramRows[i].Cells[0].Value = programNo;
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("moveProgramError", Language.Instance().GetCulture()) + Language.Instance().GetResourceManager().GetString("deviceAstroReportUs", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("isError", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            this.deletingRow = true;
            this.lstProgramRows.Remove(selRow);

            switch (tabId)
            {
                case ProgramType.TIME: this.dataGridViewTime.Rows.Remove(selRow); break;
                case ProgramType.ASTRO: this.dataGridViewAstro.Rows.Remove(selRow); break;
                case ProgramType.TEMP: this.dataGridViewTemp.Rows.Remove(selRow); break;
                default: break;
            }

            if (MDIParent.getMaxProgramRows() > this.lstProgramRows.Count)
            {
                if (!this.dataGridViewTime.AllowUserToAddRows)
                {
                    this.dataGridViewTime.AllowUserToAddRows = true;
                }
                if (!this.dataGridViewAstro.AllowUserToAddRows)
                {
                    this.dataGridViewAstro.AllowUserToAddRows = true;
                }
                if (!this.dataGridViewTemp.AllowUserToAddRows)
                {
                    this.dataGridViewTemp.AllowUserToAddRows = true;
                }
            }
            this.updateProgramInfo();
            this.deletingRow = false;
        }

        private bool checkNewProgramYN()
        {
            bool isError = false;

            if (!this.checkBoxSchedulePlan.Checked)
            {
                this.lstNewProgramRows.Clear();
                return true;
            }

            foreach (System.Windows.Forms.DataGridViewRow r in this.lstProgramRows)
            {
                switch (r.DataGridView.Name)
                {
                    case "dataGridViewTime": isError = !this.checkTimeSettingOK(r); break;
                    case "dataGridViewAstro": isError = !this.checkAstroSettingOK(r); break;
                    case "dataGridViewTemp": isError = !this.checkTempSettingOK(r); break;
                    default: isError = true; break;
                }

                if (isError) break;
            }

            if (!isError)
            {
                this.lstNewProgramRows.Clear();
                foreach (System.Windows.Forms.DataGridViewRow r in this.lstProgramRows)
                {
                    this.lstNewProgramRows.Add(new ProgramAstro01(r));
                }
            }
            return isError ? false : true;
        }

        private void addNewProgramToCell()
        {
            foreach (ProgramAstro01 p in this.lstNewProgramRows)
            {
                if (p.ProgramType == SCHEDULE_ASTRO)
                {
                    this.dataGridViewAstro.Rows.Add(p.GetDataGridViewRow(this.dataGridViewAstro, SCHEDULE_ASTRO));
                }
                else if (p.ProgramType == SCHEDULE_TIME)
                {
                    this.dataGridViewTime.Rows.Add(p.GetDataGridViewRow(this.dataGridViewTime, SCHEDULE_TIME));
                }
                else if (p.ProgramType == SCHEDULE_TEMPERATURE)
                {
                    this.dataGridViewTemp.Rows.Add(p.GetDataGridViewRow(this.dataGridViewTemp, SCHEDULE_TEMPERATURE));
                }
            }
            this.dataGridViewAstro.Refresh();
            this.dataGridViewTime.Refresh();
            this.dataGridViewTemp.Refresh();
        }

        public void setProgram()
        {
            if (this.device == null)
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("programSetNoConnectionMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            if (!this.checkBoxSchedulePlan.Checked)
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("programSetNoCheckMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            FormProgressBar progressBar = new FormProgressBar();
            System.Threading.Thread progressThread = new System.Threading.Thread(new System.Threading.ThreadStart(progressBar.showProgressBar));
            progressThread.Start();

            if (this.checkNewProgramYN())
            {
                this.device.calculateAstroTimes(this.dateTimePicker1.Value);
                this.device.calculateTemperatureTimes(this.dateTimePicker1.Value);

                int[] onOffValues = this.calculateNextProgram();
                int onValue = onOffValues[0];
                int offValue = onOffValues[1];

                bool programFlag = false;

                this.chart1Xon.Clear();
                this.chart1Xoff.Clear();
                for (int nday = 0; nday < 7; ++nday)
                {
                    for (int nhour = 0; nhour < 24; ++nhour)
                    {
                        for (int nminute = 0; nminute < 60; ++nminute)
                        {
                            for (int nsecond = 0; nsecond < 60; ++nsecond)
                            {
                                programFlag = false;
                                foreach (ProgramAstro01 program in this.lstNewProgramRows)
                                {
                                    if ((program.Days & (byte)System.Math.Pow(2, nday)) == 0) continue;

                                    if (program.ProgramType == SCHEDULE_ASTRO)
                                    {
                                        if (program.AstroMode == 0)
                                        {
                                            int sunTime = this.device.getSunHours()[nday] * 60 + this.device.getSunMinutes()[nday] + (program.OffsetHour * 60 + program.OffsetMinute);
                                            int scheduleTime = nhour * 60 + nminute;
                                            if (sunTime == scheduleTime)
                                            {
                                                if (program.Relay == 0)
                                                {
                                                    onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                                }
                                                else
                                                {
                                                    offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            int moonTime = this.device.getMoonHours()[nday] * 60 + this.device.getMoonMinutes()[nday] + (program.OffsetHour * 60 + program.OffsetMinute);
                                            int scheduleTime = nhour * 60 + nminute;
                                            if (moonTime == scheduleTime)
                                            {
                                                if (program.Relay == 0)
                                                {
                                                    onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                                }
                                                else
                                                {
                                                    offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                                }
                                            }
                                        }
                                    }
                                    else if (program.ProgramType == SCHEDULE_TIME)
                                    {
                                        if (program.TimeHour == nhour && program.TimeMinute == nminute && program.TimeSecond == nsecond)
                                        {
                                            programFlag = true;
                                            if (program.Relay == 0)
                                            {
                                                onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                            }
                                            else
                                            {
                                                offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                            }
                                        }
                                    }
                                    else if (program.ProgramType == SCHEDULE_TEMPERATURE)
                                    {
                                        int mode = program.TimeMode;
                                        if (program.TimeMode > 0)
                                        {
                                            mode += 1;
                                        }
                                        int offsetTime = this.device.getTemperatureDays()[nday].Times[mode].Hour * 60 + this.device.getTemperatureDays()[nday].Times[mode].Minute + (program.OffsetHour * 60 + program.OffsetMinute);
                                        int scheduleTime = nhour * 60 + nminute;
                                        if (offsetTime == scheduleTime)
                                        {
                                            if (program.Relay == 0)
                                            {
                                                onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                            }
                                            else
                                            {
                                                offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                            }
                                        }
                                    }
                                }
                                if (nsecond == 0)
                                {
                                    this.chart1Xon.Add(this.getDayCode(nday) + "_" + nhour.ToString("00") + "_" + nminute.ToString("00") + "_" + nsecond.ToString("00"), onValue);
                                    this.chart1Xoff.Add(this.getDayCode(nday) + "_" + nhour.ToString("00") + "_" + nminute.ToString("00") + "_" + nsecond.ToString("00"), offValue);
                                }
                                else if (programFlag)
                                {
                                    this.chart1Xon.Add(this.getDayCode(nday) + "_" + nhour.ToString("00") + "_" + nminute.ToString("00") + "_" + nsecond.ToString("00"), onValue);
                                    this.chart1Xoff.Add(this.getDayCode(nday) + "_" + nhour.ToString("00") + "_" + nminute.ToString("00") + "_" + nsecond.ToString("00"), offValue);
                                }

                            }
                        }
                    }
                }

                this.chart1.Series[0].Points.DataBindXY(this.chart1Xon.Keys, this.chart1Xon.Values); // this is used to bind point
                this.chart1.Series[1].Points.DataBindXY(this.chart1Xoff.Keys, this.chart1Xoff.Values); // this is used to bind point
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("savePlanaFirstMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("isError", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            progressBar.closeProgressBar(true);
        }

        private int[] currentOnOffValue()
        {
            int onValue = this.onRelayID;
            int offValue = this.offRelayID;

            for (int nday = 0; nday < 7; ++nday)
            {
                for (int nhour = 0; nhour < 24; ++nhour)
                {
                    for (int nminute = 0; nminute < 60; ++nminute)
                    {
                        for (int nsecond = 0; nsecond < 60; ++nsecond)
                        {
                            foreach (ProgramAstro01 program in this.lstNewProgramRows)
                            {
                                if ((program.Days & (byte)System.Math.Pow(2, nday)) == 0) continue;

                                if (program.ProgramType == SCHEDULE_ASTRO)
                                {
                                    if (program.AstroMode == 0)
                                    {
                                        int sunTime = this.device.getSunHours()[nday] * 60 + this.device.getSunMinutes()[nday] + (program.OffsetHour * 60 + program.OffsetMinute);
                                        int scheduleTime = nhour * 60 + nminute;
                                        if (sunTime == scheduleTime)
                                        {
                                            if (program.Relay == 0)
                                            {
                                                onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                            }
                                            else
                                            {
                                                offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int moonTime = this.device.getMoonHours()[nday] * 60 + this.device.getMoonMinutes()[nday] + (program.OffsetHour * 60 + program.OffsetMinute);
                                        int scheduleTime = nhour * 60 + nminute;
                                        if (moonTime == scheduleTime)
                                        {
                                            if (program.Relay == 0)
                                            {
                                                onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                            }
                                            else
                                            {
                                                offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                            }
                                        }
                                    }
                                }
                                else if (program.TimeHour == nhour && program.TimeMinute == nminute && program.TimeSecond == nsecond)
                                {
                                    if (program.Relay == 0)
                                    {
                                        onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                                    }
                                    else
                                    {
                                        offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            int[] onAndOff = new int[2];
            onAndOff[0] = onValue;
            onAndOff[1] = offValue;

            return onAndOff;
        }

        private int[] calculateNextProgram()
        {
            int onValue = this.onRelayID;
            int offValue = this.offRelayID;

            int onTime = -1;
            int tmpTime = -1;

            int dayTime = 24 * 60 * 60;
            int hourTime = 60 * 60;
            int minuteTime = 60;

            int mode;

            foreach (ProgramAstro01 program in this.lstNewProgramRows)
            {
                if (program.Relay != 0) continue;
                for (int nday = 6; nday >= 0; --nday)
                {
                    if ((program.Days & (byte)System.Math.Pow(2, nday)) != 0)
                    {
                        if (program.ProgramType == SCHEDULE_ASTRO)
                        {
                            if (program.AstroMode == 0)
                            {
                                tmpTime = nday * dayTime + (this.device.getSunHours()[nday] * hourTime + this.device.getSunMinutes()[nday] * minuteTime) + (program.OffsetHour * hourTime + program.OffsetMinute * minuteTime);
                            }
                            else
                            {
                                tmpTime = nday * dayTime + (this.device.getMoonHours()[nday] * hourTime + this.device.getMoonMinutes()[nday] * minuteTime) + (program.OffsetHour * hourTime + program.OffsetMinute * minuteTime);
                            }
                        }
                        else if (program.ProgramType == SCHEDULE_TIME)
                        {
                            tmpTime = nday * dayTime + (program.TimeHour * hourTime + program.TimeMinute * minuteTime + program.TimeSecond);
                        }
                        else if (program.ProgramType == SCHEDULE_TEMPERATURE)
                        {
                            mode = program.TimeMode;
                            if (program.TimeMode > 0)
                            {
                                mode += 1;
                            }
                            tmpTime = nday * dayTime + (this.device.getTemperatureDays()[nday].Times[mode].Hour * hourTime + this.device.getTemperatureDays()[nday].Times[mode].Minute * minuteTime) + (program.OffsetHour * hourTime + program.OffsetMinute * minuteTime);
                        }

                        if (onTime >= tmpTime) break;
                        onTime = tmpTime;
                        onValue = (program.Status == 0) ? this.onStatusID : this.onRelayID;
                        break;
                    }
                }
            }

            onTime = -1;
            tmpTime = -1;

            foreach (ProgramAstro01 program in this.lstNewProgramRows)
            {
                if (program.Relay != 1) continue;
                for (int nday = 6; nday >= 0; --nday)
                {
                    if ((program.Days & (byte)System.Math.Pow(2, nday)) != 0)
                    {
                        if (program.ProgramType == SCHEDULE_ASTRO)
                        {
                            if (program.AstroMode == 0)
                            {
                                tmpTime = nday * dayTime + (this.device.getSunHours()[nday] * hourTime + this.device.getSunMinutes()[nday] * minuteTime) + (program.OffsetHour * hourTime + program.OffsetMinute * minuteTime);
                            }
                            else
                            {
                                tmpTime = nday * dayTime + (this.device.getMoonHours()[nday] * hourTime + this.device.getMoonMinutes()[nday] * minuteTime) + (program.OffsetHour * hourTime + program.OffsetMinute * minuteTime);
                            }
                        }
                        else if (program.ProgramType == SCHEDULE_TIME)
                        {
                            tmpTime = nday * dayTime + (program.TimeHour * hourTime + program.TimeMinute * minuteTime + program.TimeSecond);
                        }
                        else if (program.ProgramType == SCHEDULE_TEMPERATURE)
                        {
                            mode = program.TimeMode;
                            if (program.TimeMode > 0)
                            {
                                mode += 1;
                            }
                            tmpTime = nday * dayTime + (this.device.getTemperatureDays()[nday].Times[mode].Hour * hourTime + this.device.getTemperatureDays()[nday].Times[mode].Minute * minuteTime) + (program.OffsetHour * hourTime + program.OffsetMinute * minuteTime);
                        }

                        if (onTime >= tmpTime) break;
                        onTime = tmpTime;
                        offValue = (program.Status == 0) ? this.offStatusID : this.offRelayID;
                        break;
                    }
                }
            }

            int[] onAndOff = new int[2];
            onAndOff[0] = onValue;
            onAndOff[1] = offValue;

            return onAndOff;
        }

        public bool exportProgram(string fileName)
        {
            bool retVal = false;
            if (this.checkNewProgramYN())
            {
                System.IO.Stream ostream = null;

                try
                {
                    ostream = System.IO.File.Open(fileName, System.IO.FileMode.Create);
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bFormatter.Serialize(ostream, this.lstNewProgramRows);
                    this.programModified = false;
                    retVal = true;
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("ioExportProgramErrorMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("isError", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    if (ostream != null)
                    {
                        ostream.Close();
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("ioExportProgramErrorMessage", Language.Instance().GetCulture()) + Language.Instance().GetResourceManager().GetString("ioExportProgramExport", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("isError", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return retVal;
        }

        public void importProgram(string fileName)
        {
            this.checkBoxSchedulePlan.Checked = true;
            System.IO.Stream istream = null;

            try
            {
                istream = System.IO.File.Open(fileName, System.IO.FileMode.Open);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bFormatter.Binder = new ProgramBinder();
                this.lstNewProgramRows = (System.Collections.Generic.List<ProgramAstro01>)bFormatter.Deserialize(istream);
                this.addNewProgramToCell();
                this.programModified = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("ioImportProgramErrorMessage", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("isError", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                if (istream != null)
                {
                    istream.Close();
                }
            }
        }

        public void writeProgram()
        {
            if (!this.checkBoxSchedulePlan.Checked)
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("commandErrorProgramNotSelected", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            else if (this.lstProgramRows.Count > MDIParent.getProtocolProgramCount())
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("maxProgramCountProtocol", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("tip", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            bool isOK = false;
            try
            {
                FormProgressBar progressBar = new FormProgressBar();
                System.Threading.Thread progressThread = new System.Threading.Thread(new System.Threading.ThreadStart(progressBar.showProgressBar));
                progressThread.Start();
                isOK = this.checkNewProgramYN();
                progressBar.closeProgressBar(true);
            }
            catch
            {
            }

            if (isOK)
            {
                FormPin formPin = new FormPin(this.device);
                System.Windows.Forms.DialogResult dialogResult = formPin.showDlg();

                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.device.setPrograms(this.lstNewProgramRows);

                    if (this.checkBoxSchedulePlan.Checked)
                    {
                        this.device.GetFlags()[3] |= 0x10;
                    }
                    else
                    {
                        this.device.GetFlags()[3] &= unchecked((byte)~0x10);
                    }

                    MDIParent.sendCommand(0x01);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Language.Instance().GetResourceManager().GetString("ioExportProgramExport", Language.Instance().GetCulture()), Language.Instance().GetResourceManager().GetString("isError", Language.Instance().GetCulture()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void checkBoxSchedulePlanCheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkBoxSchedulePlan.Checked)
            {
                this.buttonSet.Visible = true;
                this.labelProgram.Visible = true;
                this.comboBoxProgram.Visible = true;
                this.groupBoxReadSetting.Visible = true;
                this.groupBoxAstro.Visible = true;
                this.groupBoxTemperatureBased.Visible = true;

                this.comboBoxProgramSelectedIndexChanged(null, null);
                
            }
            else
            {
                this.buttonSet.Visible = false;
                this.labelProgram.Visible = false;
                this.comboBoxProgram.Visible = false;
                this.groupBoxReadSetting.Visible = false;
                this.groupBoxAstro.Visible = false;

                this.groupBoxTemperatureBased.Visible = false;
            }
            this.updateDataGridsize();
        }

        private void Form_closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void dateTimePicker1ValueChanged(object sender, System.EventArgs e)
        {
            if (this.device != null)
            {
                this.device.calculateAstroTimes(this.dateTimePicker1.Value);
            }
        }

        public void updateLanguage()
        {
            Language language = Language.Instance();

            this.comboBoxProgram.Items.Clear();
            this.comboBoxProgram.Items.Add(Language.Instance().GetText("TR_DEVICE_ASTRO_SETUP_TIME"));
            this.comboBoxProgram.Items.Add(Language.Instance().GetText("TR_DEVICE_ASTRO_SETUP_ASTRO"));

            switch (MDIParent.getDeviceCode())
            {
                case eDeviceCode.DES_ASTRO_CLOCK0: this.Text = "TR_DEVICE_ASTRO_SETUP_ASTRO1"; break;
                case eDeviceCode.DES_ASTRO_CLOCK1: this.Text = "TR_DEVICE_ASTRO_SETUP_ASTRO2"; break;
                case eDeviceCode.DES_ASTRO_CLOCK2: this.Text = "TR_DEVICE_ASTRO_SETUP_ASTRO5"; this.comboBoxProgram.Items.Add(Language.Instance().GetText("TR_DEVICE_ASTRO_SETUP_TEMPERATURE")); break;
                case eDeviceCode.DES_ASTRO_CLOCK4: this.Text = "TR_DEVICE_ASTRO_SETUP_ASTRO5"; this.comboBoxProgram.Items.Add(Language.Instance().GetText("TR_DEVICE_ASTRO_SETUP_TEMPERATURE")); break;
                case eDeviceCode.DES_ASTRO_CLOCK3: break;
                case eDeviceCode.DES_ASTRO_CLOCK5: break;
            }

            this.comboBoxProgram.SelectedIndex = 0;
            this.tabPage1.Text = language.GetResourceManager().GetString("RuntimeChart", language.GetCulture());
            this.chart1.Series[0].LegendText = language.GetResourceManager().GetString("on", language.GetCulture());
            this.chart1.Series[1].LegendText = language.GetResourceManager().GetString("off", language.GetCulture());
            this.chart1.ChartAreas[0].AxisY.CustomLabels.Clear();
            this.chart1.ChartAreas[0].AxisY.CustomLabels.Add(37, 42, language.GetResourceManager().GetString("astroMoon", language.GetCulture()));
            this.chart1.ChartAreas[0].AxisY.CustomLabels.Add(47, 52, language.GetResourceManager().GetString("astroSun", language.GetCulture()));
            this.chart1.ChartAreas[0].AxisY.CustomLabels.Add(17, 22, language.GetResourceManager().GetString("astroMoon", language.GetCulture()));
            this.chart1.ChartAreas[0].AxisY.CustomLabels.Add(27, 32, language.GetResourceManager().GetString("astroSun", language.GetCulture()));
            this.checkBoxSchedulePlan.Text = language.GetResourceManager().GetString("programEnable", language.GetCulture());
            this.groupBoxReadSetting.Text = language.GetResourceManager().GetString("readAndSettingSetup", language.GetCulture());
            this.column_SchNo1.HeaderText = language.GetResourceManager().GetString("status", language.GetCulture());
            this.column_SchStatus1.HeaderText = language.GetResourceManager().GetString("timeHour", language.GetCulture());
            this.column_SchRelay1.HeaderText = language.GetResourceManager().GetString("timeMinute", language.GetCulture());
            this.column_SchTime1.HeaderText = language.GetResourceManager().GetString("second", language.GetCulture());
            this.column_SchDayM1.HeaderText = language.GetResourceManager().GetString("dayMon", language.GetCulture());
            this.column_SchDayT1.HeaderText = language.GetResourceManager().GetString("dayTue", language.GetCulture());
            this.column_SchDayW1.HeaderText = language.GetResourceManager().GetString("dayWed", language.GetCulture());
            this.column_SchDayTh1.HeaderText = language.GetResourceManager().GetString("dayThu", language.GetCulture());
            this.column_SchDayF1.HeaderText = language.GetResourceManager().GetString("dayFri", language.GetCulture());
            this.column_SchDayST1.HeaderText = language.GetResourceManager().GetString("daySat", language.GetCulture());
            this.column_SchDaySN1.HeaderText = language.GetResourceManager().GetString("daySun", language.GetCulture());
            this.column_SchNote1.HeaderText = language.GetResourceManager().GetString("timeNote", language.GetCulture());
            this.groupBoxAstro.Text = language.GetResourceManager().GetString("programAstro2", language.GetCulture());
            this.column_SchNo4.HeaderText = language.GetResourceManager().GetString("status", language.GetCulture());
            this.column_SchStatus4.HeaderText = language.GetResourceManager().GetString("timeHour", language.GetCulture());
            this.column_SchRelay4.HeaderText = language.GetResourceManager().GetString("timeMinute", language.GetCulture());
            this.column_SchAstroMode4.HeaderText = language.GetResourceManager().GetString("programAstro3", language.GetCulture());
            this.column_SchAstroOffset4.HeaderText = language.GetResourceManager().GetString("programAstro4", language.GetCulture());
            this.column_SchDayM4.HeaderText = language.GetResourceManager().GetString("dayMon", language.GetCulture());
            this.column_SchDayT4.HeaderText = language.GetResourceManager().GetString("dayTue", language.GetCulture());
            this.column_SchDayW4.HeaderText = language.GetResourceManager().GetString("dayWed", language.GetCulture());
            this.column_SchDayTh4.HeaderText = language.GetResourceManager().GetString("dayThu", language.GetCulture());
            this.column_SchDayF4.HeaderText = language.GetResourceManager().GetString("dayFri", language.GetCulture());
            this.column_SchDayST4.HeaderText = language.GetResourceManager().GetString("daySat", language.GetCulture());
            this.column_SchDaySN4.HeaderText = language.GetResourceManager().GetString("daySun", language.GetCulture());
            this.column_SchNote4.HeaderText = language.GetResourceManager().GetString("timeNote", language.GetCulture());
            this.groupBoxTemperatureBased.Text = language.GetResourceManager().GetString("programTemperatureBased", language.GetCulture());
            this.column_SchNo7.HeaderText = language.GetResourceManager().GetString("status", language.GetCulture());
            this.column_SchStatus7.HeaderText = language.GetResourceManager().GetString("timeHour", language.GetCulture());
            this.column_SchRelay7.HeaderText = language.GetResourceManager().GetString("timeMinute", language.GetCulture());
            this.column_SchTemperatureMode7.HeaderText = language.GetResourceManager().GetString("programTemperatureBased3", language.GetCulture());
            this.column_SchTemperatureOffset7.HeaderText = language.GetResourceManager().GetString("programAstro4", language.GetCulture());
            this.column_SchDayM7.HeaderText = language.GetResourceManager().GetString("dayMon", language.GetCulture());
            this.column_SchDayT7.HeaderText = language.GetResourceManager().GetString("dayTue", language.GetCulture());
            this.column_SchDayW7.HeaderText = language.GetResourceManager().GetString("dayWed", language.GetCulture());
            this.column_SchDayTh7.HeaderText = language.GetResourceManager().GetString("dayThu", language.GetCulture());
            this.column_SchDayF7.HeaderText = language.GetResourceManager().GetString("dayFri", language.GetCulture());
            this.column_SchDayST7.HeaderText = language.GetResourceManager().GetString("daySat", language.GetCulture());
            this.column_SchDaySN7.HeaderText = language.GetResourceManager().GetString("daySun", language.GetCulture());
            this.column_SchNote7.HeaderText = language.GetResourceManager().GetString("timeNote", language.GetCulture());
            this.TSMIdataGridViewDeleteTime.Text = language.GetResourceManager().GetString("delete", language.GetCulture());
            this.TSMIdataGridViewDeleteAstro.Text = language.GetResourceManager().GetString("delete", language.GetCulture());
            this.TSMIdataGridViewDeleteTemp.Text = language.GetResourceManager().GetString("delete", language.GetCulture());
            this.buttonSet.Text = language.GetResourceManager().GetString("programSetThis", language.GetCulture());

            this.updateText();
        }

        public void updateProgramInfo()
        {
            Language language = Language.Instance();

            this.programCountToolStripStatusLabel.Text = "programCount" + this.lstProgramRows.Count + " / " + this.device.getMaxProgramCount();

            if (MDIParent.getProtocolMode() == 1)
            {
                this.programCountToolStripStatusLabel.Text += " " + language.GetResourceManager().GetString("or", language.GetCulture()) + " " + MDIParent.getProtocolProgramCount() + "); ";
            }
        }

        public void updateGridRefresh()
        {
            this.updateDataGridTime();
            this.updateDataGridAstro();
            this.updateDataGridTemp();
        }


        private void updateDataGridTime()
        {
            try
            {
                if (this.dataGridViewTime.InvokeRequired)
                {
                    this.dataGridViewTime.Invoke(this.updateDataGridTimeDelegate);
                }
                else
                {
                    if (this.device != null && MDIParent.getMaxProgramRows() > this.lstProgramRows.Count)
                    {
                        this.progSetNow = false;
                        if (!this.dataGridViewTime.AllowUserToAddRows)
                        {
                            this.dataGridViewTime.AllowUserToAddRows = true;
                        }
                        this.progSetNow = true;

                        this.dataGridViewTime.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        private void updateDataGridAstro()
        {
            try
            {
                if (this.dataGridViewAstro.InvokeRequired)
                {
                    this.dataGridViewAstro.Invoke(this.updateDataGridAstroDelegate);
                }
                else
                {
                    if (this.device != null && MDIParent.getMaxProgramRows() > this.lstProgramRows.Count)
                    {
                        this.progSetNow = false;
                        if (!this.dataGridViewAstro.AllowUserToAddRows)
                        {
                            this.dataGridViewAstro.AllowUserToAddRows = true;
                        }
                        this.progSetNow = true;

                        this.dataGridViewAstro.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        private void updateDataGridTemp()
        {
            try
            {
                if (this.dataGridViewTemp.InvokeRequired)
                {
                    this.dataGridViewTemp.Invoke(this.updateDataGridTempDelegate);
                }
                else
                {
                    if (this.device != null && MDIParent.getMaxProgramRows() > this.lstProgramRows.Count)
                    {
                        this.progSetNow = false;
                        if (!this.dataGridViewTemp.AllowUserToAddRows)
                        {
                            this.dataGridViewTemp.AllowUserToAddRows = true;
                        }
                        this.progSetNow = true;

                        this.dataGridViewTemp.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        private void buttonSet_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DataGridViewRow row = null;
            int checkCellStarting = 0;

            switch (this.curTab)
            {
                case ProgramType.OVERVIEW:
                    row = null;
                    return;

                case ProgramType.TIME:
                    {
                        row = this.dataGridViewTime.Rows[this.curRowIndex];
                        checkCellStarting = 4;

                        if (row == null) return;
                        for (int nDay = 0; nDay < 7; ++nDay)
                        {
                            System.Windows.Forms.DataGridViewCheckBoxCell checkCell = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[checkCellStarting + nDay];
                            checkCell.Value = true;
                        }
                        this.checkTimeSettingOK(this.dataGridViewTime.Rows[this.curRowIndex]);
                    }
                    return;

                case ProgramType.ASTRO:
                    {
                        row = this.dataGridViewAstro.Rows[this.curRowIndex];
                        checkCellStarting = 5;

                        if (row == null) return;
                        for (int nDay = 0; nDay < 7; ++nDay)
                        {
                            System.Windows.Forms.DataGridViewCheckBoxCell checkCell = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[checkCellStarting + nDay];
                            checkCell.Value = true;
                        }
                        this.checkAstroSettingOK(this.dataGridViewAstro.Rows[this.curRowIndex]);
                    }
                    return;

                case ProgramType.TEMP:
                    {
                        row = this.dataGridViewTemp.Rows[this.curRowIndex];
                        checkCellStarting = 5;

                        if (row == null) return;
                        for (int nDay = 0; nDay < 7; ++nDay)
                        {
                            System.Windows.Forms.DataGridViewCheckBoxCell checkCell = (System.Windows.Forms.DataGridViewCheckBoxCell)row.Cells[checkCellStarting + nDay];
                            checkCell.Value = true;
                        }
                        this.checkTempSettingOK(this.dataGridViewTemp.Rows[this.curRowIndex]);
                    }
                    return;
                default: return;
            }
        }

        private void leave_dataGridTime(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.leaveGrid));
        }

        private void leave_dataGridAstro(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.leaveGrid));
        }

        private void leave_dataGridTemp(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.leaveGrid));
        }

        private void comboBoxProgramSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.checkBoxSchedulePlan.Checked)
            {
                if (this.comboBoxProgram.SelectedIndex == 0)
                {
                    this.groupBoxReadSetting.Visible = true;
                    this.groupBoxAstro.Visible = false;
                    this.groupBoxTemperatureBased.Visible = false;
                }
                else if (this.comboBoxProgram.SelectedIndex == 1)
                {
                    this.groupBoxReadSetting.Visible = false;
                    this.groupBoxAstro.Visible = true;
                    this.groupBoxTemperatureBased.Visible = false;
                }
                else if (this.comboBoxProgram.SelectedIndex == 2)
                {
                    this.groupBoxReadSetting.Visible = false;
                    this.groupBoxAstro.Visible = false;
                    this.groupBoxTemperatureBased.Visible = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.labelInfo = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.checkBoxSchedulePlan = new System.Windows.Forms.CheckBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.comboBoxProgram = new System.Windows.Forms.ComboBox();
            this.labelProgram = new System.Windows.Forms.Label();
            this.groupBoxReadSetting = new System.Windows.Forms.GroupBox();
            this.dataGridViewTime = new System.Windows.Forms.DataGridView();
            this.column_SchNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SchStatus1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchRelay1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SchDayM1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayT1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayW1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayTh1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayF1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayST1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDaySN1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchNote1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMIdataGridViewDeleteTime = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxAstro = new System.Windows.Forms.GroupBox();
            this.dataGridViewAstro = new System.Windows.Forms.DataGridView();
            this.column_SchNo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SchStatus4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchRelay4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchAstroMode4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchAstroOffset4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SchDayM4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayT4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayW4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayTh4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayF4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayST4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDaySN4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchNote4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.astroContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMIdataGridViewDeleteAstro = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxTemperatureBased = new System.Windows.Forms.GroupBox();
            this.dataGridViewTemp = new System.Windows.Forms.DataGridView();
            this.column_SchNo7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SchStatus7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchRelay7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchTemperatureMode7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_SchTemperatureOffset7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_SchDayM7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayT7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayW7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayTh7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayF7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDayST7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchDaySN7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.column_SchNote7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMIdataGridViewDeleteTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBoxReadSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTime)).BeginInit();
            this.timeContextMenuStrip1.SuspendLayout();
            this.groupBoxAstro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAstro)).BeginInit();
            this.astroContextMenuStrip1.SuspendLayout();
            this.groupBoxTemperatureBased.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).BeginInit();
            this.tempContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(829, 601);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(821, 575);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.chart1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(815, 569);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 1;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            this.chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisY.LabelStyle.IsEndLabelVisible = false;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Name = "Legend1";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Tall;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Legend = "Legend1";
            series1.LegendText = "";
            series1.Name = "Series1";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.Legend = "Legend1";
            series2.LegendText = "";
            series2.Name = "Series2";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(815, 206);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxReadSetting);
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxAstro);
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxTemperatureBased);
            this.splitContainer2.Size = new System.Drawing.Size(815, 359);
            this.splitContainer2.SplitterDistance = 57;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.labelInfo);
            this.splitContainer3.Panel1.Controls.Add(this.dateTimePicker1);
            this.splitContainer3.Panel1.Controls.Add(this.checkBoxSchedulePlan);
            this.splitContainer3.Panel2.Controls.Add(this.buttonSet);
            this.splitContainer3.Panel2.Controls.Add(this.comboBoxProgram);
            this.splitContainer3.Panel2.Controls.Add(this.labelProgram);
            this.splitContainer3.Size = new System.Drawing.Size(815, 57);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 4;
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(326, 7);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(0, 13);
            this.labelInfo.TabIndex = 3;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(733, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(82, 20);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1ValueChanged);
            // 
            // checkBoxSchedulePlan
            // 
            this.checkBoxSchedulePlan.AutoSize = true;
            this.checkBoxSchedulePlan.Location = new System.Drawing.Point(3, 0);
            this.checkBoxSchedulePlan.Name = "checkBoxSchedulePlan";
            this.checkBoxSchedulePlan.Size = new System.Drawing.Size(81, 17);
            this.checkBoxSchedulePlan.TabIndex = 1;
            this.checkBoxSchedulePlan.Text = "";
            this.checkBoxSchedulePlan.UseVisualStyleBackColor = true;
            this.checkBoxSchedulePlan.CheckedChanged += new System.EventHandler(this.checkBoxSchedulePlanCheckedChanged);
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(429, 5);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(44, 22);
            this.buttonSet.TabIndex = 4;
            this.buttonSet.Text = "";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // comboBoxProgram
            // 
            this.comboBoxProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxProgram.Location = new System.Drawing.Point(61, 4);
            this.comboBoxProgram.Name = "comboBoxProgram";
            this.comboBoxProgram.Size = new System.Drawing.Size(163, 21);
            this.comboBoxProgram.TabIndex = 1;
            this.comboBoxProgram.SelectedIndexChanged += new System.EventHandler(this.comboBoxProgramSelectedIndexChanged);
            // 
            // labelProgram
            // 
            this.labelProgram.AutoSize = true;
            this.labelProgram.Location = new System.Drawing.Point(3, 6);
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.Size = new System.Drawing.Size(46, 13);
            this.labelProgram.TabIndex = 0;
            this.labelProgram.Text = "";
            // 
            // groupBoxReadSetting
            // 
            this.groupBoxReadSetting.Controls.Add(this.dataGridViewTime);
            this.groupBoxReadSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxReadSetting.Location = new System.Drawing.Point(0, 0);
            this.groupBoxReadSetting.Name = "groupBoxReadSetting";
            this.groupBoxReadSetting.Size = new System.Drawing.Size(815, 298);
            this.groupBoxReadSetting.TabIndex = 3;
            this.groupBoxReadSetting.TabStop = false;
            this.groupBoxReadSetting.Text = "";
            // 
            // dataGridViewTime
            // 
            this.dataGridViewTime.AllowUserToResizeColumns = false;
            this.dataGridViewTime.AllowUserToResizeRows = false;
            this.dataGridViewTime.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewTime.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTime.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_SchNo1,
            this.column_SchStatus1,
            this.column_SchRelay1,
            this.column_SchTime1,
            this.column_SchDayM1,
            this.column_SchDayT1,
            this.column_SchDayW1,
            this.column_SchDayTh1,
            this.column_SchDayF1,
            this.column_SchDayST1,
            this.column_SchDaySN1,
            this.column_SchNote1});
            this.dataGridViewTime.ContextMenuStrip = this.timeContextMenuStrip1;
            this.dataGridViewTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridViewTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTime.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewTime.MultiSelect = false;
            this.dataGridViewTime.Name = "dataGridViewTime";
            this.dataGridViewTime.RowHeadersVisible = false;
            this.dataGridViewTime.RowHeadersWidth = 30;
            this.dataGridViewTime.Size = new System.Drawing.Size(809, 279);
            this.dataGridViewTime.TabIndex = 0;
            this.dataGridViewTime.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewTime_CellBeginEdit);
            this.dataGridViewTime.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewTime_MouseDown);
            this.dataGridViewTime.Leave += new System.EventHandler(this.leave_dataGridTime);
            this.dataGridViewTime.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewTime_RowsAdded);
            this.dataGridViewTime.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTime_CellEndEdit);
            this.dataGridViewTime.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.checkRowLimit);
            this.dataGridViewTime.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTime_CellContentClick);
            // 
            // column_SchNo1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.column_SchNo1.DefaultCellStyle = dataGridViewCellStyle1;
            this.column_SchNo1.HeaderText = "";
            this.column_SchNo1.Name = "column_SchNo1";
            this.column_SchNo1.ReadOnly = true;
            this.column_SchNo1.Width = 30;
            // 
            // column_SchStatus1
            // 
            this.column_SchStatus1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchStatus1.HeaderText = "";
            this.column_SchStatus1.Name = "column_SchStatus1";
            this.column_SchStatus1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchStatus1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchStatus1.Width = 80;
            // 
            // column_SchRelay1
            // 
            this.column_SchRelay1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchRelay1.HeaderText = "";
            this.column_SchRelay1.Name = "column_SchRelay1";
            this.column_SchRelay1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchRelay1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // column_SchTime1
            // 
            dataGridViewCellStyle2.Format = "";
            this.column_SchTime1.DefaultCellStyle = dataGridViewCellStyle2;
            this.column_SchTime1.HeaderText = "";
            this.column_SchTime1.Name = "column_SchTime1";
            this.column_SchTime1.Width = 75;
            // 
            // column_SchDayM1
            // 
            this.column_SchDayM1.HeaderText = "";
            this.column_SchDayM1.Name = "column_SchDayM1";
            this.column_SchDayM1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayM1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayM1.Width = 30;
            // 
            // column_SchDayT1
            // 
            this.column_SchDayT1.HeaderText = "";
            this.column_SchDayT1.Name = "column_SchDayT1";
            this.column_SchDayT1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayT1.Width = 30;
            // 
            // column_SchDayW1
            // 
            this.column_SchDayW1.HeaderText = "";
            this.column_SchDayW1.Name = "column_SchDayW1";
            this.column_SchDayW1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayW1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayW1.Width = 30;
            // 
            // column_SchDayTh1
            // 
            this.column_SchDayTh1.HeaderText = "";
            this.column_SchDayTh1.Name = "column_SchDayTh1";
            this.column_SchDayTh1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayTh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayTh1.Width = 30;
            // 
            // column_SchDayF1
            // 
            this.column_SchDayF1.HeaderText = "";
            this.column_SchDayF1.Name = "column_SchDayF1";
            this.column_SchDayF1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayF1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayF1.Width = 30;
            // 
            // column_SchDayST1
            // 
            this.column_SchDayST1.HeaderText = "";
            this.column_SchDayST1.Name = "column_SchDayST1";
            this.column_SchDayST1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayST1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayST1.Width = 30;
            // 
            // column_SchDaySN1
            // 
            this.column_SchDaySN1.HeaderText = "";
            this.column_SchDaySN1.Name = "column_SchDaySN1";
            this.column_SchDaySN1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDaySN1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDaySN1.Width = 30;
            // 
            // column_SchNote1
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            this.column_SchNote1.DefaultCellStyle = dataGridViewCellStyle3;
            this.column_SchNote1.HeaderText = "";
            this.column_SchNote1.Name = "column_SchNote1";
            this.column_SchNote1.ReadOnly = true;
            this.column_SchNote1.Width = 150;
            // 
            // timeContextMenuStrip1
            // 
            this.timeContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIdataGridViewDeleteTime});
            this.timeContextMenuStrip1.Name = "timeContextMenuStrip1";
            this.timeContextMenuStrip1.Size = new System.Drawing.Size(87, 26);
            this.timeContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.timeContextMenuStrip1Opening);
            // 
            // TSMIdataGridViewDeleteTime
            // 
            this.TSMIdataGridViewDeleteTime.Name = "TSMIdataGridViewDeleteTime";
            this.TSMIdataGridViewDeleteTime.Size = new System.Drawing.Size(86, 22);
            this.TSMIdataGridViewDeleteTime.Text = "";
            this.TSMIdataGridViewDeleteTime.Click += new System.EventHandler(this.TSMIdataGridViewDeleteTime_Click);
            // 
            // groupBoxAstro
            // 
            this.groupBoxAstro.Controls.Add(this.dataGridViewAstro);
            this.groupBoxAstro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAstro.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAstro.Name = "groupBoxAstro";
            this.groupBoxAstro.Size = new System.Drawing.Size(815, 298);
            this.groupBoxAstro.TabIndex = 5;
            this.groupBoxAstro.TabStop = false;
            this.groupBoxAstro.Text = "";
            // 
            // dataGridViewAstro
            // 
            this.dataGridViewAstro.AllowUserToResizeColumns = false;
            this.dataGridViewAstro.AllowUserToResizeRows = false;
            this.dataGridViewAstro.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAstro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewAstro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewAstro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewAstro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_SchNo4,
            this.column_SchStatus4,
            this.column_SchRelay4,
            this.column_SchAstroMode4,
            this.column_SchAstroOffset4,
            this.column_SchDayM4,
            this.column_SchDayT4,
            this.column_SchDayW4,
            this.column_SchDayTh4,
            this.column_SchDayF4,
            this.column_SchDayST4,
            this.column_SchDaySN4,
            this.column_SchNote4});
            this.dataGridViewAstro.ContextMenuStrip = this.astroContextMenuStrip1;
            this.dataGridViewAstro.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridViewAstro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAstro.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewAstro.MultiSelect = false;
            this.dataGridViewAstro.Name = "dataGridViewAstro";
            this.dataGridViewAstro.RowHeadersVisible = false;
            this.dataGridViewAstro.Size = new System.Drawing.Size(809, 279);
            this.dataGridViewAstro.TabIndex = 0;
            this.dataGridViewAstro.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewAstro_CellBeginEdit);
            this.dataGridViewAstro.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewAstro_MouseDown);
            this.dataGridViewAstro.Leave += new System.EventHandler(this.leave_dataGridAstro);
            this.dataGridViewAstro.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewAstro_RowsAdded);
            this.dataGridViewAstro.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAstro_CellEndEdit);
            this.dataGridViewAstro.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.checkRowLimitAstro);
            this.dataGridViewAstro.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAstro_CellContentClick);
            // 
            // column_SchNo4
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.column_SchNo4.DefaultCellStyle = dataGridViewCellStyle4;
            this.column_SchNo4.HeaderText = "";
            this.column_SchNo4.Name = "column_SchNo4";
            this.column_SchNo4.ReadOnly = true;
            this.column_SchNo4.Width = 30;
            // 
            // column_SchStatus4
            // 
            this.column_SchStatus4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchStatus4.HeaderText = "";
            this.column_SchStatus4.Name = "column_SchStatus4";
            this.column_SchStatus4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchStatus4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchStatus4.Width = 80;
            // 
            // column_SchRelay4
            // 
            this.column_SchRelay4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchRelay4.HeaderText = "";
            this.column_SchRelay4.Name = "column_SchRelay4";
            this.column_SchRelay4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchRelay4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // column_SchAstroMode4
            // 
            this.column_SchAstroMode4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchAstroMode4.HeaderText = "";
            this.column_SchAstroMode4.Name = "column_SchAstroMode4";
            this.column_SchAstroMode4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchAstroMode4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // column_SchAstroOffset4
            // 
            this.column_SchAstroOffset4.HeaderText = "";
            this.column_SchAstroOffset4.Name = "column_SchAstroOffset4";
            // 
            // column_SchDayM4
            // 
            this.column_SchDayM4.HeaderText = "";
            this.column_SchDayM4.Name = "column_SchDayM4";
            this.column_SchDayM4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayM4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayM4.Width = 30;
            // 
            // column_SchDayT4
            // 
            this.column_SchDayT4.HeaderText = "";
            this.column_SchDayT4.Name = "column_SchDayT4";
            this.column_SchDayT4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayT4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayT4.Width = 30;
            // 
            // column_SchDayW4
            // 
            this.column_SchDayW4.HeaderText = "";
            this.column_SchDayW4.Name = "column_SchDayW4";
            this.column_SchDayW4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayW4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayW4.Width = 30;
            // 
            // column_SchDayTh4
            // 
            this.column_SchDayTh4.HeaderText = "";
            this.column_SchDayTh4.Name = "column_SchDayTh4";
            this.column_SchDayTh4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayTh4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayTh4.Width = 30;
            // 
            // column_SchDayF4
            // 
            this.column_SchDayF4.HeaderText = "";
            this.column_SchDayF4.Name = "column_SchDayF4";
            this.column_SchDayF4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayF4.Width = 30;
            // 
            // column_SchDayST4
            // 
            this.column_SchDayST4.HeaderText = "";
            this.column_SchDayST4.Name = "column_SchDayST4";
            this.column_SchDayST4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayST4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayST4.Width = 30;
            // 
            // column_SchDaySN4
            // 
            this.column_SchDaySN4.HeaderText = "";
            this.column_SchDaySN4.Name = "column_SchDaySN4";
            this.column_SchDaySN4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDaySN4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDaySN4.Width = 30;
            // 
            // column_SchNote4
            // 
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            this.column_SchNote4.DefaultCellStyle = dataGridViewCellStyle5;
            this.column_SchNote4.HeaderText = "";
            this.column_SchNote4.Name = "column_SchNote4";
            this.column_SchNote4.ReadOnly = true;
            this.column_SchNote4.Width = 150;
            // 
            // astroContextMenuStrip1
            // 
            this.astroContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIdataGridViewDeleteAstro});
            this.astroContextMenuStrip1.Name = "astroContextMenuStrip1";
            this.astroContextMenuStrip1.Size = new System.Drawing.Size(87, 26);
            this.astroContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.astroContextMenuStrip1Opening);
            // 
            // TSMIdataGridViewDeleteAstro
            // 
            this.TSMIdataGridViewDeleteAstro.Name = "TSMIdataGridViewDeleteAstro";
            this.TSMIdataGridViewDeleteAstro.Size = new System.Drawing.Size(86, 22);
            this.TSMIdataGridViewDeleteAstro.Text = "";
            this.TSMIdataGridViewDeleteAstro.Click += new System.EventHandler(this.TSMIdataGridViewDeleteAstro_Click);
            // 
            // groupBoxTemperatureBased
            // 
            this.groupBoxTemperatureBased.Controls.Add(this.dataGridViewTemp);
            this.groupBoxTemperatureBased.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTemperatureBased.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTemperatureBased.Name = "groupBoxTemperatureBased";
            this.groupBoxTemperatureBased.Size = new System.Drawing.Size(815, 298);
            this.groupBoxTemperatureBased.TabIndex = 0;
            this.groupBoxTemperatureBased.TabStop = false;
            this.groupBoxTemperatureBased.Text = "";
            // 
            // dataGridViewTemp
            // 
            this.dataGridViewTemp.AllowUserToResizeColumns = false;
            this.dataGridViewTemp.AllowUserToResizeRows = false;
            this.dataGridViewTemp.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewTemp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTemp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_SchNo7,
            this.column_SchStatus7,
            this.column_SchRelay7,
            this.column_SchTemperatureMode7,
            this.column_SchTemperatureOffset7,
            this.column_SchDayM7,
            this.column_SchDayT7,
            this.column_SchDayW7,
            this.column_SchDayTh7,
            this.column_SchDayF7,
            this.column_SchDayST7,
            this.column_SchDaySN7,
            this.column_SchNote7});
            this.dataGridViewTemp.ContextMenuStrip = this.tempContextMenuStrip1;
            this.dataGridViewTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTemp.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewTemp.MultiSelect = false;
            this.dataGridViewTemp.Name = "dataGridViewTemp";
            this.dataGridViewTemp.RowHeadersVisible = false;
            this.dataGridViewTemp.Size = new System.Drawing.Size(809, 279);
            this.dataGridViewTemp.TabIndex = 0;
            this.dataGridViewTemp.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewTemp_CellBeginEdit);
            this.dataGridViewTemp.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewTemp_MouseDown);
            this.dataGridViewTemp.Leave += new System.EventHandler(this.leave_dataGridTemp);
            this.dataGridViewTemp.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewTemp_RowsAdded);
            this.dataGridViewTemp.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTemp_CellEndEdit);
            this.dataGridViewTemp.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.checkRowLimitTemp);
            this.dataGridViewTemp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTemp_CellContentClick);
            // 
            // column_SchNo7
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.column_SchNo7.DefaultCellStyle = dataGridViewCellStyle6;
            this.column_SchNo7.HeaderText = "";
            this.column_SchNo7.Name = "column_SchNo7";
            this.column_SchNo7.ReadOnly = true;
            this.column_SchNo7.Width = 30;
            // 
            // column_SchStatus7
            // 
            this.column_SchStatus7.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchStatus7.HeaderText = "";
            this.column_SchStatus7.Name = "column_SchStatus7";
            this.column_SchStatus7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchStatus7.Width = 80;
            // 
            // column_SchRelay7
            // 
            this.column_SchRelay7.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchRelay7.HeaderText = "";
            this.column_SchRelay7.Name = "column_SchRelay7";
            this.column_SchRelay7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // column_SchTemperatureMode7
            // 
            this.column_SchTemperatureMode7.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.column_SchTemperatureMode7.HeaderText = "";
            this.column_SchTemperatureMode7.Name = "column_SchTemperatureMode7";
            this.column_SchTemperatureMode7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // column_SchTemperatureOffset7
            // 
            this.column_SchTemperatureOffset7.HeaderText = "";
            this.column_SchTemperatureOffset7.Name = "column_SchTemperatureOffset7";
            // 
            // column_SchDayM7
            // 
            this.column_SchDayM7.HeaderText = "";
            this.column_SchDayM7.Name = "column_SchDayM7";
            this.column_SchDayM7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayM7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayM7.Width = 30;
            // 
            // column_SchDayT7
            // 
            this.column_SchDayT7.HeaderText = "";
            this.column_SchDayT7.Name = "column_SchDayT7";
            this.column_SchDayT7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayT7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayT7.Width = 30;
            // 
            // column_SchDayW7
            // 
            this.column_SchDayW7.HeaderText = "";
            this.column_SchDayW7.Name = "column_SchDayW7";
            this.column_SchDayW7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayW7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayW7.Width = 30;
            // 
            // column_SchDayTh7
            // 
            this.column_SchDayTh7.HeaderText = "";
            this.column_SchDayTh7.Name = "column_SchDayTh7";
            this.column_SchDayTh7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayTh7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayTh7.Width = 30;
            // 
            // column_SchDayF7
            // 
            this.column_SchDayF7.HeaderText = "";
            this.column_SchDayF7.Name = "column_SchDayF7";
            this.column_SchDayF7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayF7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayF7.Width = 30;
            // 
            // column_SchDayST7
            // 
            this.column_SchDayST7.HeaderText = "";
            this.column_SchDayST7.Name = "column_SchDayST7";
            this.column_SchDayST7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDayST7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDayST7.Width = 30;
            // 
            // column_SchDaySN7
            // 
            this.column_SchDaySN7.HeaderText = "";
            this.column_SchDaySN7.Name = "column_SchDaySN7";
            this.column_SchDaySN7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_SchDaySN7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.column_SchDaySN7.Width = 30;
            // 
            // column_SchNote7
            // 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.column_SchNote7.DefaultCellStyle = dataGridViewCellStyle7;
            this.column_SchNote7.HeaderText = "";
            this.column_SchNote7.Name = "column_SchNote7";
            this.column_SchNote7.Width = 150;
            // 
            // tempContextMenuStrip1
            // 
            this.tempContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIdataGridViewDeleteTemp});
            this.tempContextMenuStrip1.Name = "tempContextMenuStrip1";
            this.tempContextMenuStrip1.Size = new System.Drawing.Size(87, 26);
            this.tempContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.tempContextMenuStrip1Opening);
            // 
            // TSMIdataGridViewDeleteTemp
            // 
            this.TSMIdataGridViewDeleteTemp.Name = "TSMIdataGridViewDeleteTemp";
            this.TSMIdataGridViewDeleteTemp.Size = new System.Drawing.Size(86, 22);
            this.TSMIdataGridViewDeleteTemp.Text = "";
            this.TSMIdataGridViewDeleteTemp.Click += new System.EventHandler(this.TSMIdataGridViewDeleteTemp_Click);
            // 
            // FormDeviceAstro01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 601);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceAstro01";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_closing);
            this.Resize += new System.EventHandler(this.forced_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            this.groupBoxReadSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTime)).EndInit();
            this.timeContextMenuStrip1.ResumeLayout(false);
            this.groupBoxAstro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAstro)).EndInit();
            this.astroContextMenuStrip1.ResumeLayout(false);
            this.groupBoxTemperatureBased.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).EndInit();
            this.tempContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
