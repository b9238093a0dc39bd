/*
 * Builds one DeviceAstro01 and opens FormDeviceAstro01 on it as an MDI child; the menus and every
 * settings dialog share that same object. The device sits in a static field, so the static
 * sendCommand hands its bytes and programs to TimerHardware.Receive. The constructor's order
 * matters: updateLanguage sets the menu texts that InitializeComponent creates, and it calls
 * formDevice.updateLanguage, so both must exist first.
 */
using System;
using System.Windows.Forms;

namespace Timer
{
	/// <summary>
	/// The main window: holds the program editor on the connected device as an MDI child and
	/// opens every settings screen on that device from its menu.
	/// </summary>
	public class MDIParent : Form
	{
		/// <summary>
		/// Static so that sendCommand can reach it; each new MDIParent replaces it, and before the
		/// first one it is null.
		/// </summary>
		private static DeviceAstro01 device;
		private FormDeviceAstro01 formDevice;
		private MenuStrip menuStrip;
		private ToolStripMenuItem menuProgram, menuDraw, menuWrite, menuExport, menuImport;
		private ToolStripMenuItem menuSettings, menuSummary, menuDevice, menuAstro, menuPrayer, menuPCSoftware;

		public MDIParent()
		{
			this.InitializeComponent();
			device = new DeviceAstro01();
			this.formDevice = new FormDeviceAstro01(device);
			this.formDevice.MdiParent = this;
			this.formDevice.Show();
			this.updateLanguage();
		}

		/// <summary>
		/// Both return MAX_PROGRAMS (24), so the editor's rows and the protocol's count always
		/// match, as getProtocolMode's 0 says.
		/// </summary>
		public static int getMaxProgramRows() { return DeviceAstro01.MAX_PROGRAMS; }
		public static int getProtocolProgramCount() { return DeviceAstro01.MAX_PROGRAMS; }

		/// <summary>
		/// 1 when the connection's protocol carries fewer programs than the device holds; the
		/// models here carry them all.
		/// </summary>
		public static int getProtocolMode() { return 0; }

		public static eDeviceCode getDeviceCode() { return TimerHardware.GetModel(); }

		/// <summary>
		/// "HH" is the 24-hour clock, for example 14:05:09; GetDate uses the current culture's
		/// short date.
		/// </summary>
		public static string GetHour() { return DateTime.Now.ToString("HH:mm:ss"); }
		public static string GetDate() { return DateTime.Now.ToShortDateString(); }

		/// <summary>
		/// Hands the command with the device's bytes and programs to the connected timer.
		/// </summary>
		public static void sendCommand(int command)
		{
			// The arrays go over as the device holds them, so dialog edits made before this call
			// are included.
			TimerHardware.Receive(command, device.GetFlags(), device.GetData(), device.getPrograms());
		}

		private void updateLanguage()
		{
			Language language = Language.Instance();
			this.menuProgram.Text = language.GetText("menuProgram");
			this.menuDraw.Text = language.GetText("menuDraw");
			this.menuWrite.Text = language.GetText("menuWrite");
			this.menuExport.Text = language.GetText("menuExport");
			this.menuImport.Text = language.GetText("menuImport");
			this.menuSettings.Text = language.GetText("menuSettings");
			this.menuSummary.Text = language.GetText("sumary_caption");
			this.menuDevice.Text = language.GetText(Strings.AS01CONFIG_TITLE);
			this.menuAstro.Text = language.GetText("titleFormAstro");
			this.menuPrayer.Text = language.GetText("menuPrayer");
			this.menuPCSoftware.Text = language.GetText("menuPCSoftware");
			this.formDevice.updateLanguage();
		}

		private void menuExport_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			// Two filter entries; the first, *.prg, is preselected, and the second shows every
			// file.
			dialog.Filter = "Program (*.prg)|*.prg|*.*|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK)
				this.formDevice.exportProgram(dialog.FileName);
		}

		private void menuImport_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Program (*.prg)|*.prg|*.*|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK)
				this.formDevice.importProgram(dialog.FileName);
		}

		/// <summary>
		/// The dialogs close by disposing themselves; under Mono that leaves their owner
		/// disabled, so it is enabled again here.
		/// </summary>
		private void showDialog(Form dialog)
		{
			dialog.ShowDialog(this);
			this.Enabled = true;
			this.formDevice.Enabled = true;
		}

		private void menuPCSoftware_Click(object sender, EventArgs e)
		{
			// ApplyLanguage must run before updateLanguage, or the menus keep the previous
			// language's texts.
			this.showDialog(new FormSettingsPCSoftware());
			Settings.ApplyLanguage();
			this.updateLanguage();
		}

		private void InitializeComponent()
		{
			this.menuStrip = new MenuStrip();
			this.menuProgram = new ToolStripMenuItem();
			this.menuDraw = new ToolStripMenuItem(null, null, delegate { this.formDevice.setProgram(); });
			this.menuWrite = new ToolStripMenuItem(null, null, delegate { this.formDevice.writeProgram(); });
			this.menuExport = new ToolStripMenuItem(null, null, this.menuExport_Click);
			this.menuImport = new ToolStripMenuItem(null, null, this.menuImport_Click);
			this.menuSettings = new ToolStripMenuItem();
			this.menuSummary = new ToolStripMenuItem(null, null, delegate { this.showDialog(new FormSummary(this.formDevice, device)); });
			this.menuDevice = new ToolStripMenuItem(null, null, delegate { this.showDialog(new FormDeviceSettings(device)); });
			this.menuAstro = new ToolStripMenuItem(null, null, delegate { this.showDialog(new FormAstroSettings(device)); });
			this.menuPrayer = new ToolStripMenuItem(null, null, delegate { this.showDialog(new FormENNamazSettings(device)); });
			this.menuPCSoftware = new ToolStripMenuItem(null, null, this.menuPCSoftware_Click);
			this.menuProgram.DropDownItems.AddRange(new ToolStripItem[] { this.menuDraw, this.menuWrite, this.menuExport, this.menuImport });
			this.menuSettings.DropDownItems.AddRange(new ToolStripItem[] { this.menuSummary, this.menuDevice, this.menuAstro, this.menuPrayer, this.menuPCSoftware });
			this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menuProgram, this.menuSettings });
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.IsMdiContainer = true;
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Name = "MDIParent";
			this.Text = "Timer";
			this.StartPosition = FormStartPosition.CenterScreen;
		}
	}
}
