using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	#region UploadedDocument
	/// <summary>
	/// UploadedDocument object for MyDMS
	/// </summary>
	public class UploadedDocument : BusinessObjectBase
	{
		private int _document_Code;
		private string _document_Name;
		private string _document_Desc;
		private string _file_Path;
		/// <summary>
		/// A value type, so an unset Recieved_Date is DateTime.MinValue and still passes the
		/// not-null rule.
		/// </summary>
		private DateTime _recieved_Date;
		private string _hard_Location;
		/// <summary>
		/// Owner, Document_Type and Office_Code are ints; their not-null rules pass on zero, so a
		/// zero here is not caught before the database.
		/// </summary>
		private int _owner;
		private int _document_Type;
		private int _office_Code;
		/// <summary>
		/// The three nullable fields have no validation rules; null is allowed for each.
		/// </summary>
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		#region Constructors

		public UploadedDocument() { }

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the Document_Code.
		/// </summary>
		public int Document_Code
		{
			get { return _document_Code; }
			set 
			{
				if (_document_Code != value)
				{
					_document_Code = value;
					PropertyHasChanged("Document_Code");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Document_Name.
		/// </summary>
		public string Document_Name
		{
			get { return _document_Name; }
			set 
			{
				// String comparison is by value, so assigning an equal string does not mark the
				// property as changed.
				if (_document_Name != value)
				{
					_document_Name = value;
					PropertyHasChanged("Document_Name");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Document_Desc.
		/// </summary>
		public string Document_Desc
		{
			get { return _document_Desc; }
			set 
			{
				if (_document_Desc != value)
				{
					_document_Desc = value;
					PropertyHasChanged("Document_Desc");
				}
			}
		}

		/// <summary>
		/// Gets or sets the File_Path.
		/// </summary>
		public string File_Path
		{
			get { return _file_Path; }
			set 
			{
				if (_file_Path != value)
				{
					_file_Path = value;
					PropertyHasChanged("File_Path");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Recieved_Date.
		/// </summary>
		public DateTime Recieved_Date
		{
			get { return _recieved_Date; }
			set 
			{
				if (_recieved_Date != value)
				{
					_recieved_Date = value;
					PropertyHasChanged("Recieved_Date");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Hard_Location.
		/// </summary>
		public string Hard_Location
		{
			get { return _hard_Location; }
			set 
			{
				if (_hard_Location != value)
				{
					_hard_Location = value;
					PropertyHasChanged("Hard_Location");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Owner.
		/// </summary>
		public int Owner
		{
			get { return _owner; }
			set 
			{
				if (_owner != value)
				{
					_owner = value;
					PropertyHasChanged("Owner");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Document_Type.
		/// </summary>
		public int Document_Type
		{
			get { return _document_Type; }
			set 
			{
				if (_document_Type != value)
				{
					_document_Type = value;
					PropertyHasChanged("Document_Type");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Office_Code.
		/// </summary>
		public int Office_Code
		{
			get { return _office_Code; }
			set 
			{
				if (_office_Code != value)
				{
					_office_Code = value;
					PropertyHasChanged("Office_Code");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Is_Active.
		/// </summary>
		public bool? Is_Active
		{
			get { return _is_Active; }
			set 
			{
				if (_is_Active != value)
				{
					_is_Active = value;
					PropertyHasChanged("Is_Active");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Creation_Date.
		/// </summary>
		public DateTime? Creation_Date
		{
			get { return _creation_Date; }
			set 
			{
				if (_creation_Date != value)
				{
					_creation_Date = value;
					PropertyHasChanged("Creation_Date");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Updation_Date.
		/// </summary>
		public DateTime? Updation_Date
		{
			get { return _updation_Date; }
			set 
			{
				if (_updation_Date != value)
				{
					_updation_Date = value;
					PropertyHasChanged("Updation_Date");
				}
			}
		}

		#endregion Public Properties

		#region Public Enums

		/// <summary>
		/// Fields collection for UploadedDocument which can be
		/// used to specify the parameter in the GetBy() methods.
		/// </summary>
		public enum UploadedDocumentFields
		{
			/// <summary>
			/// Represents the value for Document_Code.
			/// </summary>
			Document_Code,
			/// <summary>
			/// Represents the value for Document_Name.
			/// </summary>
			Document_Name,
			/// <summary>
			/// Represents the value for Document_Desc.
			/// </summary>
			Document_Desc,
			/// <summary>
			/// Represents the value for File_Path.
			/// </summary>
			File_Path,
			/// <summary>
			/// Represents the value for Recieved_Date.
			/// </summary>
			Recieved_Date,
			/// <summary>
			/// Represents the value for Hard_Location.
			/// </summary>
			Hard_Location,
			/// <summary>
			/// Represents the value for Owner.
			/// </summary>
			Owner,
			/// <summary>
			/// Represents the value for Document_Type.
			/// </summary>
			Document_Type,
			/// <summary>
			/// Represents the value for Office_Code.
			/// </summary>
			Office_Code,
			/// <summary>
			/// Represents the value for Is_Active.
			/// </summary>
			Is_Active,
			/// <summary>
			/// Represents the value for Creation_Date.
			/// </summary>
			Creation_Date,
			/// <summary>
			/// Represents the value for Updation_Date.
			/// </summary>
			Updation_Date,
		}

		#endregion Public Enums

		#region Validation Rules

		/// <summary>
		/// Add validation rules for the mapped SQl Table.
		/// </summary>
		internal override void AddValidationRules()
		{
			// Document_Code is the key and is an int, so this rule does not require it to be set
			// before insert.
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Document_Code", "Document_Code"));
			// Both rules apply to Document_Name: null fails the first, and more than 200
			// characters fails the second.
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Document_Name", "Document_Name"));
			this.ValidationRules.AddRules(
				new ValidateRuleStringMaxLength("Document_Name", "Document_Name", 200));
			// Document_Desc has only a length rule, so null or empty is allowed.
			this.ValidationRules.AddRules(
				new ValidateRuleStringMaxLength("Document_Desc", "Document_Desc", 500));
			// File_Path is required and limited to 500 characters; an empty string passes the
			// length rule, since that rule skips empty values.
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("File_Path", "File_Path"));
			this.ValidationRules.AddRules(
				new ValidateRuleStringMaxLength("File_Path", "File_Path", 500));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Recieved_Date", "Recieved_Date"));
			// Hard_Location is optional and up to 50 characters.
			this.ValidationRules.AddRules(
				new ValidateRuleStringMaxLength("Hard_Location", "Hard_Location", 50));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Owner", "Owner"));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Document_Type", "Document_Type"));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Office_Code", "Office_Code"));
		}

		#endregion Validation Rules
	}
	#endregion
}
