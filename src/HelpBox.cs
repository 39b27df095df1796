using System.Resources;
using System.Windows.Forms;

namespace IxsaLix
{
	/// <summary>
	/// Shows one help page: 1 outlet set points, 2 disinfection, 3 engineer panel, 4 disinfection
	/// configuration, 5 valve settings, 8 the program as a whole.
	/// </summary>
	public partial class HelpBox : Form
	{
		private ResourceManager LocRM = new System.Resources.ResourceManager("IxsaLix.WinFormStrings", typeof(HelpBox).Assembly);

		public HelpBox(int page)
		{
			InitializeComponent();

			txtHelp.Text = LocRM.GetString("strHelp" + page);
		}
	}
}
