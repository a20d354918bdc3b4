using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace TalreTro
{
	// SKELETON: to be replaced by the dialog (issue 5).
	public class frmCOMConfig : Form
	{
		public frmCOMConfig(ResourceManager mgr, CultureInfo cul, string parameters) { }
		public string Output() { return null; }
	}
}
