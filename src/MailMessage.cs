/*
 * Holds one mail message record as change-tracked properties: code, subject, body, owner, sent
 * date and office code, plus an active flag and creation and update dates. Each setter returns
 * early when the new value equals the stored one, so PropertyHasChanged is called only on a real
 * change. AddValidationRules registers not-null and maximum-length rules by property name.
 * MailMessageFields lists the same nine names in the same order as the properties.
 */
using System;

namespace MyDMS.BusinessLayer
{
    /// <summary>
    /// This object represents the properties and methods of a MailMessage.
    ///</summary>
    public class MailMessage : BusinessObjectBase
    {
        #region Declarations
        
        private int _message_Code;
        
        private string _message_Subject;
        
        private string _message_Body;
        
        private int _owner;
        
        /// <summary>
        /// Sent_Date is a plain DateTime and always holds a value, unlike the two nullable dates
        /// below.
        /// </summary>
        private DateTime _sent_Date;
        
        private int _office_Code;
        
        /// <summary>
        /// The last three fields are nullable, so null is a distinct state from false or from any
        /// particular date.
        /// </summary>
        private bool? _is_Active;
        
        private DateTime? _creation_Date;
        
        private DateTime? _updation_Date;
        
        #endregion
        #region Public Properties

        public int Message_Code 
        { 
            get { return _message_Code; } 
            set 
            {
                // For an int the check compares values, so assigning the current value raises no
                // change notification.
                if (_message_Code == value)
                {
                    return;
                }
                
                _message_Code = value;
                PropertyHasChanged("Message_Code");
            }
        }
        
        public string Message_Subject 
        { 
            get { return _message_Subject; } 
            set 
            {
                // String == compares contents, so an equal string in a different instance is not
                // treated as a change. Null to null is not a change either.
                if (_message_Subject == value)
                {
                    return;
                }
                
                _message_Subject = value;
                PropertyHasChanged("Message_Subject");
            }
        }
        
        public string Message_Body 
        { 
            get { return _message_Body; } 
            set 
            {
                if (_message_Body == value)
                {
                    return;
                }
                
                _message_Body = value;
                PropertyHasChanged("Message_Body");
            }
        }
        
        public int Owner 
        { 
            get { return _owner; } 
            set 
            {
                if (_owner == value)
                {
                    return;
                }
                
                _owner = value;
                PropertyHasChanged("Owner");
            }
        }
        
        public DateTime Sent_Date 
        { 
            get { return _sent_Date; } 
            set 
            {
                if (_sent_Date == value)
                {
                    return;
                }
                
                _sent_Date = value;
                PropertyHasChanged("Sent_Date");
            }
        }
        
        public int Office_Code 
        { 
            get { return _office_Code; } 
            set 
            {
                if (_office_Code == value)
                {
                    return;
                }
                
                _office_Code = value;
                PropertyHasChanged("Office_Code");
            }
        }
        
        public bool? Is_Active 
        { 
            get { return _is_Active; } 
            set 
            {
                // For bool?, == is true when both sides are null or hold the same value. Going
                // from null to false therefore counts as a change.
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
                // Lifted DateTime? equality treats two nulls as equal and a null versus a date as
                // different.
                if (_creation_Date == value)
                {
                    return;
                }
                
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
        /// Each rule receives the property name twice. Message_Subject is required and capped at
        /// 200 characters. Message_Body has only an Int32.MaxValue length cap, so it may be null.
        /// Is_Active and the two nullable dates get no rules.
        /// </summary>
        internal override void AddValidationRules()
        {
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Message_Code", "Message_Code"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Message_Subject", "Message_Subject"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Message_Subject", "Message_Subject", 200));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Message_Body", "Message_Body", Int32.MaxValue));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Owner", "Owner"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Sent_Date", "Sent_Date"));
            ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Office_Code", "Office_Code"));
        }
        #endregion

        /// <summary>
        /// Member names match the property names exactly. Code that turns a member into a column
        /// name with ToString, as the attachment data layer above does for its own enum, depends on
        /// that spelling.
        /// </summary>
        public enum MailMessageFields
        {
            Message_Code,

            Message_Subject,

            Message_Body,

            Owner,

            Sent_Date,

            Office_Code,

            Is_Active,

            Creation_Date,

            Updation_Date,

        }
    }
}
