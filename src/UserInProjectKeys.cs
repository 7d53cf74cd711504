/*
 * Holds the composite primary key of a user-in-project row, made up of the user code and the
 * project code, both fixed in the constructor. UserInProjectSql passes them as parameters to its
 * select and delete procedures.
 */
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Class for the primary key.
	/// </summary>
	public class UserInProjectKeys
	{
		private int _user_Code;
		private int _project_Code;


		#region Constructors

		public UserInProjectKeys(int user_Code, int project_Code)
		{
			_user_Code = user_Code;
			_project_Code = project_Code;
		}

		#endregion
		
		// Properties
		#region Public Properties

		public int User_Code
		{
			get { return _user_Code; }
		}


		public int Project_Code
		{
			get { return _project_Code; }
		}


		#endregion
	}
}
