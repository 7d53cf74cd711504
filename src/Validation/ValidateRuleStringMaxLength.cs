/*
 * Validation rule that fails when a string is longer than a set length, leaving a message in
 * Description for the caller.
 */
namespace MyDMS.BusinessLayer.Validation
{
	internal class ValidateRuleStringMaxLength : ValidateRuleBase
	{
		public ValidateRuleStringMaxLength(string propertyName, int length)
			: this(propertyName, propertyName, length)
		{ }

		#region Private Members

		private int _length = 0;

		#endregion Private Members

		#region Constructors

		public ValidateRuleStringMaxLength(string propertyName, string friendlyName, int length)
			: base(propertyName, friendlyName)
		{
			_length = length;
		}

		#endregion Constructors

		#region Public Properties

		public int Length
		{
			get { return _length; }
		}

		#endregion Public Properties

		#region Method Overrides

		internal override bool Validate(object value)
		{
			string str = (string)value;
			// Null and empty strings always pass. With Length 200, a 201-character value fails and
			// a 200-character value passes. The cast throws for a value that is not a string.
			if (!string.IsNullOrEmpty(str) && str.Length > Length)
			{
				this.Description = string.Format("{0} cannot be greater then {1} characters.", FriendlyName, Length.ToString());
				return false;
			}
			else
			{
				this.Description = string.Empty;
				return true;
			}
		}

		#endregion Method Overrides

	}
}
