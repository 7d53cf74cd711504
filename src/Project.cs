/*
 * Holds one project's values in properties that call PropertyHasChanged only when a value actually
 * changes. It also registers validation rules with ValidationRules: not-null rules for the
 * required fields and length limits for the title and description. ProjectFields names the same
 * thirteen fields that the class exposes as properties.
 */
namespace MyDMS.BusinessLayer
{
	using System;

	using MyDMS.BusinessLayer.Validation;

	public class Project : BusinessObjectBase
	{

		#region Methods
		/// <summary>
		/// Open_Date, Open_By, Project_Code and Office_Code are value types, so their unset value
		/// is the type default (0 or DateTime.MinValue), not null.
		/// </summary>
		internal override void AddValidationRules()
		{

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Project_Code",
					"Project_Code"
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Project_Title",
					"Project_Title"
				)
			);

			// Project_Title may have at most 100 characters, so a 101-character title breaks this
			// rule.
			ValidationRules.AddRules(
				new ValidateRuleStringMaxLength(
					"Project_Title",
					"Project_Title",
					100
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Project_Desc",
					"Project_Desc"
				)
			);

			// A .NET string's Length is an int, so this Int32.MaxValue limit can never be
			// exceeded; in practice only the not-null rule above constrains Project_Desc.
			ValidationRules.AddRules(
				new ValidateRuleStringMaxLength(
					"Project_Desc",
					"Project_Desc",
					Int32.MaxValue
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Open_Date",
					"Open_Date"
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Open_By",
					"Open_By"
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Office_Code",
					"Office_Code"
				)
			);

		}

		#endregion

		#region Fields

		/// <summary>
		/// Member names match the property names one for one, so ToString() on a member gives a
		/// property name.
		/// </summary>
		public enum ProjectFields
		{
			Project_Code,
			Project_Title,
			Project_Desc,
			Open_Date,
			Open_By,
			Assigned_To,
			DeadLine,
			Closed_By,
			Closed_Date,
			Office_Code,
			Is_Active,
			Creation_Date,
			Updation_Date
		}

		#endregion

		#region Constructors

		public Project()
		{
		}

		#endregion

		#region Properties

		private int _project_Code;

		public int Project_Code
		{
			get { return _project_Code; }
			set
			{
				// The value is stored and the change reported only when it differs; for example,
				// assigning 5 over 5 raises nothing.
				if (_project_Code != value)
				{
					_project_Code = value;
					this.PropertyHasChanged("Project_Code");
				}
			}
		}

		private string _project_Title;

		public string Project_Title
		{
			get { return _project_Title; }
			set
			{
				if (_project_Title != value)
				{
					_project_Title = value;
					this.PropertyHasChanged("Project_Title");
				}
			}
		}

		private string _project_Desc;

		public string Project_Desc
		{
			get { return _project_Desc; }
			set
			{
				if (_project_Desc != value)
				{
					_project_Desc = value;
					this.PropertyHasChanged("Project_Desc");
				}
			}
		}

		private DateTime _open_Date;

		public DateTime Open_Date
		{
			get { return _open_Date; }
			set
			{
				if (_open_Date != value)
				{
					_open_Date = value;
					this.PropertyHasChanged("Open_Date");
				}
			}
		}

		private int _open_By;

		public int Open_By
		{
			get { return _open_By; }
			set
			{
				if (_open_By != value)
				{
					_open_By = value;
					this.PropertyHasChanged("Open_By");
				}
			}
		}

		private int? _assigned_To;

		public int? Assigned_To
		{
			get { return _assigned_To; }
			set
			{
				// For nullable values, != uses lifted comparison: null over null counts as equal
				// and raises nothing, while 3 over null counts as a change.
				if (_assigned_To != value)
				{
					_assigned_To = value;
					this.PropertyHasChanged("Assigned_To");
				}
			}
		}

		private DateTime? _deadLine;

		public DateTime? DeadLine
		{
			get { return _deadLine; }
			set
			{
				if (_deadLine != value)
				{
					_deadLine = value;
					this.PropertyHasChanged("DeadLine");
				}
			}
		}

		private int? _closed_By;

		/// <summary>
		/// Closed_By is an int? here, while ProjectTask stores Closed_By as a string.
		/// </summary>
		public int? Closed_By
		{
			get { return _closed_By; }
			set
			{
				if (_closed_By != value)
				{
					_closed_By = value;
					this.PropertyHasChanged("Closed_By");
				}
			}
		}

		private DateTime? _closed_Date;

		public DateTime? Closed_Date
		{
			get { return _closed_Date; }
			set
			{
				if (_closed_Date != value)
				{
					_closed_Date = value;
					this.PropertyHasChanged("Closed_Date");
				}
			}
		}

		private int _office_Code;

		public int Office_Code
		{
			get { return _office_Code; }
			set
			{
				if (_office_Code != value)
				{
					_office_Code = value;
					this.PropertyHasChanged("Office_Code");
				}
			}
		}

		private bool? _is_Active;

		public bool? Is_Active
		{
			get { return _is_Active; }
			set
			{
				if (_is_Active != value)
				{
					_is_Active = value;
					this.PropertyHasChanged("Is_Active");
				}
			}
		}

		private DateTime? _creation_Date;

		public DateTime? Creation_Date
		{
			get { return _creation_Date; }
			set
			{
				if (_creation_Date != value)
				{
					_creation_Date = value;
					this.PropertyHasChanged("Creation_Date");
				}
			}
		}

		private DateTime? _updation_Date;

		public DateTime? Updation_Date
		{
			get { return _updation_Date; }
			set
			{
				if (_updation_Date != value)
				{
					_updation_Date = value;
					this.PropertyHasChanged("Updation_Date");
				}
			}
		}

		#endregion

	}
}
