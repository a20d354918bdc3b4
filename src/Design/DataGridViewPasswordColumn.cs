using System.Windows.Forms;

namespace TalreTro.Design
{
	/// <summary>
	/// Text column whose cells hold passwords; the form's CellFormatting handler masks them.
	/// </summary>
	public class DataGridViewPasswordColumn : DataGridViewTextBoxColumn
	{
		public DataGridViewPasswordColumn()
		{
			this.CellTemplate = new DataGridViewPasswordCell();
		}
	}

	/// <summary>
	/// Text cell of a DataGridViewPasswordColumn.
	/// </summary>
	public class DataGridViewPasswordCell : DataGridViewTextBoxCell
	{
	}
}
