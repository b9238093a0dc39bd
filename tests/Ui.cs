using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Timer.Tests
{
	/// <summary>
	/// Drives the forms as a user does: reads their private controls, calls their event
	/// handlers, and answers the modal dialogs (message boxes, the PIN dialog) that open while an action runs:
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

		public static List<Form> Answer(Action action, Action<Form> answer)
		{
			List<Form> seen = new List<Form>();
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					{
						if (form.Modal && !seen.Contains(form))
						{
							seen.Add(form);
							answer(form);
						}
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
