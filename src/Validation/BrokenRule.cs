#region Using Directives
using System.Data.SqlClient;
#endregion



namespace MyDMS.BusinessLayer.Validation
{
    /// <summary>
    /// This class represents a broken business rule.
    /// </summary>
    public class  BrokenRule
    {
        #region  Private Members

        private string _ruleName = string.Empty;
        private string _description = string.Empty;
        private string _propertyName = string.Empty;
		
        #endregion
		
		
		
		#region Constructors
		
        /// <summary>
        /// Initializes a new instance of the BrokenRule class.
        /// </summary>
        /// <param name="rule">The rule that was broken.</param>
        public BrokenRule(ValidateRuleBase rule)
        {
			// Values are copied out of the rule now, because the rule's Description changes on its
			// next Validate call.
			_ruleName = rule.RuleName;
			_description = rule.Description;
			_propertyName = rule.PropertyName;
        }
		
		#endregion
		
		#region Public Properties

		
        /// <summary>
        /// Gets the name of broken business rule.
        /// </summary>
        public string RuleName
        {
            // The rule name, description and property name are fixed at construction; this class
            // exposes no way to change them.
            get
            {
                return  _ruleName;
            }
        }

        /// <summary>
        /// Gets the description of broken business rule.
        /// </summary>
        public string Description{
            get
            {
                return  _description;
            }
        }

        /// <summary>
        /// Gets the Property that generated rule.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return  _propertyName;
            }
        }
		

		
		#endregion
		
    }
}
