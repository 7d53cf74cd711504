/*
 * Holds the two integer codes that identify one AttachmentInUserMessage. Only the constructor sets
 * them, and the factory's GetByPrimaryKey and Delete take them.
 */
namespace MyDMS.BusinessLayer
{
	public class AttachmentInUserMessageKeys
	{
		#region Fields

		private int _userMessage_Code;
		private int _document_Code;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Both parameters are int, so swapped message and document codes compile silently.
		/// </summary>
		public AttachmentInUserMessageKeys(int userMessage_Code, int document_Code)
		{
			_userMessage_Code = userMessage_Code;
			_document_Code = document_Code;
		}
		
		#endregion

		#region Public Properties

		public int UserMessage_Code
		{
			get
			{
				return _userMessage_Code;
			}
		}
		public int Document_Code
		{
			get
			{
				return _document_Code;
			}
		}
		#endregion
	}
}
