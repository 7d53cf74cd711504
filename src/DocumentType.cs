/*
 * Holds one document type record: its code, name, file extension, description, office and audit
 * values. Each setter stores a new value and calls PropertyHasChanged with the property name only
 * when the value differs from the current one. AddValidationRules registers the not-null and
 * length checks the base class applies.
 */
using System;

namespace MyDMS.BusinessLayer
{
	public class DocumentType : BusinessObjectBase
	{
		/// <summary>
		/// Names the eight fields in the same order as the properties below.
		/// </summary>
		public enum DocumentTypeFields
		{
			DT_Code,			
			Type_Name,			
			File_Extension,			
			Type_Desc,			
			Office_Code,			
			Is_Active,			
			Creation_Date,			
			Updation_Date
		}

		#region Fields (8)

		private int _dT_Code;
		private string _type_Name;
		private string _file_Extension;
		private string _type_Desc;
		private Nullable<int> _office_Code;
		private Nullable<bool> _is_Active;
		private Nullable<DateTime> _creation_Date;
		private Nullable<DateTime> _updation_Date;

		#endregion Fields

        #region Properties (8)

		public int DT_Code
		{
			get { return _dT_Code; }
			set 
			{ 
				// Assigning the value the property already holds neither stores it nor calls
				// PropertyHasChanged, so only real changes are reported.
				if (_dT_Code != value)
				{
					_dT_Code = value;
					PropertyHasChanged("DT_Code");
				}
			}
		}
        
        public string Type_Name
		{
			get { return _type_Name; }
			set 
			{ 
				// For strings, != compares contents, so an equal string from another instance
				// counts as unchanged. Null against an empty string does count as a change.
				if (_type_Name != value)
				{
					_type_Name = value;
					PropertyHasChanged("Type_Name");
				}
			}
		}
        
        public string File_Extension
		{
			get { return _file_Extension; }
			set 
			{ 
				if (_file_Extension != value)
				{
					_file_Extension = value;
					PropertyHasChanged("File_Extension");
				}
			}
		}
        
        public string Type_Desc
		{
			get { return _type_Desc; }
			set 
			{ 
				if (_type_Desc != value)
				{
					_type_Desc = value;
					PropertyHasChanged("Type_Desc");
				}
			}
		}
        
        public Nullable<int> Office_Code
		{
			get { return _office_Code; }
			set 
			{ 
				// For Nullable values, null against null is equal, while null against 5 is a
				// change and is reported.
				if (_office_Code != value)
				{
					_office_Code = value;
					PropertyHasChanged("Office_Code");
				}
			}
		}
        
        public Nullable<bool> Is_Active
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
        
        public Nullable<DateTime> Creation_Date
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
        
        public Nullable<DateTime> Updation_Date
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

#endregion Properties 


		#region Constructors (1) 

		public DocumentType()
		{
		}

#endregion Constructors 

#region Methods (1)

		internal override void AddValidationRules()
        {
			// Every rule gets the property name twice. The length limits are 50 for Type_Name, 50
			// for File_Extension and 200 for Type_Desc. Type_Desc gets a length rule but no
			// not-null rule.
			ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("DT_Code","DT_Code"));
			ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Type_Name","Type_Name"));
			ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Type_Name","Type_Name",50));
			ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("File_Extension","File_Extension"));
			ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("File_Extension","File_Extension",50));
			ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Type_Desc","Type_Desc",200));
        }
#endregion Methods 

	}
}
