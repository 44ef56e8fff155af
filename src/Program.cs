using System;
using System.Windows.Forms;

namespace Interaktivni_hra_uzivatele
{
	static class Program
	{
		/// <summary>
		/// TimeSelectForm sets this: true after OK, false after Storno.
		/// </summary>
		static internal bool UserSelectedTime = false;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Five minutes until the dialog's OK replaces it.
		/// </summary>
		internal static TimeSpan DefaultTimeLimit = new TimeSpan(0,5,0);	
	}
}
