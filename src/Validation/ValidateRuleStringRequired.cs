#region Using Directives
using System;
using System.Data.SqlClient;
#endregion

namespace MyDMS.BusinessLayer.Validation
{
    /// <summary>
    /// Checks if a required string value that is either null or zerolength is invalid
    /// </summary>
    internal class ValidateRuleStringRequired : ValidateRuleBase
    {
		
		#region Constructors
		
        /// <summary>
        /// This constructor is used when the friendly name of 
        /// the property being validated is equal to the 
        /// property name
        /// </summary>
        /// <param name="propertyName"></param>
        public ValidateRuleStringRequired(string propertyName)
            : this(propertyName, propertyName)
        {
        }

        /// <summary>
        /// This constructor is used when the friendly name of
        /// the property being validated is different than the property
        /// name.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="friendlyName"></param>
        public ValidateRuleStringRequired(string propertyName, string friendlyName)
            : base(propertyName, friendlyName)
        {
        }
		
		#endregion
		

        /// <summary>
        /// Casts value to string, so a non-string value throws InvalidCastException instead of
        /// failing the rule. Null and an empty string fail; a string of only spaces passes.
        /// </summary>
        internal override bool Validate(object value)
        {
            if (String.IsNullOrEmpty((string)value))
            {
                // Description is set on each call and cleared on success, so it always reflects
                // the last value checked.
                this.Description = string.Format("{0} is required.", this.FriendlyName);
                return false;
            }
            else
            {
                this.Description = string.Empty;
                return true;
            }
        }

    }
}
