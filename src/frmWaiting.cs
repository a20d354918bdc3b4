using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace TalreTro
{
	// SKELETON: to be replaced by the dialog (issue 5).
	public class frmWaiting : Form
	{
		public frmWaiting(ResourceManager mgr, CultureInfo cul, int milliseconds) { }
	}
}
