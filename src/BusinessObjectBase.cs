using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Base of every business object: holds its validation rules and the rules it breaks now.
	/// </summary>
	public abstract class BusinessObjectBase
	{
		#region Private Members

		private ValidationRulesManager _validationRules = new ValidationRulesManager();
		private BrokenRulesList _brokenRulesList = new BrokenRulesList();

		#endregion

		#region Constructors

		/// <summary>
		/// Registers the rules of the derived object, once per object.
		/// </summary>
		protected BusinessObjectBase()
		{
			AddValidationRules();
		}

		#endregion

		#region Properties

		internal ValidationRulesManager ValidationRules
		{
			get { return _validationRules; }
		}

		/// <summary>
		/// The rules broken by the values last checked.
		/// </summary>
		public BrokenRulesList BrokenRulesList
		{
			get { return _brokenRulesList; }
		}

		/// <summary>
		/// Checks every rule against the current property values; true when none is broken.
		/// </summary>
		public bool IsValid
		{
			get
			{
				_validationRules.CheckRules(this, _brokenRulesList, null);
				return _brokenRulesList.Count == 0;
			}
		}

		#endregion

		#region Methods

		internal abstract void AddValidationRules();

		/// <summary>
		/// Re-checks the rules of the property that has just changed.
		/// </summary>
		protected void PropertyHasChanged(string propertyName)
		{
			_validationRules.CheckRules(this, _brokenRulesList, propertyName);
		}

		#endregion
	}
}
