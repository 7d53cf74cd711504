/*
 * Wraps a single role code as a key object. The constructor sets the value once, and it is only
 * read afterwards.
 */
namespace MyDMS.BusinessLayer
{
	public class UserRoleKeys
	{
		#region Fields

		private int _role_Code;

		#endregion

		#region Constructors
		
		public UserRoleKeys(int role_Code)
		{
			_role_Code = role_Code;
		}
		
		#endregion

		#region Public Properties

		public int Role_Code
		{
			get
			{
				return _role_Code;
			}
		}
		#endregion
	}
}
