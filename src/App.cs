using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
	public static class App
	{
		/// <summary>The forms that translate themselves add themselves here.</summary>
		public static List<Form> TranslateForms = new List<Form>();

		public static void Debug(string message, string category)
		{
			Console.WriteLine("[" + category + "] " + message);
		}
	}
}
