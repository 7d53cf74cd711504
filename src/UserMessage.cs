/*
 * Represents one row of a user-message table as a business object, and UserMessageKeys carries its
 * single integer key. Each property setter compares the new value with the stored one and calls
 * the base class's PropertyHasChanged with the matching UserMessageFields name only when they
 * differ. AddValidationRules registers not-null rules for the three codes and for the Is_Starred,
 * Is_Read and Is_Deleted flags. It registers none for Is_Active or the two dates.
 */
namespace MyDMS.BusinessLayer
{
    using System;
    using MyDMS.BusinessLayer.DataLayer;
    using MyDMS.BusinessLayer.Validation;

    /// <summary>
    /// The code is fixed by the constructor and exposed read-only, with no range check, so zero or
    /// negative codes are accepted.
    /// </summary>
    public class UserMessageKeys
    {
        private int _userMessage_Code;
        
        /// <summary>
		/// Constructs a object using its keys.
		/// </summary>
        public UserMessageKeys(int userMessage_Code)
        {
            _userMessage_Code = userMessage_Code;
        }

        public int UserMessage_Code
        {
            get {
                return this._userMessage_Code;
            }
        }
    }

    /// <summary>
	/// This is a business object.
    /// It provides properties for accessing fields defined in the database table [dbo.UserMessage].
    /// </summary>
    /// <remarks>
    /// This class is automatically generated.  If you need to make changes,
    /// use a partial class to reopen.
    /// </remarks>
    public class UserMessage : BusinessObjectBase
    {
        /// <summary>
        /// Through ToString(), member names serve as the names passed to PropertyHasChanged and to
        /// the validation rules. Each is spelled exactly like its property, so renaming a member
        /// changes those strings.
        /// </summary>
        public enum UserMessageFields
        {
            UserMessage_Code,
            Message_Code,
            User_Code,
            Is_Starred,
            Is_Read,
            Is_Deleted,
            Is_Active,
            Creation_Date,
            Updation_Date,
        }

        /// <summary>
        /// The codes and the three message flags are non-nullable and start at 0 or false. Only
        /// Is_Active and the two dates can hold null, and all three start as null.
        /// </summary>
        private int _userMessage_Code;	
        private int _message_Code;	
        private int _user_Code;	
        private bool _is_Starred;	
        private bool _is_Read;	
        private bool _is_Deleted;	
        private bool? _is_Active;	
        private DateTime? _creation_Date = null;	
        private DateTime? _updation_Date = null;	

        #region Properties

        /// <summary>
        /// The comparison runs before the assignment, so storing the current value reports nothing;
        /// for example, setting UserMessage_Code to 5 twice calls PropertyHasChanged only once.
        /// </summary>
        public int UserMessage_Code
        {
            get { return _userMessage_Code; }
            set {
                if (_userMessage_Code != value) {
                    _userMessage_Code = value;
                    PropertyHasChanged(UserMessageFields.UserMessage_Code.ToString());
                }
            }
        }

        public int Message_Code
        {
            get { return _message_Code; }
            set {
                if (_message_Code != value) {
                    _message_Code = value;
                    PropertyHasChanged(UserMessageFields.Message_Code.ToString());
                }
            }
        }

        public int User_Code
        {
            get { return _user_Code; }
            set {
                if (_user_Code != value) {
                    _user_Code = value;
                    PropertyHasChanged(UserMessageFields.User_Code.ToString());
                }
            }
        }

        public bool Is_Starred
        {
            get { return _is_Starred; }
            set {
                if (_is_Starred != value) {
                    _is_Starred = value;
                    PropertyHasChanged(UserMessageFields.Is_Starred.ToString());
                }
            }
        }

        public bool Is_Read
        {
            get { return _is_Read; }
            set {
                if (_is_Read != value) {
                    _is_Read = value;
                    PropertyHasChanged(UserMessageFields.Is_Read.ToString());
                }
            }
        }

        public bool Is_Deleted
        {
            get { return _is_Deleted; }
            set {
                if (_is_Deleted != value) {
                    _is_Deleted = value;
                    PropertyHasChanged(UserMessageFields.Is_Deleted.ToString());
                }
            }
        }

        /// <summary>
        /// The != here is the lifted nullable comparison: null against null counts as equal and
        /// reports nothing, while null against false counts as a change.
        /// </summary>
        public bool? Is_Active
        {
            get { return _is_Active; }
            set {
                if (_is_Active != value) {
                    _is_Active = value;
                    PropertyHasChanged(UserMessageFields.Is_Active.ToString());
                }
            }
        }

        /// <summary>
        /// Setting Creation_Date from null to a date reports Creation_Date once. Setting it back to
        /// null reports it again, since null and a date differ.
        /// </summary>
        public DateTime? Creation_Date
        {
            get { return _creation_Date; }
            set {
                if (_creation_Date != value) {
                    _creation_Date = value;
                    PropertyHasChanged(UserMessageFields.Creation_Date.ToString());
                }
            }
        }

        /// <summary>
        /// Nothing in this class sets Updation_Date; it changes only when a caller assigns it.
        /// </summary>
        public DateTime? Updation_Date
        {
            get { return _updation_Date; }
            set {
                if (_updation_Date != value) {
                    _updation_Date = value;
                    PropertyHasChanged(UserMessageFields.Updation_Date.ToString());
                }
            }
        }

        #endregion

        #region Constructors

        public UserMessage()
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
			// Add Validation rules for UserMessage_Code
			ValidationRules.AddRules(new ValidateRuleNotNull(UserMessageFields.UserMessage_Code.ToString(), UserMessageFields.UserMessage_Code.ToString()));

			// Add Validation rules for Message_Code
			ValidationRules.AddRules(new ValidateRuleNotNull(UserMessageFields.Message_Code.ToString(), UserMessageFields.Message_Code.ToString()));

			// Add Validation rules for User_Code
			ValidationRules.AddRules(new ValidateRuleNotNull(UserMessageFields.User_Code.ToString(), UserMessageFields.User_Code.ToString()));

			// Add Validation rules for Is_Starred
			ValidationRules.AddRules(new ValidateRuleNotNull(UserMessageFields.Is_Starred.ToString(), UserMessageFields.Is_Starred.ToString()));

			// Add Validation rules for Is_Read
			ValidationRules.AddRules(new ValidateRuleNotNull(UserMessageFields.Is_Read.ToString(), UserMessageFields.Is_Read.ToString()));

			// Add Validation rules for Is_Deleted
			ValidationRules.AddRules(new ValidateRuleNotNull(UserMessageFields.Is_Deleted.ToString(), UserMessageFields.Is_Deleted.ToString()));
		}
        
        #endregion
    }
}
