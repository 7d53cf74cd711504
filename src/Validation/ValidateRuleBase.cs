/*
 * Defines validation rules, each of which checks one property value and records a message when it
 * fails. ValidateRuleBase holds the property name, the display name and the latest Description;
 * subclasses implement Validate and set Description. ValidateRuleRegexMatching accepts a value
 * only when it is a non-null string matching its pattern.
 */
using System.Text.RegularExpressions;

using MyDMS.BusinessLayer;

namespace MyDMS.BusinessLayer.Validation
{
    public abstract class ValidateRuleBase
    {
        internal abstract bool Validate(object value);

        private string _propertyName = string.Empty;
        private string _friendlyName = string.Empty;
        private string _description = string.Empty;

        public ValidateRuleBase(string propertyName, string friendlyName)
        {
            _propertyName = propertyName;
            _friendlyName = friendlyName;
        }

        internal string RuleName
        {
            get
            {
                // Combines the property name with the full type name. For example, property Email
                // with the regex rule gives
                // Email_MyDMS.BusinessLayer.Validation.ValidateRuleRegexMatching, so two rules of
                // the same kind on one property share a name.
                return PropertyName + "_" + GetType().ToString();
            }
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }

        public string FriendlyName
        {
            get
            {
                return _friendlyName;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
    }

    internal class ValidateRuleRegexMatching : ValidateRuleBase
    {
        /// <summary>
        /// Uses the property name as the friendly name as well.
        /// </summary>
        public ValidateRuleRegexMatching(string propertyName, string regularExpression)
            : this(propertyName, propertyName, regularExpression)
        {

        }

        private string _regexExpression = string.Empty;

        public ValidateRuleRegexMatching(string propertyName, string friendlyName, string regularExpression)
            : base(propertyName, friendlyName)
        {
            _regexExpression = regularExpression;            
        }

        public string RegexExpression
        {
            get
            {
                return _regexExpression;
            }
        }

        internal override bool Validate(object value)
        {
            
            // A non-string value throws InvalidCastException. An unanchored pattern accepts a
            // match anywhere in the text, so \d+ passes "a1".
            if (value == null || !Regex.IsMatch((string)value, this.RegexExpression))
            {
                // Each call overwrites Description, so it always reflects the most recent check; a
                // pass clears it.
                this.Description = string.Format("{0} is not valid.", this.FriendlyName);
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
