namespace MyDMS.BusinessLayer.Validation
{
    /// <summary>
    /// This validation rule checks that value of the property 
    /// is not null.
    /// </summary>
    internal class ValidateRuleNotNull : ValidateRuleBase
    {
        /// <summary>
        /// Uses the property name as the friendly name, so messages read, for example, "Folder_Code
        /// cannot be null."
        /// </summary>
        public ValidateRuleNotNull(string propertyName)
            : this(propertyName, propertyName)
        {
        }

        /// <param name="propertyName">Property to check</param>
        /// <param name="friendlyName">Friendly name for the property to use in the broken rule description</param>
        public ValidateRuleNotNull(string propertyName, string friendlyName)
            : base(propertyName, friendlyName)
        {
        }

        /// <summary>
        /// Validates the rule
        /// </summary>
        internal override bool Validate(object value)
        {

            // If null
            if (value == null)
            {
                // Set the description on the rule for this property
                this.Description = string.Format("{0} cannot be null.", this.FriendlyName);

                // Failing sets the description used to explain the broken rule.
                return false;
            }
            else
            {
                // The description is cleared on success, so one rule object can be checked many
                // times.
                this.Description = string.Empty;
                // Only null fails; empty strings, zero and default dates all pass.
                return true;
            }

        }
    }

}
