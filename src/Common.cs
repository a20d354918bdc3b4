using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace OSM_General
{
	/// <summary>
	/// Helpers shared by the settings layer and the configurator window.
	/// </summary>
	public static class Common
	{
		/// <summary>
		/// Converts hex text without the "0x" prefix, in either case, to its bytes.
		/// </summary>
		public static byte[] ConvertHexToByteArray(string hex)
		{
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return bytes;
		}

		/// <summary>
		/// Converts bytes to hex text, with no prefix or separators.
		/// </summary>
		public static string ConvertArrayBytesToHex(byte[] bytes)
		{
			return BitConverter.ToString(bytes).Replace("-", "");
		}

		/// <summary>
		/// Keeps the printable ASCII characters of the text.
		/// </summary>
		public static string TextFormatAsciiOnly(string text)
		{
			return Filter(text, c => c >= ' ' && c <= '~');
		}

		/// <summary>
		/// Keeps the digits of the text.
		/// </summary>
		public static string TextFormatDigits(string text)
		{
			return Filter(text, c => c >= '0' && c <= '9');
		}

		/// <summary>
		/// Keeps the characters of a phone number: digits and a leading '+'.
		/// </summary>
		public static string TextFormatPhone(string text)
		{
			string digits = TextFormatDigits(text);
			return text != null && text.StartsWith("+") ? "+" + digits : digits;
		}

		private static string Filter(string text, Func<char, bool> keep)
		{
			if (text == null)
			{
				return null;
			}
			StringBuilder sb = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (keep(c))
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Asks a modal yes/no question whose buttons carry the given texts; true on yes.
		/// </summary>
		public static bool Question(string text, string title, string yesText, string noText, MessageBoxIcon icon)
		{
			using (Form form = new Form())
			{
				Button btnYes = new Button { Text = yesText, DialogResult = DialogResult.Yes, AutoSize = true };
				Button btnNo = new Button { Text = noText, DialogResult = DialogResult.No, AutoSize = true };
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
				buttons.Controls.AddRange(new Control[] { btnNo, btnYes });
				Label label = new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(10), TextAlign = ContentAlignment.MiddleLeft };
				PictureBox picture = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage, Image = IconOf(icon) };
				form.Text = title;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;
				form.ClientSize = new Size(420, 140);
				form.Controls.AddRange(new Control[] { label, picture, buttons });
				form.AcceptButton = btnYes;
				form.CancelButton = btnNo;
				return form.ShowDialog() == DialogResult.Yes;
			}
		}

		private static Image IconOf(MessageBoxIcon icon)
		{
			switch (icon)
			{
				case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
				case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
				case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
				case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
				default: return null;
			}
		}
	}
}
