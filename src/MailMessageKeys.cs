namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Class which holds the primary key(s) of the MailMessage dataobject.
	/// </summary>
	public class MailMessageKeys
	{
		#region Private Fields
		
		
        /// <summary>
        /// This holds the single key column of MailMessage and is fixed once the object is
        /// constructed.
        /// </summary>
        int _message_Code;
		#endregion

		#region Public Factory Construtor
		
		public MailMessageKeys(int message_Code)
		{
			_message_Code = message_Code;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// This property is read-only, so the key cannot change after construction.
		/// </summary>
		public int Message_Code
		{
			get
			{
				return _message_Code;
			}
		}
		#endregion
	}
}
