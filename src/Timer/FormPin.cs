using System;
using System.Windows.Forms;


namespace Timer
{
	/// <summary>
	/// Asks for the device code before a program is written to the device.
	/// </summary>
	public class FormPin : System.Windows.Forms.Form
	{
		private DeviceAstro01 device = null;

		private System.Windows.Forms.Label labelPin;
		private System.Windows.Forms.TextBox textBoxPin;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public FormPin( DeviceAstro01 _device )
		{
			device = _device;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Localitze();

			// Key events reach the form first even when the text box has focus, so ESC cancels
			// the dialog from anywhere.
			this.KeyPreview = true;
		}

		/// <summary>
		/// OK when the program may be written: at once when the device holds no code, otherwise
		/// only after the matching code is typed.
		/// </summary>
		public DialogResult showDlg()
		{
			// Flags byte 2 bit 0x80 says the device holds a code, as FormDeviceSettings sets it.
			if( (device.GetFlags()[2] & 0x80) == 0 )
				return DialogResult.OK;

			DialogResult result = ShowDialog();

			Dispose();

			return result;
		}

		/// <summary>
		/// True when the typed text is the number held in data bytes 30 (high) and 31 (low).
		/// </summary>
		internal bool IsCodeAccepted( string typed )
		{
			ushort code = (ushort)((device.GetData()[30] << 8) + device.GetData()[31]);

			ushort n;

			return ushort.TryParse(typed, out n) && n == code;
		}

		/// <summary>
		/// Sets the texts in the chosen language.
		/// </summary>
		private void Localitze()
		{
			Language lang = Language.Instance();

			this.Text =					lang.GetText("pinTitle");
			this.labelPin.Text =		lang.GetText("pinLabel");
			this.buttonOK.Text =		lang.GetText(Strings.OK);
			this.buttonCancel.Text =	lang.GetText(Strings.CANCEL);
		}

		/// <summary>
		/// onButtonOK.
		/// </summary>
		private void onButtonOK(object sender, System.EventArgs ea)
		{
			if( IsCodeAccepted(textBoxPin.Text) )
			{
				this.DialogResult = DialogResult.OK;
				return;
			}

			MessageBox.Show(
				Language.Instance().GetText("pinError"),
				Language.Instance().GetText("isError"),
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);

			// A wrong code refuses the write; the caller sends nothing.
			this.DialogResult = DialogResult.Abort;
		}//onButtonOK

		/// <summary>
		/// onButtonCancel.
		/// </summary>
		private void onButtonCancel(object sender, System.EventArgs ea)
		{
			this.DialogResult = DialogResult.Cancel;
		}//onButtonCancel

		/// <summary>
		/// onKeyPress.
		/// </summary>
		private void onKeyPress(object sender, KeyPressEventArgs ea)
		{
			// ESC
			if( ea.KeyChar == (char)27 )
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}//onKeyPress

		#region Windows Form Designer generated code
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			this.labelPin = new System.Windows.Forms.Label();
			this.textBoxPin = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelPin
			// 
			this.labelPin.AutoSize = true;
			this.labelPin.Location = new System.Drawing.Point(12, 15);
			this.labelPin.Name = "labelPin";
			this.labelPin.Size = new System.Drawing.Size(0, 13);
			this.labelPin.TabIndex = 0;
			// 
			// textBoxPin
			// 
			this.textBoxPin.Location = new System.Drawing.Point(121, 12);
			this.textBoxPin.MaxLength = 5;
			this.textBoxPin.Name = "textBoxPin";
			this.textBoxPin.PasswordChar = '*';
			this.textBoxPin.Size = new System.Drawing.Size(117, 20);
			this.textBoxPin.TabIndex = 1;
			this.textBoxPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(82, 45);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.onButtonOK);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(163, 45);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.onButtonCancel);
			// 
			// FormPin
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 80);
			this.Controls.Add(this.labelPin);
			this.Controls.Add(this.textBoxPin);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPin";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
