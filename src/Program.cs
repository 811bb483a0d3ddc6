/*
 * Opens the settings dialog modally for a fresh default session at startup.
 */
using System;

namespace Obsalin
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			var session = new AppSession("default", "Default", new AppSettings());
			new FrmMlLoozapComSetting(session).ShowDialog();
		}
	}
}
