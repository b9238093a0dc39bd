using System;
using System.Windows.Forms;

namespace Timer
{
	/// <summary>
	/// A small "busy" window with a marquee bar, shown while the program editor works.
	/// </summary>
	public class FormProgressBar : Form
	{
		private System.Windows.Forms.ProgressBar progressBar;

		private readonly object sync = new object();

		private bool closing;

		public FormProgressBar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The entry of the thread that shows the bar. It pumps this thread's own messages until
		/// closeProgressBar is called, so the bar keeps moving while the UI thread is busy.
		/// </summary>
		public void showProgressBar()
		{
			// The thread must never keep the program alive, even if nobody closes the bar.
			System.Threading.Thread.CurrentThread.IsBackground = true;

			lock (sync)
			{
				if (closing)
				{
					return;
				}
			}

			Application.Run(this);
		}

		/// <summary>
		/// Ends the bar when close is true; called from the UI thread. It does not wait for the
		/// bar's thread.
		/// </summary>
		public void closeProgressBar(bool close)
		{
			lock (sync)
			{
				if (!close || closing)
				{
					return;
				}

				closing = true;

				// Without a handle the bar's thread has not shown it yet; OnShown sees the flag.
				// With one, the handle lives until this Close runs, as OnFormClosing refuses any
				// other close before the flag is set.
				if (IsHandleCreated)
				{
					BeginInvoke(new MethodInvoker(Close));
				}
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			lock (sync)
			{
				if (closing)
				{
					Close();
				}
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			lock (sync)
			{
				e.Cancel = !closing;
			}

			base.OnFormClosing(e);
		}

		private void InitializeComponent()
		{
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			//
			// progressBar
			//
			this.progressBar.Location = new System.Drawing.Point(12, 12);
			this.progressBar.MarqueeAnimationSpeed = 30;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(260, 20);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar.TabIndex = 0;
			//
			// FormProgressBar
			//
			this.ClientSize = new System.Drawing.Size(284, 44);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormProgressBar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
