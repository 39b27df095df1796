using System;
using System.Windows.Forms;

namespace IxsaLix
{
	static class Program
	{
		/// <summary>
		/// Starts the main window for the engineer whose user ID is the first argument (0 when
		/// there is none), or the Algorithm window for the argument "algorithm".
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			if (args.Length > 0 && args[0] == "algorithm")
			{
				Application.Run(new Algorithm());
				return;
			}

			int user = 0;
			if (args.Length > 0)
			{
				user = Convert.ToInt32(args[0]);
			}
			Application.Run(new Recipe_Saturn(user, 0));
		}
	}
}
