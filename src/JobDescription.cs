/*
 * JobDescription keeps a named job description as a change-tracked business object. Its setters
 * update a field and call PropertyHasChanged with the property name only on a real change.
 * AddValidationRules registers per-property rules, and JobDescriptionFields names the properties
 * for field-based lookups.
 */
using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Business Object: JobDescription 
	/// </summary>
	public class JobDescription : BusinessObjectBase
	{
		#region Fields

		private int _jD_Code;
		private string _jD_Name;
		private string _job_Description;
		private int? _office_Code;
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		#endregion

		#region Properties

		
		public int JD_Code
		{
			get
			{
				return _jD_Code;
			}
			set
			{
				if (_jD_Code != value)
				{
					_jD_Code = value;
					PropertyHasChanged("JD_Code");
				}
			}
		}
		
		public string JD_Name
		{
			get
			{
				return _jD_Name;
			}
			set
			{
				if (_jD_Name != value)
				{
					_jD_Name = value;
					PropertyHasChanged("JD_Name");
				}
			}
		}
		
		public string Job_Description
		{
			get
			{
				return _job_Description;
			}
			set
			{
				if (_job_Description != value)
				{
					_job_Description = value;
					PropertyHasChanged("Job_Description");
				}
			}
		}
		
		/// <summary>
		/// Nullable here, so null is a storable value. Setting null when it is already null raises
		/// no change, and no rule is registered for this property below.
		/// </summary>
		public int? Office_Code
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
			
			// JD_Name gets a not-null rule and a max-length rule with 50. Job_Description gets
			// only a max-length rule with 500 and no not-null rule.
			ValidationRules.AddRules(new ValidateRuleNotNull("JD_Code", "JD_Code"));
			
			ValidationRules.AddRules(new ValidateRuleNotNull("JD_Name", "JD_Name"));
			
			ValidationRules.AddRules(new ValidateRuleStringMaxLength("JD_Name", "JD_Name", 50));
			
			ValidationRules.AddRules(new ValidateRuleStringMaxLength("Job_Description", "Job_Description", 500));
		}

		#endregion

		#endregion

		#region ConstFields

		/// <summary>
		/// Implicit values 0 to 6 follow declaration order. The names mirror the property names,
		/// which field-based calls send as strings.
		/// </summary>
		public enum JobDescriptionFields : int
		{
			JD_Code,
			JD_Name,
			Job_Description,
			Office_Code,
			Is_Active,
			Creation_Date,
			Updation_Date
		}

		#endregion

		#region Public Method

		#endregion
	} // JobDescription
} // namespace
