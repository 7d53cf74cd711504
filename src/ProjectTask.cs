/*
 * Holds one task's values, including its Project_Code, in properties that call PropertyHasChanged
 * only when a value actually changes. It also registers validation rules for the required fields
 * and the length-limited ones. ProjectTaskSql fills these properties from query rows and sends
 * them as procedure parameters, looking up columns by the names of the ProjectTaskFields members.
 */
namespace MyDMS.BusinessLayer
{
	using System;

	using MyDMS.BusinessLayer.Validation;

	public class ProjectTask : BusinessObjectBase
	{

		#region Methods
		internal override void AddValidationRules()
		{

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Task_Code",
					"Task_Code"
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Task_Title",
					"Task_Title"
				)
			);

			// This limit of 100 matches the VarChar(100) size that ProjectTaskSql uses for
			// @Task_Title.
			ValidationRules.AddRules(
				new ValidateRuleStringMaxLength(
					"Task_Title",
					"Task_Title",
					100
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Task_Desc",
					"Task_Desc"
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleStringMaxLength(
					"Task_Desc",
					"Task_Desc",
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

			// Closed_By has only a length limit and no not-null rule. The limit of 10 matches the
			// NChar(10) parameter in ProjectTaskSql.
			ValidationRules.AddRules(
				new ValidateRuleStringMaxLength(
					"Closed_By",
					"Closed_By",
					10
				)
			);

			ValidationRules.AddRules(
				new ValidateRuleNotNull(
					"Project_Code",
					"Project_Code"
				)
			);

		}

		#endregion

		#region Fields

		/// <summary>
		/// ProjectTaskSql turns each member into a column name with ToString(), so renaming a
		/// member changes which column is read. Member order does not matter because the lookup is
		/// by name.
		/// </summary>
		public enum ProjectTaskFields
		{
			Task_Code,
			Task_Title,
			Task_Desc,
			Task_Duration,
			Open_Date,
			Open_By,
			DeadLine,
			Assigned_To,
			Closed_Date,
			Closed_By,
			Project_Code,
			Is_Active,
			Creation_Date,
			Updation_Date
		}

		#endregion

		#region Constructors

		public ProjectTask()
		{
		}

		#endregion

		#region Properties

		private int _task_Code;

		public int Task_Code
		{
			get { return _task_Code; }
			set
			{
				// ProjectTaskSql.Insert writes the key returned by the database through this
				// setter, so the change is reported only when the new key differs from the old
				// one.
				if (_task_Code != value)
				{
					_task_Code = value;
					this.PropertyHasChanged("Task_Code");
				}
			}
		}

		private string _task_Title;

		public string Task_Title
		{
			get { return _task_Title; }
			set
			{
				if (_task_Title != value)
				{
					_task_Title = value;
					this.PropertyHasChanged("Task_Title");
				}
			}
		}

		private string _task_Desc;

		public string Task_Desc
		{
			get { return _task_Desc; }
			set
			{
				if (_task_Desc != value)
				{
					_task_Desc = value;
					this.PropertyHasChanged("Task_Desc");
				}
			}
		}

		private DateTime? _task_Duration;

		/// <summary>
		/// Task_Duration is a nullable DateTime and travels to and from the database as a DateTime
		/// column.
		/// </summary>
		public DateTime? Task_Duration
		{
			get { return _task_Duration; }
			set
			{
				if (_task_Duration != value)
				{
					_task_Duration = value;
					this.PropertyHasChanged("Task_Duration");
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

		private int? _assigned_To;

		public int? Assigned_To
		{
			get { return _assigned_To; }
			set
			{
				if (_assigned_To != value)
				{
					_assigned_To = value;
					this.PropertyHasChanged("Assigned_To");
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

		private string _closed_By;

		public string Closed_By
		{
			get { return _closed_By; }
			set
			{
				// Strings are compared by value, so assigning "" over null counts as a change and
				// raises PropertyHasChanged.
				if (_closed_By != value)
				{
					_closed_By = value;
					this.PropertyHasChanged("Closed_By");
				}
			}
		}

		private int _project_Code;

		public int Project_Code
		{
			get { return _project_Code; }
			set
			{
				if (_project_Code != value)
				{
					_project_Code = value;
					this.PropertyHasChanged("Project_Code");
				}
			}
		}

		private bool? _is_Active;

		public bool? Is_Active
		{
			get { return _is_Active; }
			set
			{
				// The three states null, true and false are all distinct, so any move between them
				// raises a change.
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
