/*
 * Holds one integer key that is fixed at construction and exposed through the read-only
 * UserDocument_Code property, with no range check, so zero or negative values are kept.
 */
namespace MyDMS.BusinessLayer
{
    using MyDMS.BusinessLayer.DataLayer;
    using MyDMS.BusinessLayer.Validation;
    
    public class UserDocumentKeys
    {
        private int _userDocument_Code;
        
        /// <summary>
		/// Constructs a object using its keys.
		/// </summary>
        public UserDocumentKeys(int userDocument_Code)
        {
            _userDocument_Code = userDocument_Code;
        }

        public int UserDocument_Code
        {
            get {
                return this._userDocument_Code;
            }
        }
    }
}
