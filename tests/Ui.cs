using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Timer.Tests
{
	/// <summary>
	/// Drives the forms as a user does: reads their private controls, calls their event
	/// handlers, clicks them, and answers the modal dialogs (message boxes, the PIN dialog) that open while an action runs:
	/// a timer on the UI thread hands each new one to answer, which must close it. Returns them.
	/// </summary>
	static class Ui
	{
		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public static void Call(object form, string name, params object[] args)
		{
			form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
		}

		/// <summary>
		/// Presses and releases a mouse button over a point of a control through the window
		/// messages that a real click sends.
		/// </summary>
		public static void Click(Control control, MouseButtons button, Point at)
		{
			int down = button == MouseButtons.Right ? 0x0204 : 0x0201;
			IntPtr where = (IntPtr)((at.Y << 16) | at.X);
			Call(control, "WndProc", Message.Create(control.Handle, down, (IntPtr)(button == MouseButtons.Right ? 2 : 1), where));
			Call(control, "WndProc", Message.Create(control.Handle, down + 1, IntPtr.Zero, where));
		}

		public static List<Form> Answer(Action action, Action<Form> answer)
		{
			List<Form> seen = new List<Form>();
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					// The newest first, so that dialogs opened over one another close in turn.
					Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !seen.Contains(f));
					if (form != null)
					{
						seen.Add(form);
						answer(form);
					}
				};
				timer.Start();
				action();
			}
			return seen;
		}

		/// <summary>
		/// Runs the action, closing every dialog it opens.
		/// </summary>
		public static List<Form> CloseDialogs(Action action)
		{
			return Answer(action, form => form.Close());
		}
	}
}
