/*
 * Builds a read-only, localized text summary of a device's programmed settings and lets the user
 * confirm it or go back. The constructor lays out the controls, swaps the designer captions for
 * localized ones, then fills the text box once from the device's flag and data bytes; nothing
 * refreshes the text afterwards. Each section tests bits of GetFlags()[2] or GetFlags()[3] and,
 * when they are set, reads values from GetData() at fixed indices, looking up labels through the
 * shared Language instance. The accept button hands control back to the owning FormDeviceAstro01
 * through setProgram before the form disposes itself; the back button only disposes it.
 */
#pragma warning disable 1591
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Timer
{
    /// <summary>
    /// Expects an owning FormDeviceAstro01 and the device whose settings it summarises; either may
    /// be null, and each null case narrows what the form shows or does.
    /// </summary>
    public class FormSummary : System.Windows.Forms.Form
    {

        #region ----- private -----
        /// <summary>
        /// Disposed in Dispose(bool) only when it is non-null and disposal is explicit.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button BtCancel;
        private System.Windows.Forms.Button buttonok;
        private System.Windows.Forms.TextBox textBoxview;
        private System.Windows.Forms.SplitContainer splitButton;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Owning form. When null, the closing section of the summary is left out and accepting
        /// only disposes this form.
        /// </summary>
        private FormDeviceAstro01 superior;
        /// <summary>
        /// Source of the flag and data bytes. When null, the text box stays empty.
        /// </summary>
        private DeviceAstro01 device;


        /// <summary>
        /// Releases the component container only on the explicit path (disposing true); the base
        /// Form call runs in both cases so its own handles are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 516x336 client area split horizontally. The upper panel (303 px) holds the
        /// multiline read-only text box with a 3 px splitter docked at its bottom. The fixed lower
        /// strip holds a nested split whose fixed right panel carries the two buttons. Layout is
        /// suspended while controls are added and resumed at the end, so the docked sizes are
        /// computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.textBoxview = new System.Windows.Forms.TextBox();
            this.splitButton = new System.Windows.Forms.SplitContainer();
            this.BtCancel = new System.Windows.Forms.Button();
            this.buttonok = new System.Windows.Forms.Button();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitButton.Panel2.SuspendLayout();
            this.splitButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitter1);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxview);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitButton);
            this.splitContainer2.Size = new System.Drawing.Size(516, 336);
            this.splitContainer2.SplitterDistance = 303;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 300);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(516, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // textBoxview
            // 
            this.textBoxview.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxview.Location = new System.Drawing.Point(0, 0);
            this.textBoxview.Multiline = true;
            this.textBoxview.Name = "textBoxview";
            this.textBoxview.ReadOnly = true;
            this.textBoxview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxview.Size = new System.Drawing.Size(516, 303);
            this.textBoxview.TabIndex = 0;
            // 
            // splitButton
            // 
            this.splitButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitButton.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitButton.IsSplitterFixed = true;
            this.splitButton.Location = new System.Drawing.Point(0, 0);
            this.splitButton.Name = "splitButton";
            // 
            // splitButton.Panel2
            // 
            this.splitButton.Panel2.Controls.Add(this.BtCancel);
            this.splitButton.Panel2.Controls.Add(this.buttonok);
            this.splitButton.Size = new System.Drawing.Size(516, 32);
            this.splitButton.SplitterDistance = 335;
            this.splitButton.TabIndex = 3;
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(90, 4);
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(75, 23);
            this.BtCancel.TabIndex = 2;
            this.BtCancel.Text = "Volver";
            this.BtCancel.UseVisualStyleBackColor = true;
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // buttonok
            // 
            this.buttonok.Location = new System.Drawing.Point(9, 4);
            this.buttonok.Name = "buttonok";
            this.buttonok.Size = new System.Drawing.Size(75, 23);
            this.buttonok.TabIndex = 1;
            this.buttonok.Text = "Reactivar    \r\n alarma";
            this.buttonok.UseVisualStyleBackColor = true;
            this.buttonok.Click += new System.EventHandler(this.Accept_Click);
            // 
            // FormSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 336);
            this.Controls.Add(this.splitContainer2);
            this.Name = "FormSummary";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSummary";
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitButton.Panel2.ResumeLayout(false);
            this.splitButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        #region ----- public -----
        /// <summary>
        /// Order matters: InitializeComponent creates the buttons and text box that LanguageChanged
        /// and BuildSummaryText write to, so calling either one earlier would hit null fields. Both
        /// fields are set before BuildSummaryText because it reads them.
        /// </summary>
        public FormSummary(FormDeviceAstro01 form, DeviceAstro01 device)
        {
            InitializeComponent();
            this.device = device;
            this.superior = form;
            // Replaces designer captions such as "Volver" with the current culture's strings.
            this.LanguageChanged();
            this.BuildSummaryText();
        }

        /// <summary>
        /// Reads the caption and both button texts from the shared Language resource manager for
        /// the current culture.
        /// </summary>
        private void LanguageChanged()
        {
            Language lg = Language.Instance();
            this.Text = lg.GetResourceManager().GetString("sumary_caption", lg.GetCulture());
            this.buttonok.Text = lg.GetResourceManager().GetString("sumary_accept", lg.GetCulture());
            this.BtCancel.Text = lg.GetResourceManager().GetString("sumary_cancel", lg.GetCulture());
        }

        /// <summary>
        /// Rebuilds the whole summary by clearing the text box and then appending one section after
        /// another. Each section has a heading line and a value, sections are separated by a blank
        /// line, and larger groups are separated by dashed rules. Every append reassigns Text, so
        /// the order of the statements below is the order the user reads. Any DateTime built from
        /// data bytes throws ArgumentOutOfRangeException when a byte is out of range, and that
        /// exception leaves the constructor.
        /// </summary>
        private void BuildSummaryText()
        {
            // line ends a row, line2 leaves an empty row, tab indents sub-headings by five spaces,
            // and td separates the label and value columns.
            string line = "\r\n";
            string line2 = "\r\n\r\n";
            string tab = "     ";
            string td = "\t";
            Language lg = Language.Instance();

            // Clearing first means the method always starts from an empty box.
            this.textBoxview.Text = "";

            // The owner section at the end also sits inside this test, so with a null device
            // nothing is shown even when an owner exists.
            if (this.device != null)
            {
                //PROGRAMACION---------------------------------------------------------
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_program", lg.GetCulture());
                // Each heading sits on its own line, with its value on the next.
                this.textBoxview.Text += line;
                #region prog1-------------------------------------------------------
                // The low two bits of flags[2] select the schedule mode, 0 to 3, so every value
                // has a case. Bits 0x04, 0x08/0x10, 0x20, 0x40 and 0x80 of the same byte are
                // decoded separately further down.
                int scheduleMode = this.device.GetFlags()[2] & 3;
                switch (scheduleMode)
                {
                    case 0:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                        break;
                    case 1:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_constant_time", lg.GetCulture());
                        break;
                    // Reads two groups of settings from data[1..10]. Indices 1, 2 and 3, plus the
                    // start hour and minute at 4 and 5, feed the recalculation block. Indices 6, 7
                    // and 8, plus 9 and 10, feed the repeat block. Both blocks print in the same
                    // layout.
                    case 2:
                        {
                            // DateTime.Now is read once, so both start times share the same date.
                            DateTime now = DateTime.Now;
                            int TimeOn = this.device.GetData()[1];
                            int Recurrencia = this.device.GetData()[2];
                            int DaysOfWeek = this.device.GetData()[3];

                            // Only the hour and minute are shown; today's date is used only to
                            // build a valid DateTime. An hour above 23 or a minute above 59
                            // throws.
                            DateTime recalcStart = new DateTime(now.Year, now.Month, now.Day, this.device.GetData()[4], this.device.GetData()[5], 0);

                            int DayFrequency = this.device.GetData()[6];
                            int Weekfrequency = this.device.GetData()[7];
                            int TypeofDay = this.device.GetData()[8];
                            DateTime repeatStart = new DateTime(now.Year, now.Month, now.Day, this.device.GetData()[9], this.device.GetData()[10], 0);

                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_recalculate", lg.GetCulture());
                            this.textBoxview.Text += line + tab;
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_every", lg.GetCulture());
                            this.textBoxview.Text += line;
                            // PeriodLabel turns the stored code into a label; a code outside 1..12
                            // appends an empty value.
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_minutes", lg.GetCulture()) + td + PeriodLabel(TimeOn) + td + line2 + td;
                            // A stored 5 prints the localized 24 label instead of a number. Any
                            // other value prints as the raw number, so 3 prints "3".
                            if (Recurrencia == 5)
                            {
                                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_hours", lg.GetCulture()) + td + lg.GetResourceManager().GetString("sm_24", lg.GetCulture()) + td + line2 + td;
                            }
                            else
                            {
                                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_hours", lg.GetCulture()) + td + Recurrencia + td + line2 + td;
                            }
                            // DayLabel covers codes 0..6; any other code leaves this value empty.
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_Days", lg.GetCulture()) + td + DayLabel(DaysOfWeek) + td + line2 + td;
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_starting", lg.GetCulture()) + td + recalcStart.ToString("HH:mm");
                            this.textBoxview.Text += line + tab;

                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_repcad", lg.GetCulture());
                            this.textBoxview.Text += line;
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_minutes", lg.GetCulture()) + td + PeriodLabel(DayFrequency) + td + line2 + td;
                            // Same rule as the first block: 5 shows the 24 label and other values
                            // print as numbers.
                            if (Weekfrequency == 5)
                            {
                                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_hours", lg.GetCulture()) + td + lg.GetResourceManager().GetString("sm_24", lg.GetCulture()) + td + line2 + td;
                            }
                            else
                            {
                                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_hours", lg.GetCulture()) + td + Weekfrequency + td + line2 + td;
                            }
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_Days", lg.GetCulture()) + td + DayLabel(TypeofDay) + td + line2 + td;
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_starting", lg.GetCulture()) + td + repeatStart.ToString("HH:mm");
                        }
                        break;
                    case 3:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_magic", lg.GetCulture());
                        break;
                }
                // Closes the schedule section with a blank line, whichever mode was printed.
                this.textBoxview.Text += line + line;
                #endregion

                //TIEMPO CONSTANTE----------------------------------------------------------------------------------
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_restime", lg.GetCulture());
                this.textBoxview.Text += line;
                #region tiempt-------------------------------------------------------
                // Bit 0x04 of flags[2] is masked, so only 0 and 4 can occur.
                int flagTime = this.device.GetFlags()[2] & 4;
                switch (flagTime)
                {
                    case 0:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                        break;
                    case 4:
                        // Day, month and two-digit year are read from data[11..13], and hour and
                        // minute from data[14..15]. The year byte is offset by 0x7d0 (2000).
                        // Out-of-range bytes make the constructor throw.
                        DateTime ctime = new DateTime(this.device.GetData()[13] + 0x7d0, this.device.GetData()[12], this.device.GetData()[11], this.device.GetData()[14], this.device.GetData()[15], 0);
                        // In a custom .NET format string, "/" is replaced by the current culture's
                        // date separator.
                        this.textBoxview.Text += (ctime.ToString("dd/MM/yyyy HH:mm"));
                        break;
                }
                this.textBoxview.Text += line + line;
                #endregion

                //VENTANA ACTIVA------------------------------------------------------
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_activewin", lg.GetCulture());
                this.textBoxview.Text += line;
                #region ventana
                // In flags[3], bits 0-1 are the active ID mode and bits 2-3 are the window mode.
                // The section is marked deactivated only when both are zero.
                int flagIDactivo = this.device.GetFlags()[3] & 3;
                int flagWindow = this.device.GetFlags()[3] & 0xc;
                if ((flagIDactivo == 0) && (flagWindow == 0))
                {
                    this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                }
                else
                {
                    // When at least one mode is set, both sub-headings print, and a mode that is
                    // zero prints deactivated under its own heading.
                    this.textBoxview.Text += line + tab;
                    this.textBoxview.Text += lg.GetResourceManager().GetString("sm_activeid", lg.GetCulture());
                    this.textBoxview.Text += line;
                    #region p1
                    // Value 2 has no case, so that heading is followed by nothing.
                    switch (flagIDactivo)
                    {
                        case 0:
                            this.textBoxview.Text += (lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture()));
                            break;

                        case 1:
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_magic", lg.GetCulture());
                            break;

                        case 3:
                            // The from and to dates are year, month and day at data[0x10..0x12]
                            // and data[0x13..0x15], with the year offset by 0x7d0; only the date
                            // part is kept.
                            DateTime activeIdFrom = new DateTime(this.device.GetData()[0x10] + 0x7d0, this.device.GetData()[0x11], this.device.GetData()[0x12]);
                            DateTime activeIdTo = new DateTime(this.device.GetData()[0x13] + 0x7d0, this.device.GetData()[0x14], this.device.GetData()[0x15]);
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_from", lg.GetCulture());
                            this.textBoxview.Text += " " + activeIdFrom.ToString("dd/MM/yyyy") + " - " + activeIdTo.ToString("dd/MM/yyyy") + ".";
                            break;
                    }
                    #endregion

                    this.textBoxview.Text += line + tab;
                    this.textBoxview.Text += lg.GetResourceManager().GetString("sm_window", lg.GetCulture());
                    this.textBoxview.Text += line;
                    #region p2
                    // flagWindow keeps bits 2-3 in place, so the cases test 0, 4 and 12; 8 has no
                    // case and prints nothing.
                    switch (flagWindow)
                    {
                        case 0:
                            this.textBoxview.Text += (lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture()));
                            break;

                        case 4:
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_magic", lg.GetCulture());
                            break;

                        case 12:
                            {
                                // Same year, month, day layout as the active ID dates, read from
                                // data[0x16..0x1b].
                                DateTime windowFrom = new DateTime(this.device.GetData()[0x16] + 0x7d0, this.device.GetData()[0x17], this.device.GetData()[0x18]);
                                DateTime windowTo = new DateTime(this.device.GetData()[0x19] + 0x7d0, this.device.GetData()[0x1a], this.device.GetData()[0x1b]);
                                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_from", lg.GetCulture());
                                this.textBoxview.Text += " " + windowFrom.ToString("dd/MM/yyyy") + " - " + windowTo.ToString("dd/MM/yyyy") + ".";
                                break;
                            }
                    }
                    #endregion
                }
                #endregion

                this.textBoxview.Text += line + line;
                //BUZZER----------------------------------------------
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_buzzer", lg.GetCulture());
                this.textBoxview.Text += line;
                #region flagbuzzer
                // Bit 0x80 of flags[2] alone decides the buzzer line: 0 prints deactivated and
                // 0x80 prints active.
                int flagbuzzer = this.device.GetFlags()[2] & 0x80;
                switch (flagbuzzer)
                {
                    case 0:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                        break;

                    case 0x80:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_active", lg.GetCulture());
                        break;
                }
                #endregion
                this.textBoxview.Text += line + line;

                //VANANCE----------------------------------------------------------------
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_advance", lg.GetCulture());
                this.textBoxview.Text += line;
                #region flagAdvance
                // Advance (0x20) and delay (0x40) in flags[2] are independent. Either or both
                // can print, and bit 0 and bit 4 of data[0x25] choose which label each one gets.
                int flagAdvance = this.device.GetFlags()[2] & 0x20;
                int flagLate = this.device.GetFlags()[2] & 0x40;
                if ((flagAdvance != 0) || (flagLate != 0))
                {
                    if (flagAdvance != 0)
                    {
                        this.textBoxview.Text += line + tab;
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_in_advance", lg.GetCulture());
                        this.textBoxview.Text += line;
                        int tmpx = this.device.GetData()[0x25] & 1;
                        if (tmpx != 0)
                        {
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_from", lg.GetCulture());
                        }
                        else
                        {
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_magic", lg.GetCulture());
                        }
                    }
                    if (flagLate != 0)
                    {
                        this.textBoxview.Text += line + tab;
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_delay", lg.GetCulture());
                        this.textBoxview.Text += line;
                        int tmpxx = this.device.GetData()[0x25] & 0x10;
                        if (tmpxx != 0)
                        {
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_from", lg.GetCulture());
                        }
                        else
                        {
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_magic", lg.GetCulture());
                        }
                    }

                }
                else
                {
                    // Reached only when both the advance bit and the delay bit are clear, so
                    // deactivated prints once instead of under two sub-headings.
                    this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                }
                #endregion
                this.textBoxview.Text += line + line;

                //CLEAR LOG EN RESET ANALOGO----------------------------------------------------
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_log_clear", lg.GetCulture());
                this.textBoxview.Text += line;
                #region flagClearLog
                // Bit 0x80 of flags[3]. When it is set, the raw number in data[41] is printed, so
                // 12 prints "12".
                int flagClearLog = this.device.GetFlags()[3] & 0x80;
                switch (flagClearLog)
                {
                    case 0:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                        break;

                    case 0x80:
                        int tmply = this.device.GetData()[41];
                        this.textBoxview.Text += tmply.ToString();
                        break;
                }
                #endregion

                //LOG HORARIO RESET ANALOGO -----------------------------------------------------
                this.textBoxview.Text += line + line;
                // A dashed rule separates the program settings above from the log and connection
                // parts below.
                this.textBoxview.Text += "--------------------";
                this.textBoxview.Text += line + line;
                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_log_hor", lg.GetCulture());
                this.textBoxview.Text += line;
                #region flagLogHor
                // flagLogHor keeps bits 3-4 of flags[2]. Only 0 and 8 print anything; 0x10 and
                // 0x18 leave the heading empty.
                int flagLogHor = this.device.GetFlags()[2] & 0x18;
                switch (flagLogHor)
                {
                    case 0:
                        this.textBoxview.Text += lg.GetResourceManager().GetString("sm_desactive", lg.GetCulture());
                        break;

                    case 8:
                        {
                            // The turn-off time is at data[33..34] and the turn-on time at
                            // data[35..36]. They are printed as plain numbers with no zero
                            // padding, so hour 7 and minute 5 show "7:5".
                            int TurnOffHour = this.device.GetData()[33];
                            int TurnOffMinute = this.device.GetData()[34];
                            int TurnOnHour = this.device.GetData()[35];
                            int TurnOnMinute = this.device.GetData()[36];

                            bool Tamper;
                            // Bit 0 of data[38] chooses the true/false text shown after the
                            // turn-off time; bit 4 (0x10) chooses the one shown after the turn-on
                            // time.
                            if ((this.device.GetData()[38] & 1) == 0)
                            {
                                Tamper = false;
                            }
                            else
                            {
                                Tamper = true;
                            }

                            bool MainPower;
                            if ((this.device.GetData()[38] & 0x10) == 0)
                            {
                                MainPower = false;
                            }
                            else
                            {
                                MainPower = true;
                            }

                            string turnOffFlagText = lg.GetResourceManager().GetString("sm_false", lg.GetCulture());
                            if (Tamper)
                            {
                                turnOffFlagText = lg.GetResourceManager().GetString("sm_true", lg.GetCulture());
                            }

                            string turnOnFlagText = lg.GetResourceManager().GetString("sm_false", lg.GetCulture());
                            if (MainPower)
                            {
                                turnOnFlagText = lg.GetResourceManager().GetString("sm_true", lg.GetCulture());
                            }

                            this.textBoxview.Text += line + tab;
                            this.textBoxview.Text += (lg.GetResourceManager().GetString("sm_turnoff", lg.GetCulture()));
                            this.textBoxview.Text += line;
                            this.textBoxview.Text += TurnOffHour + ":" + TurnOffMinute + "  " + turnOffFlagText;
                            this.textBoxview.Text += line + tab;
                            this.textBoxview.Text += lg.GetResourceManager().GetString("sm_turnon", lg.GetCulture());
                            this.textBoxview.Text += line;
                            this.textBoxview.Text += TurnOnHour + ":" + TurnOnMinute + "  " + turnOnFlagText;
                            // Bit 0x40 of flags[3] adds the change line. This check is only
                            // reached when flagLogHor is 8.
                            int flagVan = this.device.GetFlags()[3] & 64;
                            if (flagVan != 0)
                            {
                                // data[39] is read as a signed whole part, and data[40] as a
                                // signed amount that integer division by 6 turns into the tenths
                                // digit. Example: 2 and 18 give Distance 3 and ValueOutput (20 +
                                // 3) / 10 = 2.3, printed "> +2.3º". Values 2 and 5 give Distance
                                // 0, so only the whole part prints: "> +2º".
                                sbyte ValueDegree = (sbyte)this.device.GetData()[39];
                                sbyte Distance = (sbyte)((sbyte)this.device.GetData()[40] / 6);
                                float ValueOutput = ((float)(ValueDegree * 10) + Distance) / 10f;
                                this.textBoxview.Text += line + tab;
                                this.textBoxview.Text += lg.GetResourceManager().GetString("sm_change", lg.GetCulture());
                                this.textBoxview.Text += line;

                                if (Distance == 0)
                                {
                                    // The plus sign is added only for positive values; negative
                                    // values carry their own minus sign, and zero gets no sign.
                                    this.textBoxview.Text += "> " + (ValueOutput > 0f ? "+" : "") + ValueDegree + "º";
                                }
                                else
                                {
                                    this.textBoxview.Text += "> " + (ValueOutput > 0f ? "+" : "") + ValueOutput.ToString("0.0") + "º";
                                }
                            }
                            break;
                        }
                }
                #endregion

                // The connection section depends on the device code reported by MDIParent, not on
                // this device object; codes other than TimerIP and DeviceGSM skip it entirely.
                if (MDIParent.getDeviceCode() == eDeviceCode.TimerIP)
                {

                    textBoxview.Text += line + line;
                    textBoxview.Text += "--------------------";
                    textBoxview.Text += line + line;
                    textBoxview.Text += lg.GetText("connections");
                    textBoxview.Text += line;

                    #region ETHERNET

                    int Ethernet = this.device.GetFlags()[3] & 0x20;
                    switch (Ethernet)
                    {
                        case 0:
                            textBoxview.Text += lg.GetText("sm_desactive");
                            break;

                        case 32:
                            // data[43] and data[44] print as raw numbers after their localized
                            // labels and units.
                            int PortoHB = this.device.GetData()[43];
                            int PortodeTiempo = this.device.GetData()[44];

                            textBoxview.Text += line;
                            textBoxview.Text += tab + lg.GetText("Heartbeat") + " " + lg.GetText("Heartbeat_units") + ": " + PortoHB;
                            textBoxview.Text += line;
                            textBoxview.Text += tab + lg.GetText("Time_port") + " " + lg.GetText("Time_port_units") + ": " + PortodeTiempo;
                            break;
                    }

                    #endregion

                }
                if (MDIParent.getDeviceCode() == eDeviceCode.DeviceGSM)
                {
                    textBoxview.Text += line + line;
                    textBoxview.Text += "--------------------";
                    textBoxview.Text += line + line;
                    textBoxview.Text += lg.GetText("connections");
                    textBoxview.Text += line;

                    #region WeatherCom

                    // Same bit 0x20 of flags[3] as the Ethernet branch, but for this device code
                    // it gates the response-timeout block.
                    int WeatherCom = this.device.GetFlags()[3] & 0x20;
                    switch (WeatherCom)
                    {
                        case 0:
                            textBoxview.Text += lg.GetText("sm_desactive");
                            break;

                        case 32:
                            int ResponseTimeout = this.device.GetData()[42];
                            textBoxview.Text += line;
                            textBoxview.Text += tab + lg.GetText("Response_timeout");
                            textBoxview.Text += line;
                            // data[42] selects one of seven timeout labels, 0 to 6, and values
                            // above 6 print nothing after the heading. Only 6 also prints the two
                            // values from data[43] and data[44].
                            switch (ResponseTimeout)
                            {
                                case 0:
                                    textBoxview.Text += lg.GetText("timeout_5");
                                    break;
                                case 1:
                                    textBoxview.Text += lg.GetText("timeout_10");
                                    break;
                                case 2:
                                    textBoxview.Text += lg.GetText("timeout_15");
                                    break;
                                case 3:
                                    textBoxview.Text += lg.GetText("timeout_20");
                                    break;
                                case 4:
                                    textBoxview.Text += lg.GetText("timeout_25");
                                    break;
                                case 5:
                                    textBoxview.Text += lg.GetText("timeout_30");
                                    break;
                                case 6:
                                    textBoxview.Text += lg.GetText("timeout_other");
                                    int PortoHB = this.device.GetData()[43];
                                    int PortodeTiempo = this.device.GetData()[44];

                                    textBoxview.Text += line;
                                    textBoxview.Text += tab + lg.GetText("Heartbeat") + " " + lg.GetText("Heartbeat_units") + ": " + PortoHB;
                                    textBoxview.Text += line;
                                    textBoxview.Text += tab + lg.GetText("Time_port") + " " + lg.GetText("Time_port_units") + ": " + PortodeTiempo;
                                    break;
                            }
                            break;
                    }

                    #endregion

                }

                textBoxview.Text += line + line;

                //QUE HACE -----------------------------------------------------------------------------
                textBoxview.Text += "--------------------";
                textBoxview.Text += line + line;

                // The closing section needs the owner; without it, the summary ends after the
                // dashed rule.
                if (superior != null)
                {
                    // The owner's schedule checkbox decides between the start/stop lines and the
                    // updated/deactivated lines. It is read once here, so later changes to the
                    // checkbox do not update this text.
                    if (superior.checkBoxSchedulePlan.Checked)
                    {
                        textBoxview.Text += Language.Instance().GetResourceManager().GetString("sm_start", Language.Instance().GetCulture());
                        textBoxview.Text += line;
                        // Prints how many entries the owner's GetDevices() returns, as a number.
                        textBoxview.Text += superior.GetDevices().Count;
                        textBoxview.Text += line;
                        textBoxview.Text += Language.Instance().GetResourceManager().GetString("sm_stop", Language.Instance().GetCulture());
                        textBoxview.Text += line;
                        textBoxview.Text += MDIParent.GetHour();
                    }
                    else
                    {
                        textBoxview.Text += Language.Instance().GetResourceManager().GetString("sm_updated", Language.Instance().GetCulture());
                        textBoxview.Text += line;
                        textBoxview.Text += Language.Instance().GetResourceManager().GetString("sm_desactive", Language.Instance().GetCulture());
                    }

                    textBoxview.Text += line;
                    textBoxview.Text += Language.Instance().GetResourceManager().GetString("sm_which_date", Language.Instance().GetCulture());
                    textBoxview.Text += line;
                    textBoxview.Text += MDIParent.GetDate();
                }
            }
        }

        /// <summary>
        /// Disposes the form without calling setProgram on the owner.
        /// </summary>
        private void BtCancel_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Hides the form first so it is not on screen while the owner runs setProgram. The form
        /// is disposed whether or not it has an owner.
        /// </summary>
        private void Accept_Click(object sender, EventArgs e)
        {
            if (superior != null)
            {
                this.Visible = false;
                superior.setProgram();
            }
            base.Dispose();
        }

        /// <summary>
        /// Maps a stored code from 0 to 6 to the vert_all and vert_1..vert_6 labels for the current
        /// culture. Any other code returns an empty string, so the summary shows an empty value.
        /// </summary>
        private string DayLabel(int x)
        {
            string lbl = "";
            Language lg = Language.Instance();
            switch (x)
            {
                case 0:
                    lbl = lg.GetResourceManager().GetString("vert_all", lg.GetCulture());
                    break;
                case 1:
                    lbl = lg.GetResourceManager().GetString("vert_1", lg.GetCulture());
                    break;
                case 2:
                    lbl = lg.GetResourceManager().GetString("vert_2", lg.GetCulture());
                    break;
                case 3:
                    lbl = lg.GetResourceManager().GetString("vert_3", lg.GetCulture());
                    break;
                case 4:
                    lbl = lg.GetResourceManager().GetString("vert_4", lg.GetCulture());
                    break;
                case 5:
                    lbl = lg.GetResourceManager().GetString("vert_5", lg.GetCulture());
                    break;
                case 6:
                    lbl = lg.GetResourceManager().GetString("vert_6", lg.GetCulture());
                    break;
            }
            return lbl;
        }
        /// <summary>
        /// Maps codes 1 to 12 to horz_ labels in an uneven order. Codes 1..5 go to horz_8..horz_12
        /// counting up, while 6..12 go to horz_7..horz_1 counting down, so 9 gives horz_4. Any
        /// other code, including 0, returns an empty string.
        /// </summary>
        private string PeriodLabel(int x)
        {
            string lbl = "";
            Language lg = Language.Instance();
            switch (x)
            {
                case 6:
                    lbl = lg.GetResourceManager().GetString("horz_7", lg.GetCulture());
                    break;
                case 7:
                    lbl = lg.GetResourceManager().GetString("horz_6", lg.GetCulture());
                    break;
                case 8:
                    lbl = lg.GetResourceManager().GetString("horz_5", lg.GetCulture());
                    break;
                case 9:
                    lbl = lg.GetResourceManager().GetString("horz_4", lg.GetCulture());
                    break;
                case 10:
                    lbl = lg.GetResourceManager().GetString("horz_3", lg.GetCulture());
                    break;
                case 11:
                    lbl = lg.GetResourceManager().GetString("horz_2", lg.GetCulture());
                    break;
                case 12:
                    lbl = lg.GetResourceManager().GetString("horz_1", lg.GetCulture());
                    break;
                case 1:
                    lbl = lg.GetResourceManager().GetString("horz_8", lg.GetCulture());
                    break;
                case 2:
                    lbl = lg.GetResourceManager().GetString("horz_9", lg.GetCulture());
                    break;
                case 3:
                    lbl = lg.GetResourceManager().GetString("horz_10", lg.GetCulture());
                    break;
                case 4:
                    lbl = lg.GetResourceManager().GetString("horz_11", lg.GetCulture());
                    break;
                case 5:
                    lbl = lg.GetResourceManager().GetString("horz_12", lg.GetCulture());
                    break;
            }
            return lbl;
        }
        #endregion
    }
}
#pragma warning restore 1591
