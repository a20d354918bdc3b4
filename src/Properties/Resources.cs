using System.Drawing;

namespace TalreTro.Properties
{
	/// <summary>
	/// The program's images: the language list's flags and the About tab's logo, all blank
	/// placeholders embedded beside this file.
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap flag_en { get { return Load("flag_en"); } }
		internal static Bitmap flag_pl { get { return Load("flag_pl"); } }
		internal static Bitmap flag_tr { get { return Load("flag_tr"); } }
		internal static Bitmap flag_es { get { return Load("flag_es"); } }
		internal static Bitmap flag_pt { get { return Load("flag_pt"); } }
		internal static Bitmap logo { get { return Load("logo"); } }

		private static Bitmap Load(string name)
		{
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TalreTro.Properties." + name + ".png"));
		}
	}
}
