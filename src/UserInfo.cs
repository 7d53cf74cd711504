/*
 * Holds one user account record with contact, profile, organisation and approval fields. Every
 * property setter stores the value and calls PropertyHasChanged with the property name only when
 * the new value differs, using value equality for strings and nullable comparison for the optional
 * fields. AddValidationRules registers the required-field and length rules that IsValid is checked
 * against. The nested enum lists the properties and gives callers a typed field name for
 * field-based queries.
 */
using System;

namespace MyDMS.BusinessLayer
{
  public class UserInfo: BusinessObjectBase
  {

    /// <summary>
    /// Each member's name equals its property name, so ToString on a member yields the exact
    /// property text, such as "Email_Address".
    /// </summary>
    public enum UserInfoFields
    {
      User_Code
      ,
      User_Name
      ,
      User_Password
      ,
      FirstName
      ,
      LastName
      ,
      Email_Address
      ,
      Sex
      ,
      About_Me
      ,
      Activities
      ,
      Interests
      ,
      Street_Address
      ,
      City
      ,
      Country
      ,
      ZIP_Code
      ,
      TimeZone_Code
      ,
      Online_Status
      ,
      JD_Code
      ,
      Department_Code
      ,
      Is_Approved
      ,
      Approved_By
      ,
      Created_By
      ,
      Is_Active
      ,
      Creation_Date
      ,
      Updation_Date
    }

    #region Data Member


    private int _user_Code;


    private string _user_Name;


    private string _user_Password;


    private string _firstName;


    private string _lastName;


    private string _email_Address;


    private string _sex;


    private string _about_Me;


    private string _activities;


    private string _interests;


    private string _street_Address;


    private string _city;


    private string _country;


    private string _zIP_Code;


    /// <summary>
    /// A plain int, not nullable, so an unset time zone code reads as 0.
    /// </summary>
    private int _timeZone_Code;


    private string _online_Status;


    /// <summary>
    /// Plain int like TimeZone_Code, so an unset value reads as 0.
    /// </summary>
    private int _jD_Code;


    private int _department_Code;


    /// <summary>
    /// The nullable approval flag can hold true, false or null; null is distinct from false in the
    /// setter's comparison.
    /// </summary>
    private bool? _is_Approved;


    private int? _approved_By;


    private int? _created_By;


    private bool? _is_Active;


    private DateTime? _creation_Date;


    private DateTime? _updation_Date;

    #endregion

