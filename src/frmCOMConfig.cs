/*
 * Edits a dash-separated string of five serial fields, and each field maps to one dropdown by
 * position. An item's index in a dropdown matches its index in the matching code array. That is
 * why parity and flow control can show localized text yet still return "N", "E" or "H". Output
 * rebuilds the string from the selected indexes. A value not in the array is appended as an extra
 * item and returned as its own text.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace TalreTro
{
	/// <summary>
	/// Edits serial-port parameters written "baud-size-parity-stop-flow", e.g. "115200-8-N-1-N",
	/// and gives them back in the same form. A value the lists do not hold is added to its list, so
	/// it comes back unchanged unless the user picks another.
	/// </summary>
	public partial class frmCOMConfig : Form
	{
		private static readonly string[] baudCodes = { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
		private static readonly string[] databitsCodes = { "5", "6", "7", "8" };
		private static readonly string[] parityCodes = { "N", "E", "O" };
		private static readonly string[] stopbitsCodes = { "1", "2" };
		private static readonly string[] flowControlCodes = { "N", "H", "S" };

		public frmCOMConfig(ResourceManager mgr, CultureInfo cul, string parameters)
		{
			InitializeComponent();

			this.Text = mgr.GetString("COMParameters", cul);
			lblBaud.Text = mgr.GetString("COMParametersBaud", cul);
			lblDatabits.Text = mgr.GetString("COMParametersDatabits", cul);
			lblParity.Text = mgr.GetString("COMParametersParity", cul);
			lblStopbits.Text = mgr.GetString("COMParametersStopbits", cul);
			lblFlowControl.Text = mgr.GetString("COMParametersFlowControl", cul);
			btnOK.Text = mgr.GetString("OK", cul);
			btnCancel.Text = mgr.GetString("Cancel", cul);

			cmbBaud.Items.AddRange(baudCodes);
			cmbDatabits.Items.AddRange(databitsCodes);
			// The three localized labels must stay in the same order as parityCodes; the same rule
			// holds for flowControlCodes below.
			cmbParity.Items.AddRange(new string[] { mgr.GetString("None", cul), mgr.GetString("COMParametersParityEven", cul), mgr.GetString("COMParametersParityOdd", cul) });
			cmbStopbits.Items.AddRange(stopbitsCodes);
			cmbFlowControl.Items.AddRange(new string[] { mgr.GetString("None", cul), mgr.GetString("COMParametersFlowControlHardware", cul), mgr.GetString("COMParametersFlowControlSoftware", cul) });

			// Fewer than five fields is allowed; e.g. "9600-8" leaves parity, stop bits and flow
			// each set to an added empty item.
			string[] p = parameters.Split('-');
			select(cmbBaud, baudCodes, p, 0);
			select(cmbDatabits, databitsCodes, p, 1);
			select(cmbParity, parityCodes, p, 2);
			select(cmbStopbits, stopbitsCodes, p, 3);
			select(cmbFlowControl, flowControlCodes, p, 4);
		}

		public string Output()
		{
			return code(cmbBaud, baudCodes) + "-" + code(cmbDatabits, databitsCodes) + "-" + code(cmbParity, parityCodes)
				+ "-" + code(cmbStopbits, stopbitsCodes) + "-" + code(cmbFlowControl, flowControlCodes);
		}

		private static void select(ComboBox cmb, string[] codes, string[] p, int i)
		{
			string value = i < p.Length ? p[i] : "";
			int index = Array.IndexOf(codes, value);
			// Items.Add returns the new item's index, and the item sits past the end of codes.
			cmb.SelectedIndex = index >= 0 ? index : cmb.Items.Add(value);
		}

		private static string code(ComboBox cmb, string[] codes)
		{
			// Indexes past codes.Length are items appended by select, so their shown text is
			// returned; e.g. an added parity "M" comes back as "M".
			return cmb.SelectedIndex >= 0 && cmb.SelectedIndex < codes.Length ? codes[cmb.SelectedIndex] : cmb.Text;
		}
	}
}
