#region Using Directives
using System.Data.SqlClient;
#endregion



namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// This class represents the primary key of the Project object. 
	/// </summary>
	public class ProjectKeys
	{
		
		#region Private Members
		
		private int					_project_Code;
		
		#endregion


		#region Constructors
		
		/// <summary>
		/// The key is fixed at construction and cannot be changed afterward.
		/// </summary>
		public ProjectKeys(int project_Code)
		{
			_project_Code = project_Code;
		}
		
		#endregion


		#region Public Properties
		
		/// <summary>
		/// Gets the Project_Code.
		/// </summary>
		public int Project_Code
		{
			get { return _project_Code; }
		}
		

		#endregion


	}
}
