using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	#region UserDocument
	/// <summary>
	/// UserDocument object for MyDMS
	/// </summary>
	public class UserDocument : BusinessObjectBase
	{
		/// <summary>
		/// The key is passed as an output parameter on insert and overwritten with the value the
		/// procedure returns, so any value set before insert is discarded.
		/// </summary>
		private int _userDocument_Code;
		private int _user_Code;
		private int _document_Code;
		private int _shared_By;
		/// <summary>
		/// A value type, so an unset Shared_Date is DateTime.MinValue, not null, and the not-null
		/// rule cannot reject it.
		/// </summary>
		private DateTime _shared_Date;
		private string _share_Comment;
		/// <summary>
		/// Nullable so a database NULL can stay unset; the reader leaves it null when the column is
		/// NULL.
		/// </summary>
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		#region Constructors

		public UserDocument() { }

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the UserDocument_Code.
		/// </summary>
		public int UserDocument_Code
		{
			get { return _userDocument_Code; }
			set 
			{
				// Only a real change calls PropertyHasChanged, so assigning the same value leaves
				// the change state as it was.
				if (_userDocument_Code != value)
				{
					_userDocument_Code = value;
					PropertyHasChanged("UserDocument_Code");
				}
			}
		}

		/// <summary>
		/// Gets or sets the User_Code.
		/// </summary>
		public int User_Code
		{
			get { return _user_Code; }
			set 
			{
				if (_user_Code != value)
				{
					_user_Code = value;
					PropertyHasChanged("User_Code");
				}
			}
		}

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
		/// Gets or sets the Shared_By.
		/// </summary>
		public int Shared_By
		{
			get { return _shared_By; }
			set 
			{
				if (_shared_By != value)
				{
					_shared_By = value;
					PropertyHasChanged("Shared_By");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Shared_Date.
		/// </summary>
		public DateTime Shared_Date
		{
			get { return _shared_Date; }
			set 
			{
				if (_shared_Date != value)
				{
					_shared_Date = value;
					PropertyHasChanged("Shared_Date");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Share_Comment.
		/// </summary>
		public string Share_Comment
		{
			get { return _share_Comment; }
			set 
			{
				if (_share_Comment != value)
				{
					_share_Comment = value;
					PropertyHasChanged("Share_Comment");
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
		/// Fields collection for UserDocument which can be
		/// used to specify the parameter in the GetBy() methods.
		/// </summary>
		public enum UserDocumentFields
		{
			/// <summary>
			/// Represents the value for UserDocument_Code.
			/// </summary>
			UserDocument_Code,
			/// <summary>
			/// Represents the value for User_Code.
			/// </summary>
			User_Code,
			/// <summary>
			/// Represents the value for Document_Code.
			/// </summary>
			Document_Code,
			/// <summary>
			/// Represents the value for Shared_By.
			/// </summary>
			Shared_By,
			/// <summary>
			/// Represents the value for Shared_Date.
			/// </summary>
			Shared_Date,
			/// <summary>
			/// Represents the value for Share_Comment.
			/// </summary>
			Share_Comment,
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
			// The not-null rules on int and DateTime properties check value types that always have
			// a value, so zero or MinValue passes them.
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("UserDocument_Code", "UserDocument_Code"));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("User_Code", "User_Code"));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Document_Code", "Document_Code"));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Shared_By", "Shared_By"));
			this.ValidationRules.AddRules(
				new ValidateRuleNotNull("Shared_Date", "Shared_Date"));
			// The limit of 200 matches the VarChar size of the Share_Comment parameter in the data
			// layer; change both together.
			this.ValidationRules.AddRules(
				new ValidateRuleStringMaxLength("Share_Comment", "Share_Comment", 200));
		}

		#endregion Validation Rules
	}
	#endregion
}
