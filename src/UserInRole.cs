namespace MyDMS.BusinessLayer
{
    using System;
    using MyDMS.BusinessLayer.DataLayer;
    using MyDMS.BusinessLayer.Validation;

    /// <summary>
    /// Composite key: a UserInRole row is identified by both codes together, so both must be
    /// supplied.
    /// </summary>
    public class UserInRoleKeys
    {
        private int _user_Code;
        private int _role_Code;
        
        /// <summary>
		/// Constructs a object using its keys.
		/// </summary>
        public UserInRoleKeys(int user_Code, int role_Code)
        {
            _user_Code = user_Code;
            _role_Code = role_Code;
        }

        public int User_Code
        {
            get {
                return this._user_Code;
            }
        }
        public int Role_Code
        {
            get {
                return this._role_Code;
            }
        }
    }

    /// <summary>
	/// This is a business object.
    /// It provides properties for accessing fields defined in the database table [dbo.UserInRole].
    /// </summary>
    /// <remarks>
    /// This class is automatically generated.  If you need to make changes,
    /// use a partial class to reopen.
    /// </remarks>
    public class UserInRole : BusinessObjectBase
    {
        /// <summary>
        /// These names must match the property names passed to PropertyHasChanged and to the rules.
        /// </summary>
        public enum UserInRoleFields
        {
            User_Code,
            Role_Code,
            Is_Active,
            Creation_Date,
            Updation_Date,
        }

        private int _user_Code;	
        private int _role_Code;	
        /// <summary>
        /// Nullable, so a row may leave the active flag unset; only the two codes get not-null
        /// rules.
        /// </summary>
        private bool? _is_Active;	
        private DateTime? _creation_Date = null;	
        private DateTime? _updation_Date = null;	

        #region Properties

        public int User_Code
        {
            get { return _user_Code; }
            set {
                if (_user_Code != value) {
                    _user_Code = value;
                    PropertyHasChanged(UserInRoleFields.User_Code.ToString());
                }
            }
        }

        public int Role_Code
        {
            get { return _role_Code; }
            set {
                if (_role_Code != value) {
                    _role_Code = value;
                    PropertyHasChanged(UserInRoleFields.Role_Code.ToString());
                }
            }
        }

        /// <summary>
        /// A change from null to false or back counts as a change and raises notification.
        /// </summary>
        public bool? Is_Active
        {
            get { return _is_Active; }
            set {
                if (_is_Active != value) {
                    _is_Active = value;
                    PropertyHasChanged(UserInRoleFields.Is_Active.ToString());
                }
            }
        }

        public DateTime? Creation_Date
        {
            get { return _creation_Date; }
            set {
                if (_creation_Date != value) {
                    _creation_Date = value;
                    PropertyHasChanged(UserInRoleFields.Creation_Date.ToString());
                }
            }
        }

        public DateTime? Updation_Date
        {
            get { return _updation_Date; }
            set {
                if (_updation_Date != value) {
                    _updation_Date = value;
                    PropertyHasChanged(UserInRoleFields.Updation_Date.ToString());
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// All values start at their defaults: codes 0, Is_Active and both dates null.
        /// </summary>
        public UserInRole()
            : base()
        {
        }

        #endregion
        
        #region Validation Rules

        /// <summary>
        /// Adds the validation rules for this business object.
        /// The validation rules are invoked in the base BusinessObject.IsValid property.  
        /// </summary>
        internal override void AddValidationRules()
        {
			// Add Validation rules for User_Code
			ValidationRules.AddRules(new ValidateRuleNotNull(UserInRoleFields.User_Code.ToString(), UserInRoleFields.User_Code.ToString()));

			// Add Validation rules for Role_Code
			ValidationRules.AddRules(new ValidateRuleNotNull(UserInRoleFields.Role_Code.ToString(), UserInRoleFields.Role_Code.ToString()));
		}
        
        #endregion
    }
}
