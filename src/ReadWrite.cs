using System.Windows.Forms;

namespace IxsaLix
{
	/// <summary>
	/// Base of the single-value windows such as Algorithm: a heading, Read and Write buttons and a
	/// status box. The derived form wires the buttons and keeps dirtyData.
	/// </summary>
	public partial class ReadWrite : Form
	{
		/// <summary>
		/// Set by an edit that has not been written to the valve.
		/// </summary>
		protected bool dirtyData;

		public ReadWrite()
		{
			InitializeComponent();
		}
	}
}
