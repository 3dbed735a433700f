namespace SolvoRio.HSLocator.ApplInfo
{
	/// <summary>
	/// Summary description for TableName.
	/// </summary>
	public class TableName
	{
		public TableName()
		{	
		}
		/// <summary>
		/// Table name kept in one shared constant.
		/// </summary>
		public static string Header = "Header";
	}
}
