// Placeholder until the PIN dialog lands from its branch.
using System.Windows.Forms;
namespace Timer
{
	public class FormPin : Form
	{
		private DeviceAstro01 device;
		public FormPin(DeviceAstro01 device) { this.device = device; }
		public DialogResult showDlg() { throw new System.NotImplementedException(); }
	}
}
