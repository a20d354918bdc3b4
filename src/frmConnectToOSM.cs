using System.Globalization;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TalreTro
{
	// SKELETON: to be replaced by the dialog (issue 5).
	public class frmConnectToOSM : Form
	{
		public frmConnectToOSM(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider rsa) { }
		public frmConnectToOSM(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider rsa, string address, string port, string analyserName, string password) { }
		public frmConnectToOSM(ResourceManager mgr, CultureInfo cul, RSACryptoServiceProvider rsa, OSMSettings settings, bool restart) { }
		public OSMSettings Output() { return null; }
	}
}
