/*
 * Represents one link between a user message and a document as a business object. Each setter
 * stores the new value and calls PropertyHasChanged with the property name only when the value
 * differs, so assigning the same value again reports no change. AddValidationRules registers
 * not-null rules for the two codes that make up the key.
 */
using System;
using MyDMS.BusinessLayer.Validation;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// This object represents the properties and methods of a AttachmentInUserMessage.
	/// </summary>
	public class AttachmentInUserMessage: BusinessObjectBase
	{

		private int _userMessage_Code;
		private int _document_Code;
		private bool? _is_Active;
		private DateTime? _creation_Date;
		private DateTime? _updation_Date;

		/// <summary>
		/// The member names match the property names one for one, so ToString on a member gives
		/// that property's name.
		/// </summary>
		public enum AttachmentInUserMessageFields
		{
			UserMessage_Code,
			Document_Code,
			Is_Active,
			Creation_Date,
			Updation_Date

		}

		public int UserMessage_Code
		{
			get {return _userMessage_Code;}
			set 
			{
				if (_userMessage_Code != value)
				{
					_userMessage_Code = value;
					PropertyHasChanged ("UserMessage_Code");
				}
			}
		}


		public int Document_Code
		{
			get {return _document_Code;}
			set 
			{
				if (_document_Code != value)
				{
					_document_Code = value;
					PropertyHasChanged ("Document_Code");
				}
			}
		}


		public bool? Is_Active
		{
			get {return _is_Active;}
			set 
			{
				// The lifted != on bool? treats null and false as different, so going from null to
				// false counts as a change.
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

		internal override void AddValidationRules()
		{
			// primary key
			ValidationRules.AddRules (
				new ValidateRuleNotNull("UserMessage_Code", "UserMessage_Code"));
			ValidationRules.AddRules (
				new ValidateRuleNotNull("Document_Code", "Document_Code"));

		}

		#endregion
	}
}
