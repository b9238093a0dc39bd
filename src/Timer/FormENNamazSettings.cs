/*
 * Edits device settings through a dialog. The constructor reads bit 0x20 of flags byte 3 and data
 * bytes 42 to 44 from the DeviceAstro01, the user picks one of seven choices (the last with two
 * values from 14 to 20), and OK writes them back into the same arrays. Cancel and Escape dispose
 * the form without writing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Timer
{
	public class FormENNamazSettings : Form
	{
		private IContainer components = null;
		private SplitContainer splitContainerMain;
		private CheckBox checkBoxEnable;
		private SplitContainer splitContainerSettings;
		private Panel panelMethods;
		private Label labelFajr;
		private Label labelIsha;
		private Button buttonCancel;
		private Button buttonOk;
		private RadioButton radioButtonMethod0;
		private RadioButton radioButtonMethod4;
		private RadioButton radioButtonMethod3;
		private RadioButton radioButtonMethod2;
		private RadioButton radioButtonMethod1;
		private RadioButton radioButtonMethod5;
		private TextBox textBoxIsha;
		private TextBox textBoxFajr;
		private RadioButton radioButtonCustom;
		private NumericUpDown numericFajr;
		private NumericUpDown numericIsha;
		private GroupBox groupBoxSettings;
		private Label labelIshaUnit;
		private Label labelFajrUnit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private DeviceAstro01 _device;

		public FormENNamazSettings(DeviceAstro01 device)
		{
			InitializeComponent();
			_device = device;
			ApplyLanguage();
			this.KeyPreview = true;

			// Shows the device's state, so that OK keeps what the user does not change.
			checkBoxEnable.Checked = (_device.GetFlags()[3] & 0x20) != 0;
			// Array position equals the stored code, matching the 0 to 6 mapping in
			// buttonOk_Click, so both must change together.
			RadioButton[] methods = { radioButtonMethod0, radioButtonMethod1, radioButtonMethod2, radioButtonMethod3, radioButtonMethod4, radioButtonMethod5, radioButtonCustom };
			byte method = _device.GetData()[42];
			// A code of 7 or more checks nothing here, leaving the designer default, the first
			// button, selected.
			if (method < methods.Length)
			{
				methods[method].Checked = true;
			}
			if (radioButtonCustom.Checked)
			{
				// NumericUpDown accepts only 14 to 20, so a stored byte outside that range makes
				// this setter throw ArgumentOutOfRangeException.
				numericFajr.Value = _device.GetData()[43];
				numericIsha.Value = _device.GetData()[44];
			}
		}

		private void InitializeComponent()
		{
			this.splitContainerMain = new SplitContainer();
			this.groupBoxSettings = new GroupBox();
			this.splitContainerSettings = new SplitContainer();
			this.checkBoxEnable = new CheckBox();
			this.panelMethods = new Panel();
			this.labelIshaUnit = new Label();
			this.labelFajrUnit = new Label();
			this.radioButtonCustom = new RadioButton();
			this.numericFajr = new NumericUpDown();
			this.numericIsha = new NumericUpDown();
			this.textBoxIsha = new TextBox();
			this.textBoxFajr = new TextBox();
			this.radioButtonMethod5 = new RadioButton();
			this.radioButtonMethod4 = new RadioButton();
			this.radioButtonMethod3 = new RadioButton();
			this.radioButtonMethod2 = new RadioButton();
			this.radioButtonMethod1 = new RadioButton();
			this.radioButtonMethod0 = new RadioButton();
			this.labelFajr = new Label();
			this.labelIsha = new Label();
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			this.groupBoxSettings.SuspendLayout();
			this.splitContainerSettings.Panel1.SuspendLayout();
			this.splitContainerSettings.Panel2.SuspendLayout();
			this.splitContainerSettings.SuspendLayout();
			this.panelMethods.SuspendLayout();
			((ISupportInitialize)(this.numericFajr)).BeginInit();
			((ISupportInitialize)(this.numericIsha)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.Dock = DockStyle.Fill;
			this.splitContainerMain.FixedPanel = FixedPanel.Panel2;
			this.splitContainerMain.IsSplitterFixed = true;
			this.splitContainerMain.Location = new Point(0, 0);
			this.splitContainerMain.Name = "splitContainerMain";
			this.splitContainerMain.Orientation = Orientation.Horizontal;
			this.splitContainerMain.Panel1.Controls.Add(this.groupBoxSettings);
			this.splitContainerMain.Panel2.Controls.Add(this.buttonCancel);
			this.splitContainerMain.Panel2.Controls.Add(this.buttonOk);
			this.splitContainerMain.Size = new Size(272, 296);
			this.splitContainerMain.SplitterDistance = 265;
			this.splitContainerMain.SplitterWidth = 1;
			this.splitContainerMain.TabIndex = 2;
			// 
			// groupBoxSettings
			// 
			this.groupBoxSettings.Controls.Add(this.splitContainerSettings);
			this.groupBoxSettings.Dock = DockStyle.Fill;
			this.groupBoxSettings.Location = new Point(0, 0);
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.Size = new Size(272, 265);
			this.groupBoxSettings.TabIndex = 5;
			this.groupBoxSettings.TabStop = false;
			// 
			// splitContainerSettings
			// 
			this.splitContainerSettings.Dock = DockStyle.Fill;
			this.splitContainerSettings.FixedPanel = FixedPanel.Panel1;
			this.splitContainerSettings.IsSplitterFixed = true;
			this.splitContainerSettings.Location = new Point(3, 16);
			this.splitContainerSettings.Name = "splitContainerSettings";
			this.splitContainerSettings.Orientation = Orientation.Horizontal;
			this.splitContainerSettings.Panel1.Controls.Add(this.checkBoxEnable);
			this.splitContainerSettings.Panel2.Controls.Add(this.panelMethods);
			this.splitContainerSettings.Size = new Size(266, 246);
			this.splitContainerSettings.SplitterDistance = 25;
			this.splitContainerSettings.SplitterWidth = 1;
			this.splitContainerSettings.TabIndex = 4;
			// 
			// checkBoxEnable
			// 
			this.checkBoxEnable.AutoSize = true;
			this.checkBoxEnable.Location = new Point(3, 3);
			this.checkBoxEnable.Name = "checkBoxEnable";
			this.checkBoxEnable.Size = new Size(61, 17);
			this.checkBoxEnable.TabIndex = 0;
			this.checkBoxEnable.Text = "";
			this.checkBoxEnable.UseVisualStyleBackColor = true;
			this.checkBoxEnable.CheckedChanged += new EventHandler(this.checkBoxEnable_CheckedChanged);
			// 
			// panelMethods
			// 
			this.panelMethods.Controls.Add(this.labelIshaUnit);
			this.panelMethods.Controls.Add(this.labelFajrUnit);
			this.panelMethods.Controls.Add(this.radioButtonCustom);
			this.panelMethods.Controls.Add(this.numericFajr);
			this.panelMethods.Controls.Add(this.numericIsha);
			this.panelMethods.Controls.Add(this.textBoxIsha);
			this.panelMethods.Controls.Add(this.textBoxFajr);
			this.panelMethods.Controls.Add(this.radioButtonMethod5);
			this.panelMethods.Controls.Add(this.radioButtonMethod4);
			this.panelMethods.Controls.Add(this.radioButtonMethod3);
			this.panelMethods.Controls.Add(this.radioButtonMethod2);
			this.panelMethods.Controls.Add(this.radioButtonMethod1);
			this.panelMethods.Controls.Add(this.radioButtonMethod0);
			this.panelMethods.Controls.Add(this.labelFajr);
			this.panelMethods.Controls.Add(this.labelIsha);
			this.panelMethods.Dock = DockStyle.Fill;
			this.panelMethods.Enabled = false;
			this.panelMethods.Location = new Point(0, 0);
			this.panelMethods.Name = "panelMethods";
			this.panelMethods.Size = new Size(266, 220);
			this.panelMethods.TabIndex = 4;
			// 
			// labelIshaUnit
			// 
			this.labelIshaUnit.AutoSize = true;
			this.labelIshaUnit.Location = new Point(185, 196);
			this.labelIshaUnit.Name = "labelIshaUnit";
			this.labelIshaUnit.Size = new Size(11, 13);
			this.labelIshaUnit.TabIndex = 16;
			this.labelIshaUnit.Text = "";
			// 
			// labelFajrUnit
			// 
			this.labelFajrUnit.AutoSize = true;
			this.labelFajrUnit.Location = new Point(185, 169);
			this.labelFajrUnit.Name = "labelFajrUnit";
			this.labelFajrUnit.Size = new Size(11, 13);
			this.labelFajrUnit.TabIndex = 15;
			this.labelFajrUnit.Text = "";
			// 
			// radioButtonCustom
			// 
			this.radioButtonCustom.AutoSize = true;
			this.radioButtonCustom.Location = new Point(10, 136);
			this.radioButtonCustom.Name = "radioButtonCustom";
			this.radioButtonCustom.Size = new Size(60, 17);
			this.radioButtonCustom.TabIndex = 14;
			this.radioButtonCustom.TabStop = true;
			this.radioButtonCustom.Text = "";
			this.radioButtonCustom.UseVisualStyleBackColor = true;
			this.radioButtonCustom.CheckedChanged += new EventHandler(this.radioButtonCustom_CheckedChanged);
			// 
			// numericFajr
			// 
			this.numericFajr.Location = new Point(109, 168);
			this.numericFajr.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.numericFajr.Minimum = new decimal(new int[] { 14, 0, 0, 0 });
			this.numericFajr.Name = "numericFajr";
			this.numericFajr.Size = new Size(73, 20);
			this.numericFajr.TabIndex = 12;
			this.numericFajr.Value = new decimal(new int[] { 18, 0, 0, 0 });
			this.numericFajr.Visible = false;
			// 
			// numericIsha
			// 
			this.numericIsha.Location = new Point(109, 195);
			this.numericIsha.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.numericIsha.Minimum = new decimal(new int[] { 14, 0, 0, 0 });
			this.numericIsha.Name = "numericIsha";
			this.numericIsha.Size = new Size(73, 20);
			this.numericIsha.TabIndex = 13;
			this.numericIsha.Value = new decimal(new int[] { 17, 0, 0, 0 });
			this.numericIsha.Visible = false;
			// 
			// textBoxIsha
			// 
			this.textBoxIsha.Enabled = false;
			this.textBoxIsha.Location = new Point(108, 194);
			this.textBoxIsha.Name = "textBoxIsha";
			this.textBoxIsha.Size = new Size(73, 20);
			this.textBoxIsha.TabIndex = 11;
			this.textBoxIsha.Text = "";
			this.textBoxIsha.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxFajr
			// 
			this.textBoxFajr.Enabled = false;
			this.textBoxFajr.Location = new Point(108, 169);
			this.textBoxFajr.Name = "textBoxFajr";
			this.textBoxFajr.Size = new Size(73, 20);
			this.textBoxFajr.TabIndex = 10;
			this.textBoxFajr.Text = "";
			this.textBoxFajr.TextAlign = HorizontalAlignment.Right;
			// 
			// radioButtonMethod5
			// 
			this.radioButtonMethod5.AutoSize = true;
			this.radioButtonMethod5.Location = new Point(10, 116);
			this.radioButtonMethod5.Name = "radioButtonMethod5";
			this.radioButtonMethod5.Size = new Size(123, 17);
			this.radioButtonMethod5.TabIndex = 9;
			this.radioButtonMethod5.Text = "";
			this.radioButtonMethod5.UseVisualStyleBackColor = true;
			this.radioButtonMethod5.CheckedChanged += new EventHandler(this.radioButtonMethod5_CheckedChanged);
			// 
			// radioButtonMethod4
			// 
			this.radioButtonMethod4.AutoSize = true;
			this.radioButtonMethod4.Location = new Point(10, 96);
			this.radioButtonMethod4.Name = "radioButtonMethod4";
			this.radioButtonMethod4.Size = new Size(192, 17);
			this.radioButtonMethod4.TabIndex = 8;
			this.radioButtonMethod4.Text = "";
			this.radioButtonMethod4.UseVisualStyleBackColor = true;
			this.radioButtonMethod4.CheckedChanged += new EventHandler(this.radioButtonMethod4_CheckedChanged);
			// 
			// radioButtonMethod3
			// 
			this.radioButtonMethod3.AutoSize = true;
			this.radioButtonMethod3.Location = new Point(10, 76);
			this.radioButtonMethod3.Name = "radioButtonMethod3";
			this.radioButtonMethod3.Size = new Size(243, 17);
			this.radioButtonMethod3.TabIndex = 7;
			this.radioButtonMethod3.Text = "";
			this.radioButtonMethod3.UseVisualStyleBackColor = true;
			this.radioButtonMethod3.CheckedChanged += new EventHandler(this.radioButtonMethod3_CheckedChanged);
			// 
			// radioButtonMethod2
			// 
			this.radioButtonMethod2.AutoSize = true;
			this.radioButtonMethod2.Location = new Point(10, 56);
			this.radioButtonMethod2.Name = "radioButtonMethod2";
			this.radioButtonMethod2.Size = new Size(164, 17);
			this.radioButtonMethod2.TabIndex = 6;
			this.radioButtonMethod2.Text = "";
			this.radioButtonMethod2.UseVisualStyleBackColor = true;
			this.radioButtonMethod2.CheckedChanged += new EventHandler(this.radioButtonMethod2_CheckedChanged);
			// 
			// radioButtonMethod1
			// 
			this.radioButtonMethod1.AutoSize = true;
			this.radioButtonMethod1.Location = new Point(10, 36);
			this.radioButtonMethod1.Name = "radioButtonMethod1";
			this.radioButtonMethod1.Size = new Size(211, 17);
			this.radioButtonMethod1.TabIndex = 5;
			this.radioButtonMethod1.Text = "";
			this.radioButtonMethod1.UseVisualStyleBackColor = true;
			this.radioButtonMethod1.CheckedChanged += new EventHandler(this.radioButtonMethod1_CheckedChanged);
			// 
			// radioButtonMethod0
			// 
			this.radioButtonMethod0.AutoSize = true;
			this.radioButtonMethod0.Checked = true;
			this.radioButtonMethod0.Location = new Point(10, 16);
			this.radioButtonMethod0.Name = "radioButtonMethod0";
			this.radioButtonMethod0.Size = new Size(162, 17);
			this.radioButtonMethod0.TabIndex = 4;
			this.radioButtonMethod0.TabStop = true;
			this.radioButtonMethod0.Text = "";
			this.radioButtonMethod0.UseVisualStyleBackColor = true;
			this.radioButtonMethod0.CheckedChanged += new EventHandler(this.radioButtonMethod0_CheckedChanged);
			// 
			// labelFajr
			// 
			this.labelFajr.AutoSize = true;
			this.labelFajr.Enabled = false;
			this.labelFajr.Location = new Point(31, 170);
			this.labelFajr.Name = "labelFajr";
			this.labelFajr.Size = new Size(65, 13);
			this.labelFajr.TabIndex = 0;
			this.labelFajr.Text = "";
			// 
			// labelIsha
			// 
			this.labelIsha.AutoSize = true;
			this.labelIsha.Enabled = false;
			this.labelIsha.Location = new Point(31, 195);
			this.labelIsha.Name = "labelIsha";
			this.labelIsha.Size = new Size(60, 13);
			this.labelIsha.TabIndex = 1;
			this.labelIsha.Text = "";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new Point(192, 2);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new Point(111, 2);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			// 
			// FormENNamazSettings
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(272, 296);
			this.Controls.Add(this.splitContainerMain);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormENNamazSettings";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.KeyPress += new KeyPressEventHandler(this.FormENNamazSettings_KeyPress);
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel2.ResumeLayout(false);
			this.splitContainerMain.ResumeLayout(false);
			this.groupBoxSettings.ResumeLayout(false);
			this.splitContainerSettings.Panel1.ResumeLayout(false);
			this.splitContainerSettings.Panel1.PerformLayout();
			this.splitContainerSettings.Panel2.ResumeLayout(false);
			this.splitContainerSettings.ResumeLayout(false);
			this.panelMethods.ResumeLayout(false);
			this.panelMethods.PerformLayout();
			((ISupportInitialize)(this.numericFajr)).EndInit();
			((ISupportInitialize)(this.numericIsha)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The designer starts the panel disabled; setting the checkbox in the constructor raises
		/// this handler and enables it when the flag bit is set.
		/// </summary>
		private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxEnable.Checked)
			{
				panelMethods.Enabled = true;
			}
			else
			{
				panelMethods.Enabled = false;
			}
		}

		private void radioButtonMethod0_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFajr.Text = "";
			textBoxIsha.Text = "";
		}

		private void radioButtonMethod1_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFajr.Text = "";
			textBoxIsha.Text = "";
		}

		private void radioButtonMethod2_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFajr.Text = "";
			textBoxIsha.Text = "";
		}

		private void radioButtonMethod3_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFajr.Text = "";
			textBoxIsha.Text = "";
		}

		private void radioButtonMethod4_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFajr.Text = "";
			textBoxIsha.Text = "";
		}

		private void radioButtonMethod5_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFajr.Text = "";
			textBoxIsha.Text = "";
		}

		/// <summary>
		/// Checking the custom button in the constructor raises this, so the numeric boxes become
		/// visible before their values are loaded.
		/// </summary>
		private void radioButtonCustom_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonCustom.Checked)
			{
				numericFajr.Visible = true;
				numericIsha.Visible = true;
			}
			else
			{
				numericFajr.Visible = false;
				numericIsha.Visible = false;
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// OR with 0x20 sets only bit 5, so flags 0x05 become 0x25. When unchecked, the AND
			// with 0xDF clears just that bit (0x25 back to 0x05), and bytes 42 to 44 keep their
			// old values.
			if (checkBoxEnable.Checked)
			{
				_device.GetFlags()[3] = (byte)(_device.GetFlags()[3] | 0x20);

				// Stays 0 if no button is checked; bytes 43 and 44 are written only for the custom
				// choice, and other choices leave them as they were.
				byte method = 0;
				if (radioButtonMethod0.Checked)
				{
					method = 0;
				}
				else if (radioButtonMethod1.Checked)
				{
					method = 1;
				}
				else if (radioButtonMethod2.Checked)
				{
					method = 2;
				}
				else if (radioButtonMethod3.Checked)
				{
					method = 3;
				}
				else if (radioButtonMethod4.Checked)
				{
					method = 4;
				}
				else if (radioButtonMethod5.Checked)
				{
					method = 5;
				}
				else if (radioButtonCustom.Checked)
				{
					method = 6;
					_device.GetData()[43] = (byte)numericFajr.Value;
					_device.GetData()[44] = (byte)numericIsha.Value;
				}
				_device.GetData()[42] = method;
			}
			else
			{
				_device.GetFlags()[3] = (byte)(_device.GetFlags()[3] & 0xDF);
			}

			// Closes the form without setting DialogResult, like Cancel and Escape.
			base.Dispose();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.Dispose();
		}

		/// <summary>
		/// Each caption comes from the shared Language instance, so the culture must be set before
		/// the form is built.
		/// </summary>
		private void ApplyLanguage()
		{
			this.Text = Language.Instance().GetText("");
			checkBoxEnable.Text = Language.Instance().GetText("");
			radioButtonMethod0.Text = Language.Instance().GetText("");
			radioButtonMethod1.Text = Language.Instance().GetText("");
			radioButtonMethod2.Text = Language.Instance().GetText("");
			radioButtonMethod3.Text = Language.Instance().GetText("");
			radioButtonMethod4.Text = Language.Instance().GetText("");
			radioButtonMethod5.Text = Language.Instance().GetText("");
			radioButtonCustom.Text = Language.Instance().GetText("");
			labelFajr.Text = Language.Instance().GetText("") + "" + Language.Instance().GetText("") + "";
			labelIsha.Text = Language.Instance().GetText("") + "" + Language.Instance().GetText("") + "";
			buttonOk.Text = Language.Instance().GetText("");
			buttonCancel.Text = Language.Instance().GetText("");
		}

		private void FormENNamazSettings_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 27 is Escape; KeyPreview, set in the constructor, lets the form see it
			// before the focused control.
			if (e.KeyChar == (char)27)
			{
				base.Dispose();
			}
		}
	}
}
