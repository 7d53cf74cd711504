using System.Collections.Generic;

namespace MyDMS.BusinessLayer.Validation
{
	/// <summary>
	/// Holds the validation rules of one business object and checks them against its values.
	/// </summary>
	internal class ValidationRulesManager
	{
		private List<ValidateRuleBase> _rules = new List<ValidateRuleBase>();

		public void AddRules(ValidateRuleBase rule)
		{
			_rules.Add(rule);
		}

		/// <summary>
		/// Validates the rules of one property (all rules when propertyName is null) with the value
		/// read from that property, recording each failing rule and taking out each passing one.
		/// </summary>
		internal void CheckRules(object businessObject, BrokenRulesList brokenRules, string propertyName)
		{
			foreach (ValidateRuleBase rule in _rules)
			{
				if (propertyName != null && rule.PropertyName != propertyName)
				{
					continue;
				}
				object value = businessObject.GetType().GetProperty(rule.PropertyName).GetValue(businessObject, null);
				if (rule.Validate(value))
				{
					brokenRules.Remove(rule);
				}
				else
				{
					brokenRules.Add(rule);
				}
			}
		}
	}
}
