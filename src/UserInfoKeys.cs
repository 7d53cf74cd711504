namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Class which holds the primary key(s) of the UserInfo dataobject.
	/// </summary>
	public class UserInfoKeys
	{
		#region Private Fields
		
		
        /// <summary>
        /// This holds the single key column of UserInfo and is fixed once the object is
        /// constructed.
        /// </summary>
        int _user_Code;
		#endregion

		#region Public Factory Construtor
		
		public UserInfoKeys(int user_Code)
		{
			_user_Code = user_Code;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// This property is read-only, so a key object always refers to the same row.
		/// </summary>
		public int User_Code
		{
			get
			{
				return _user_Code;
			}
		}
		#endregion
	}
}
