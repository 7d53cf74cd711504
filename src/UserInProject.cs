/*
 * UserInProject links one user code to one project code, with an active flag and two timestamps.
 * It is a change-tracked business object whose setters call PropertyHasChanged only when the value
 * differs.
 */
using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Business Object: UserInProject 
	/// </summary>
	public class UserInProject : BusinessObjectBase
	{
		#region Fields

		private int _user_Code;
		private int _project_Code;
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		#endregion

		#region Properties

		
		public int User_Code
		{
			get
			{
				return _user_Code;
			}
			set
			{
				if (_user_Code != value)
				{
					_user_Code = value;
					PropertyHasChanged("User_Code");
				}
			}
		}
		
		public int Project_Code
		{
			get
			{
				return _project_Code;
			}
			set
			{
				if (_project_Code != value)
				{
					_project_Code = value;
					PropertyHasChanged("Project_Code");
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
				// DateTime? compares by value and by null state. Setting the same date twice
				// raises one change, and null over null raises none.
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
			
			// Only the two codes get rules. Is_Active and both dates have none, so they may stay
			// null as far as these rules go.
			ValidationRules.AddRules(new ValidateRuleNotNull("User_Code", "User_Code"));
			
			ValidationRules.AddRules(new ValidateRuleNotNull("Project_Code", "Project_Code"));
		}

		#endregion

		#endregion

		#region ConstFields

		/// <summary>
		/// Names match the properties, and implicit values 0 to 4 follow declaration order.
		/// </summary>
		public enum UserInProjectFields : int
		{
			User_Code,
			Project_Code,
			Is_Active,
			Creation_Date,
			Updation_Date
		}

		#endregion

		#region Public Method

		#endregion
	} // UserInProject
} // namespace
