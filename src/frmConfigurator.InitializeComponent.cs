namespace TalreTro
{
	partial class frmConfigurator
	{
		// SKELETON: to be replaced by the designer head and tail (issue 4).
		private void InitializeComponent()
		{
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
		}
	}
}
