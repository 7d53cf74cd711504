/*
 * Holds one link between a document and a folder: two integer codes, plus an active flag and two
 * dates that may be null. Each setter stores the value and calls PropertyHasChanged only when the
 * new value differs, so assigning an equal value reports nothing. AddValidationRules registers
 * not-null checks on the two codes.
 */
using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer 
{ 
  	public class UserDocumentInFolder : BusinessObjectBase
	{
		#region Fields
 		private int	_document_Code;
 		private int	_folder_Code;
 		/// <summary>
 		/// Nullable so that a database NULL can stay null: the reader code skips the assignment
 		/// when the column is DBNull.
 		/// </summary>
 		private bool?	_is_Active;
 		private DateTime?	_creation_Date;
 		private DateTime?	_updation_Date;
		#endregion // Fields

   		#region Properties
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


		public int Folder_Code
		{
			get { return _folder_Code; }
			set 
			{
                			if (_folder_Code != value)
                			{
					_folder_Code = value;
					PropertyHasChanged("Folder_Code");
				}
			}
		}


		public bool? Is_Active
		{
			get { return _is_Active; }
			set 
			{
                			// Lifted comparison: null to false counts as a change and is reported,
                			// but null to null does not.
                			if (_is_Active != value)
                			{
					_is_Active = value;
					PropertyHasChanged("Is_Active");
				}
			}
		}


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

		#endregion // Properties

		/// <summary>
		/// Add the valiation rules here
		/// </summary>
		internal override void AddValidationRules()
		{
			ValidationRules.AddRules(new ValidateRuleNotNull("Document_Code"));
			ValidationRules.AddRules(new ValidateRuleNotNull("Folder_Code"));
		}

		/// <summary>
		/// default constructor
		/// </summary>
		public UserDocumentInFolder()
		{}


		/// <summary>
		/// Properties
		/// </summary>
		public enum UserDocumentInFolderFields
		{
          			/// <summary>
          			/// Each member's ToString() is passed to GetOrdinal, so renaming a member
          			/// breaks reading that column.
          			/// </summary>
          			Document_Code,
			Folder_Code,
			Is_Active,
			Creation_Date,
			Updation_Date,
		}

	}
}
