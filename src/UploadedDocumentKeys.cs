/*
 * Wraps the single integer key of an uploaded document in an immutable object whose constructor
 * stores it and whose read-only Document_Code returns it unchanged.
 */
namespace MyDMS.BusinessLayer
{
    using MyDMS.BusinessLayer.DataLayer;
    using MyDMS.BusinessLayer.Validation;

    public class UploadedDocumentKeys
    {
        private int _document_Code;
        
        /// <summary>
		/// Constructs a object using its keys.
		/// </summary>
        public UploadedDocumentKeys(int document_Code)
        {
            _document_Code = document_Code;
        }

        public int Document_Code
        {
            get {
                return this._document_Code;
            }
        }
    }
}
