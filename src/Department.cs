/*
 * Department is a change-tracked business object. Each property setter stores a new value and
 * calls PropertyHasChanged with the property's name only when the value actually differs.
 * AddValidationRules registers rules keyed by those same property-name strings. DepartmentFields
 * lists the properties by name for field-based queries.
 */
using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Business Object: Department 
	/// </summary>
	public class Department : BusinessObjectBase
	{
		#region Fields

		private int _department_Code;
		private string _department_Name;
		private string _location;
		private string _address;
		private int _office_Code;
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		#endregion

		#region Properties

		
		public int Department_Code
		{
			get
			{
				return _department_Code;
			}
			set
			{
				if (_department_Code != value)
				{
					_department_Code = value;
					PropertyHasChanged("Department_Code");
				}
			}
		}
		
		public string Department_Name
		{
			get
			{
				return _department_Name;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// change notification.
				if (_department_Name != value)
				{
					_department_Name = value;
					PropertyHasChanged("Department_Name");
				}
			}
		}
		
		public string Location
		{
			get
			{
				return _location;
			}
			set
			{
				if (_location != value)
				{
					_location = value;
					PropertyHasChanged("Location");
				}
			}
		}
		
		public string Address
		{
			get
			{
				return _address;
			}
			set
			{
				if (_address != value)
				{
					_address = value;
					PropertyHasChanged("Address");
				}
			}
		}
		
		public int Office_Code
		{
			get
			{
				return _office_Code;
			}
			set
			{
				if (_office_Code != value)
				{
					_office_Code = value;
					PropertyHasChanged("Office_Code");
				}
			}
		}
		
		public bool? Is_Active
		{
			get
			{
				return _is_Active;
			}
			set
			{
				// Lifted nullable comparison treats null to null as equal and raises nothing,
				// while null to true or to false raises Is_Active.
				if (_is_Active != value)
				{
					_is_Active = value;
					PropertyHasChanged("Is_Active");
				}
			}
		}
		
		public DateTime? Creation_Date
		{
			get
			{
				return _creation_Date;
			}
			set
			{
				if (_creation_Date != value)
				{
					_creation_Date = value;
					PropertyHasChanged("Creation_Date");
				}
			}
		}
		
		public DateTime? Updation_Date
		{
			get
			{
				return _updation_Date;
			}
			set
			{
				if (_updation_Date != value)
				{
					_updation_Date = value;
					PropertyHasChanged("Updation_Date");
				}
			}
		}
		
		#endregion

		#region ValidationRule

		#region AddValidationRules

		internal override void AddValidationRules()
		{
			
			ValidationRules.AddRules(new ValidateRuleNotNull("Department_Code", "Department_Code"));
			
			ValidationRules.AddRules(new ValidateRuleNotNull("Department_Name", "Department_Name"));
			
			// Department_Name carries both a not-null rule and a max-length rule with limit 50.
			// Location gets 100 and Address 500, and neither has a not-null rule.
			ValidationRules.AddRules(new ValidateRuleStringMaxLength("Department_Name", "Department_Name", 50));
			
			ValidationRules.AddRules(new ValidateRuleStringMaxLength("Location", "Location", 100));
			
			ValidationRules.AddRules(new ValidateRuleStringMaxLength("Address", "Address", 500));
			
			ValidationRules.AddRules(new ValidateRuleNotNull("Office_Code", "Office_Code"));
		}

		#endregion

		#endregion

		#region ConstFields

		/// <summary>
		/// Member names match the property names and the strings passed to PropertyHasChanged one
		/// for one. Implicit values run 0 to 7 in declaration order, so reordering members changes
		/// the integers.
		/// </summary>
		public enum DepartmentFields : int
		{
			Department_Code,
			Department_Name,
			Location,
			Address,
			Office_Code,
			Is_Active,
			Creation_Date,
			Updation_Date
		}

		#endregion

		#region Public Method

		#endregion
	} // Department
} // namespace
