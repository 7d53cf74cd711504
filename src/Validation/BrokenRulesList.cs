using System;
using System.Collections.Generic;
using System.Text;

namespace MyDMS.BusinessLayer.Validation
{
    /// <summary>
	/// This object represents the part of the object model that contains all broken rules.
	/// </summary>
    public class BrokenRulesList: List<BrokenRule> 
	{
        /// <summary>
        /// Adds a broken rule to list
        /// </summary>
        /// <param name="rule">Validation rule to add</param>
        internal void Add(ValidateRuleBase rule) {
            // Drops an earlier entry with the same rule name first, so one rule appears once,
            // keeping its latest state.
            Remove(rule);
            base.Add(new BrokenRule(rule));
        }

        /// <summary>
        /// Remove broken rules.
        /// </summary>
        /// <param name="rule">Rule you want removed.</param>
        internal void Remove(ValidateRuleBase rule) {

            // Searches from the end and stops at the first match, so at most one entry is removed
            // per call.
            int lastIndex = this.Count - 1;
            while (lastIndex != -1) {
               if (this[lastIndex].RuleName == rule.RuleName) {
                    this.RemoveAt(lastIndex);
                    return;
                }
                //decrement lastIndex by 1
                lastIndex = lastIndex - 1;
            }
        }

        /// <summary>
        /// Return a string representation of the broken rules on this object.
        /// </summary>
        public string GetBrokenRulesDescription() {
            return GetBrokenRulesDescription(null);
        }

        /// <summary>
        /// Return a string representation of the broken rules on this object, for a particular property.
        /// </summary>
        public string GetBrokenRulesDescription(string propertyName) {
            StringBuilder messages = new StringBuilder();
            foreach (BrokenRule rule in this) {
                // A null or empty name selects every rule; otherwise only an exact, case-sensitive
                // property match.
                if (string.IsNullOrEmpty(propertyName) || (rule.PropertyName.Equals(propertyName))) {
                    // A separator goes only between messages, so there is no trailing newline; an
                    // empty list yields an empty string.
                    if (messages.Length > 0) {
                     messages.Append(Environment.NewLine);
                    }
                    messages.Append(rule.Description);
                }
            }
            return messages.ToString();
        }

        /// <summary>
        /// The factories use this text as the exception message when validation fails.
        /// </summary>
        public override string ToString() {
            return GetBrokenRulesDescription();
        }
		
	}

}
