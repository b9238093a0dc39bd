/*
 * Checks that the PIN dialog returns OK for a device with no code flag set. Once the flag and code
 * bytes are set, it must accept only the stored code. It also checks that a progress bar running
 * on its own thread ends whether it is closed before or after it shows.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
	public class ProgressAndPinTests
	{
		[Fact]
		public void PinPassesADeviceWithoutCodeAndAcceptsOnlyItsCode()
		{
			DeviceAstro01 device = new DeviceAstro01();
			Assert.Equal(DialogResult.OK, new FormPin(device).showDlg());

			// 300 is 0x012C: high byte 30, low byte 31.
			device.GetFlags()[2] |= 0x80;
			device.GetData()[30] = 0x01;
			device.GetData()[31] = 0x2C;
			using (FormPin pin = new FormPin(device))
			{
				Assert.True(pin.IsCodeAccepted("300"));
				Assert.False(pin.IsCodeAccepted("301"));
				Assert.False(pin.IsCodeAccepted("44"));
				// 44 is 0x2C, the low byte alone, and 11265 is 0x2C01, bytes 30 and 31 read in
				// swapped order, so both must fail.
				Assert.False(pin.IsCodeAccepted("11265"));
				Assert.False(pin.IsCodeAccepted(""));
			}
		}

		[Theory]
		[InlineData(0)]
		[InlineData(500)]
		public void ProgressBarEndsWhenClosedBeforeOrAfterItShows(int delay)
		{
			FormProgressBar bar = new FormProgressBar();
			Thread thread = new Thread(bar.showProgressBar);
			thread.Start();
			Thread.Sleep(delay);
			bar.closeProgressBar(true);
			Assert.True(thread.Join(5000));
		}
	}
}
