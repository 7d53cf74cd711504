/*
 * Holds the single primary-key value for a department. The code is fixed at construction and
 * exposed read-only, with no setter.
 */
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Class for the primary key.
	/// </summary>
	public class DepartmentKeys
	{
		private int _department_Code;


		#region Constructors

		public DepartmentKeys(int department_Code)
		{
			_department_Code = department_Code;
		}

		#endregion
		
		// Properties
		#region Public Properties

		public int Department_Code
		{
			get { return _department_Code; }
		}


		#endregion
	}
}
