/*
 * Carries the DT_Code that identifies a DocumentType. It is set only by the constructor and cannot
 * change afterwards.
 */
namespace MyDMS.BusinessLayer
{
	public class DocumentTypeKeys
	{
		#region Fields (1) 

		private int _dT_Code;

		#endregion Fields 

		#region Constructors (1) 

		public DocumentTypeKeys(int dT_Code)		
		{
			_dT_Code = dT_Code;
		}

		#endregion Constructors 

		#region Properties (1) 

		public int DT_Code
		{
			get { return _dT_Code; }
		}

		#endregion Properties 
	}
}
