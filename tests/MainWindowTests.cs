using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void MainWindowShowsTheProgramEditorOnTheDevice()
		{
			using (MDIParent main = new MDIParent())
			{
				// Single fails unless the main window opens exactly one child, the editor.
				FormDeviceAstro01 editor = (FormDeviceAstro01)main.MdiChildren.Single();
				Assert.Single(editor.GetDevices());
				Assert.Equal(eDeviceCode.DES_ASTRO_CLOCK2, MDIParent.getDeviceCode());
			}
		}
	}
}
