/*
 * Represents a user role as a business object. Each setter calls PropertyHasChanged with its
 * property name only when the value actually changes. AddValidationRules declares the constraints:
 * a required name capped at 50, an optional description capped at 200, and not-null rules on the
 * role and office codes.
 */
using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// This object represents the properties and methods of a UserRole.
	/// </summary>
	public class UserRole: BusinessObjectBase
	{

		private int _role_Code;
		private string _role_Name;
		private string _role_Description;
		private int _office_Code;
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		public enum UserRoleFields
		{
			Role_Code,
			Role_Name,
			Role_Description,
			Office_Code,
			Is_Active,
			Creation_Date,
			Updation_Date

		}

		public int Role_Code
		{
			get {return _role_Code;}
			set 
			{
				if (_role_Code != value)
				{
					_role_Code = value;
					PropertyHasChanged ("Role_Code");
				}
			}
		}


		public string Role_Name
		{
			get {return _role_Name;}
			set 
			{
				// String != compares contents, not references, so assigning an equal string from
				// another instance raises no change.
				if (_role_Name != value)
				{
					_role_Name = value;
					PropertyHasChanged ("Role_Name");
				}
			}
		}


		public string Role_Description
		{
			get {return _role_Description;}
			set 
			{
				if (_role_Description != value)
				{
					_role_Description = value;
					PropertyHasChanged ("Role_Description");
				}
			}
		}


		/// <summary>
		/// Office_Code is a plain int, so an unset office reads as 0 rather than null.
		/// </summary>
		public int Office_Code
		{
			get {return _office_Code;}
			set 
			{
				if (_office_Code != value)
				{
					_office_Code = value;
					PropertyHasChanged ("Office_Code");
				}
			}
		}


		public bool? Is_Active
		{
			get {return _is_Active;}
			set 
			{
				if (_is_Active != value)
				{
					_is_Active = value;
					PropertyHasChanged ("Is_Active");
				}
			}
		}


		public DateTime? Creation_Date
		{
			get {return _creation_Date;}
			set 
			{
				if (_creation_Date != value)
				{
					_creation_Date = value;
					PropertyHasChanged ("Creation_Date");
				}
			}
		}


		public DateTime? Updation_Date
		{
			get {return _updation_Date;}
			set 
			{
				if (_updation_Date != value)
				{
					_updation_Date = value;
					PropertyHasChanged ("Updation_Date");
				}
			}
		}

		#region Validation

		/// <summary>
		/// Role_Code and Office_Code are int, so their not-null rules are registered even though
		/// the values can never be null.
		/// </summary>
		internal override void AddValidationRules()
		{
			// primary key
			ValidationRules.AddRules (
				new ValidateRuleNotNull("Role_Code", "Role_Code"));

			// Field Role_Name
			ValidationRules.AddRules (
				new ValidateRuleNotNull ("Role_Name", "Role_Name"));
			// Role_Name carries two rules, not-null and a maximum length of 50. Role_Description
			// below gets only a length cap of 200, with no not-null rule.
			ValidationRules.AddRules (
				new ValidateRuleStringMaxLength ("Role_Name", "Role_Name", 50));

			// Field Role_Description
			ValidationRules.AddRules (
				new ValidateRuleStringMaxLength ("Role_Description", "Role_Description", 200));

			// Field Office_Code
			ValidationRules.AddRules (
				new ValidateRuleNotNull ("Office_Code", "Office_Code"));


		}

		#endregion
	}
}
