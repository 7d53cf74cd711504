/*
 * Holds one office record as change-tracked properties: name, logo path, slogan, street address,
 * city, country, ZIP code, time zone code, account email and password, plus an active flag and
 * creation and update dates. Every setter compares the incoming value with the stored one and
 * calls PropertyHasChanged only when they differ. AddValidationRules declares which properties
 * must be non-null and the maximum length of each string property. OfficeFields repeats all
 * fourteen property names in declaration order.
 */
using System;

namespace MyDMS.BusinessLayer
{
    /// <summary>
    /// This object represents the properties and methods of a Office.
    ///</summary>
    public class Office : BusinessObjectBase
    {
        #region Declarations
        
        private int _office_Code;
        
        private string _office_Name;
        
        private string _office_Logo_Path;
        
        private string _office_Slogan;
        
        private string _street_Address;
        
        private string _city;
        
        private string _country;
        
        /// <summary>
        /// Kept as a string, so any characters are accepted as long as validation's 20-character
        /// cap is met.
        /// </summary>
        private string _zIP_Code;
        
        /// <summary>
        /// An int with no range rule; only a not-null rule is registered for it in
        /// AddValidationRules.
        /// </summary>
        private int _timeZone_Code;
        
        private string _account_Email;
        
        private string _account_Password;
        
        /// <summary>
        /// Nullable like the two date fields, so an office can exist with no active flag or dates
        /// set.
        /// </summary>
        private bool? _is_Active;
        
        private DateTime? _creation_Date;
        
        private DateTime? _updation_Date;
        
        #endregion
        #region Public Properties

        public int Office_Code 
        { 
            get { return _office_Code; } 
            set 
            {
                // The equality guard means assigning the current code again produces no change
                // notification.
                if (_office_Code == value)
                {
                    return;
                }
                
                _office_Code = value;
                PropertyHasChanged("Office_Code");
            }
        }
        
        public string Office_Name 
        { 
            get { return _office_Name; } 
            set 
            {
                // String == compares contents, so replacing a name with an equal string, or null
                // with null, is not a change.
                if (_office_Name == value)
                {
                    return;
                }
                
                _office_Name = value;
                PropertyHasChanged("Office_Name");
            }
        }
        
        public string Office_Logo_Path 
        { 
            get { return _office_Logo_Path; } 
            set 
            {
                if (_office_Logo_Path == value)
                {
                    return;
                }
                
                // The path is stored exactly as given; no normalisation happens before the
                // comparison or the assignment.
                _office_Logo_Path = value;
                PropertyHasChanged("Office_Logo_Path");
            }
        }
        
        public string Office_Slogan 
        { 
            get { return _office_Slogan; } 
            set 
            {
                if (_office_Slogan == value)
                {
                    return;
                }
                
                _office_Slogan = value;
                PropertyHasChanged("Office_Slogan");
            }
        }
        
        public string Street_Address 
        { 
            get { return _street_Address; } 
            set 
            {
                if (_street_Address == value)
                {
                    return;
                }
                
                _street_Address = value;
                PropertyHasChanged("Street_Address");
            }
        }
        
        public string City 
        { 
            get { return _city; } 
            set 
            {
                if (_city == value)
                {
                    return;
                }
                
                _city = value;
                PropertyHasChanged("City");
            }
        }
        
        public string Country 
        { 
            get { return _country; } 
            set 
            {
                if (_country == value)
                {
                    return;
                }
                
                _country = value;
                PropertyHasChanged("Country");
            }
        }
        
        public string ZIP_Code 
        { 
            get { return _zIP_Code; } 
            set 
            {
                if (_zIP_Code == value)
                {
                    return;
                }
                
                // Values differing only in case or spacing still count as a change, because string
                // == is ordinal and exact.
                _zIP_Code = value;
                PropertyHasChanged("ZIP_Code");
            }
        }
        
        public int TimeZone_Code 
        { 
            get { return _timeZone_Code; } 
            set 
            {
                if (_timeZone_Code == value)
                {
                    return;
                }
                
                _timeZone_Code = value;
                PropertyHasChanged("TimeZone_Code");
            }
        }
        
        public string Account_Email 
        { 
            get { return _account_Email; } 
            set 
            {
                if (_account_Email == value)
                {
                    return;
                }
                
                _account_Email = value;
                PropertyHasChanged("Account_Email");
            }
        }
        
        public string Account_Password 
        { 
            get { return _account_Password; } 
            set 
            {
                if (_account_Password == value)
                {
                    return;
                }
                
                // Stored and compared like the other strings; the only checks on it are the
                // not-null and 50-character rules in AddValidationRules.
                _account_Password = value;
                PropertyHasChanged("Account_Password");
            }
        }
        
        public bool? Is_Active 
        { 
            get { return _is_Active; } 
            set 
            {
                // For bool?, == treats two nulls as equal. Changing null to false or true
                // therefore raises a notification, but repeating either value does not.
                if (_is_Active == value)
                {
                    return;
                }
                
                _is_Active = value;
                PropertyHasChanged("Is_Active");
            }
        }
        
        public DateTime? Creation_Date 
        { 
            get { return _creation_Date; } 
            set 
            {
                if (_creation_Date == value)
                {
                    return;
                }
                
                // Lifted DateTime? equality compares the full date and time, so any difference
                // down to the tick counts as a change.
                _creation_Date = value;
                PropertyHasChanged("Creation_Date");
            }
        }
        
        public DateTime? Updation_Date 
        { 
            get { return _updation_Date; } 
            set 
            {
                if (_updation_Date == value)
                {
                    return;
                }
                
                _updation_Date = value;
                PropertyHasChanged("Updation_Date");
            }
        }
        
        #endregion
        #region Main Methods
        
        /// <summary>
        /// Each rule receives the property name twice. The required properties are Office_Code,
        /// Office_Name, Office_Logo_Path, Country, ZIP_Code, TimeZone_Code, Account_Email and
        /// Account_Password. Every string property also has a length cap, set per rule below.
        /// </summary>
        internal override void AddValidationRules()
        {
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Office_Code", "Office_Code"));
            // Office_Name must be present and at most 100 characters; the logo path on the next
            // rules allows up to 500.
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Office_Name", "Office_Name"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Office_Name", "Office_Name", 100));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Office_Logo_Path", "Office_Logo_Path"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Office_Logo_Path", "Office_Logo_Path", 500));
            // Office_Slogan, Street_Address and City carry only length caps of 100, 500 and 100
            // characters, so each may be null.
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Office_Slogan", "Office_Slogan", 100));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Street_Address", "Street_Address", 500));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("City", "City", 100));
            // Country is required and capped at 100 characters, while ZIP_Code is required and
            // capped at 20.
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Country", "Country"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Country", "Country", 100));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("ZIP_Code", "ZIP_Code"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("ZIP_Code", "ZIP_Code", 20));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("TimeZone_Code", "TimeZone_Code"));
            // Account_Email allows up to 200 characters and Account_Password up to 50; both are
            // required.
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Account_Email", "Account_Email"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Account_Email", "Account_Email", 200));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Account_Password", "Account_Password"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Account_Password", "Account_Password", 50));
        }
        #endregion

        /// <summary>
        /// The names mirror the properties one for one, so code that maps members to column names
        /// through ToString relies on them staying identical.
        /// </summary>
        public enum OfficeFields
        {
            Office_Code,

            Office_Name,

            Office_Logo_Path,

            Office_Slogan,

            Street_Address,

            City,

            Country,

            ZIP_Code,

            TimeZone_Code,

            Account_Email,

            Account_Password,

            Is_Active,

            Creation_Date,

            Updation_Date,

        }
    }
}
