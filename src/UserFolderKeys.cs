/*
 * Holds the one integer key that UserFolderSql's SelectByPrimaryKey and Delete pass to their
 * procedures as @Folder_Code; the key cannot change after construction.
 */
namespace MyDMS.BusinessLayer
{
    using MyDMS.BusinessLayer.DataLayer;
    using MyDMS.BusinessLayer.Validation;

    public class UserFolderKeys
    {
        private int _folder_Code;
        
        /// <summary>
		/// Constructs a object using its keys.
		/// </summary>
        public UserFolderKeys(int folder_Code)
        {
            _folder_Code = folder_Code;
        }

        public int Folder_Code
        {
            get {
                return this._folder_Code;
            }
        }
    }
}
