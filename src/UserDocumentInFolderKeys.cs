/*
 * Pairs a document code with a folder code as one key whose values come only from the constructor.
 */
namespace MyDMS.BusinessLayer
{
	public class UserDocumentInFolderKeys
	{
		#region Fields

		private int _document_Code;
		private int _folder_Code;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Document comes first and folder second; both are int, so swapped arguments compile.
		/// </summary>
		public UserDocumentInFolderKeys(int document_Code, int folder_Code)
		{
			_document_Code = document_Code;
			_folder_Code = folder_Code;
		}
		
		#endregion

		#region Public Properties

		public int Document_Code
		{
			get
			{
				return _document_Code;
			}
		}
		public int Folder_Code
		{
			get
			{
				return _folder_Code;
			}
		}
		#endregion
	}
}