    /// <summary>
    /// Every setter in this class follows this pattern. It compares, assigns, then reports the
    /// property name. The assignment comes before the report, so anything reacting to
    /// PropertyHasChanged sees the new value.
    /// </summary>
    public int User_Code
    {
      get
      {
        return this._user_Code;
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

    /// <summary>
    /// String != compares contents, so writing "anna" over "anna" is no change, but "Anna" over
    /// "anna" is reported because the comparison is case-sensitive.
    /// </summary>
    public string User_Name
    {
      get
      {
        return this._user_Name;
      }
      set
      {
        if (_user_Name != value)
        {
          _user_Name = value;
          PropertyHasChanged("User_Name");
        }
      }
    }

    /// <summary>
    /// The value is stored exactly as assigned. Its only rules are not-null and a 50-character
    /// limit.
    /// </summary>
    public string User_Password
    {
      get
      {
        return this._user_Password;
      }
      set
      {
        if (_user_Password != value)
        {
          _user_Password = value;
          PropertyHasChanged("User_Password");
        }
      }
    }

    public string FirstName
    {
      get
      {
        return this._firstName;
      }
      set
      {
        if (_firstName != value)
        {
          _firstName = value;
          PropertyHasChanged("FirstName");
        }
      }
    }

    public string LastName
    {
      get
      {
        return this._lastName;
      }
      set
      {
        if (_lastName != value)
        {
          _lastName = value;
          PropertyHasChanged("LastName");
        }
      }
    }

    public string Email_Address
    {
      get
      {
        return this._email_Address;
      }
      set
      {
        if (_email_Address != value)
        {
          _email_Address = value;
          PropertyHasChanged("Email_Address");
        }
      }
    }

    public string Sex
    {
      get
      {
        return this._sex;
      }
      set
      {
        if (_sex != value)
        {
          _sex = value;
          PropertyHasChanged("Sex");
        }
      }
    }

    public string About_Me
    {
      get
      {
        return this._about_Me;
      }
      set
      {
        if (_about_Me != value)
        {
          _about_Me = value;
          PropertyHasChanged("About_Me");
        }
      }
    }

    public string Activities
    {
      get
      {
        return this._activities;
      }
      set
      {
        if (_activities != value)
        {
          _activities = value;
          PropertyHasChanged("Activities");
        }
      }
    }

    public string Interests
    {
      get
      {
        return this._interests;
      }
      set
      {
        if (_interests != value)
        {
          _interests = value;
          PropertyHasChanged("Interests");
        }
      }
    }

    public string Street_Address
    {
      get
      {
        return this._street_Address;
      }
      set
      {
        if (_street_Address != value)
        {
          _street_Address = value;
          PropertyHasChanged("Street_Address");
        }
      }
    }

    public string City
    {
      get
      {
        return this._city;
      }
      set
      {
        if (_city != value)
        {
          _city = value;
          PropertyHasChanged("City");
        }
      }
    }

    public string Country
    {
      get
      {
        return this._country;
      }
      set
      {
        if (_country != value)
        {
          _country = value;
          PropertyHasChanged("Country");
        }
      }
    }

    public string ZIP_Code
    {
      get
      {
        return this._zIP_Code;
      }
      set
      {
        if (_zIP_Code != value)
        {
          _zIP_Code = value;
          PropertyHasChanged("ZIP_Code");
        }
      }
    }

    /// <summary>
    /// Because the field is a non-nullable int, it defaults to 0 on a new object.
    /// </summary>
    public int TimeZone_Code
    {
      get
      {
        return this._timeZone_Code;
      }
      set
      {
        if (_timeZone_Code != value)
        {
          _timeZone_Code = value;
          PropertyHasChanged("TimeZone_Code");
        }
      }
    }

    public string Online_Status
    {
      get
      {
        return this._online_Status;
      }
      set
      {
        if (_online_Status != value)
        {
          _online_Status = value;
          PropertyHasChanged("Online_Status");
        }
      }
    }

    public int JD_Code
    {
      get
      {
        return this._jD_Code;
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

    public int Department_Code
    {
      get
      {
        return this._department_Code;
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

    /// <summary>
    /// Going from null to false counts as a change and calls PropertyHasChanged.
    /// </summary>
    public bool? Is_Approved
    {
      get
      {
        return this._is_Approved;
      }
      set
      {
        if (_is_Approved != value)
        {
          _is_Approved = value;
          PropertyHasChanged("Is_Approved");
        }
      }
    }

    /// <summary>
    /// Null means no approver is recorded, and no rule requires one.
    /// </summary>
    public int? Approved_By
    {
      get
      {
        return this._approved_By;
      }
      set
      {
        if (_approved_By != value)
        {
          _approved_By = value;
          PropertyHasChanged("Approved_By");
        }
      }
    }

    /// <summary>
    /// Optional like Approved_By; no validation rule touches it.
    /// </summary>
    public int? Created_By
    {
      get
      {
        return this._created_By;
      }
      set
      {
        if (_created_By != value)
        {
          _created_By = value;
          PropertyHasChanged("Created_By");
        }
      }
    }

    public bool? Is_Active
    {
      get
      {
        return this._is_Active;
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

    /// <summary>
    /// Nullable DateTime comparison matches only on equal ticks or both null, so any different
    /// timestamp is reported as a change.
    /// </summary>
    public DateTime? Creation_Date
    {
      get
      {
        return this._creation_Date;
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

    /// <summary>
    /// Like Creation_Date, this property has no validation rule, so null is accepted.
    /// </summary>
    public DateTime? Updation_Date
    {
      get
      {
        return this._updation_Date;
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

    /// <summary>
    /// Rules are added in pairs, not-null then maximum length, for each required text field.
    /// Optional text fields get only a length limit. Fields left out entirely, such as Is_Approved,
    /// Approved_By, Created_By, Is_Active and both dates, accept any value, including null.
    /// </summary>
    internal override void AddValidationRules()
    {
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("User_Code", "User_Code"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("User_Name", "User_Name"));
      // The limit is 20 characters, so a 21-character user name is rejected while one of exactly
      // 20 is accepted.
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("User_Name", "User_Name", 20));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("User_Password", "User_Password"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("User_Password", "User_Password", 50));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("FirstName", "FirstName"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("FirstName", "FirstName", 50));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("LastName", "LastName"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("LastName", "LastName", 50));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Email_Address", "Email_Address"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Email_Address", "Email_Address", 200));
      // Sex, About_Me, Activities, Interests, Street_Address and City have no not-null rule, so
      // they may be null but must not exceed their limits of 10, 500 or 100 characters.
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Sex", "Sex", 10));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("About_Me", "About_Me", 500));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Activities", "Activities", 500));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Interests", "Interests", 500));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Street_Address", "Street_Address", 500));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("City", "City", 100));
      // Country and ZIP_Code are required even though City and Street_Address are not.
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Country", "Country"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Country", "Country", 100));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("ZIP_Code", "ZIP_Code"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("ZIP_Code", "ZIP_Code", 20));
      // The three integer codes get only not-null rules and no range or length limits.
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("TimeZone_Code", "TimeZone_Code"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Online_Status", "Online_Status"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Online_Status", "Online_Status", 10));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("JD_Code", "JD_Code"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Department_Code", "Department_Code"));
    }
  }

}
