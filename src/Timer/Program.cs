/*
 * Loads the saved language and applies it before building the main window, so the menus start
 * translated.
 */
using System;
using System.Windows.Forms;

namespace Timer
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			SettingFile.Load();
			Settings.ApplyLanguage();
			Application.Run(new MDIParent());
		}
	}
}
