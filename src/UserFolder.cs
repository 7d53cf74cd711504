/*
 * Holds one folder record whose properties record changes through the base class. Each setter
 * calls PropertyHasChanged only when the new value differs from the stored one, so assigning the
 * current value reports nothing. AddValidationRules registers the field rules that IsValid is
 * checked against. The nested enum names each property and is the field-name type accepted by
 * factory methods such as GetAllBy.
 */
using System;

namespace MyDMS.BusinessLayer
{
  public class UserFolder: BusinessObjectBase
  {

    /// <summary>
    /// Member names match the property names exactly; for example,
    /// UserFolderFields.Folder_Name.ToString() yields "Folder_Name", which is the text passed as a
    /// field name.
    /// </summary>
    public enum UserFolderFields
    {
      Folder_Code      ,
      Folder_Name      ,
      Folder_Desc      ,
      Is_Default      ,
      User_Code      ,
      Is_Active      ,
      Creation_Date      ,
      Updation_Date
    }

    #region Data Member


    private int _folder_Code;


    private string _folder_Name;


    private string _folder_Desc;


    private bool _is_Default;


    private int? _user_Code;


    private bool? _is_Active;


    private DateTime? _creation_Date;


    private DateTime? _updation_Date;

    #endregion

    /// <summary>
    /// Setting the same code again skips PropertyHasChanged. For example, changing 5 to 5 reports
    /// nothing, while changing 5 to 6 reports "Folder_Code".
    /// </summary>
    public int Folder_Code
    {
      get
      {
        return this._folder_Code;
      }
      set
      {
        if (_folder_Code != value)
        {
          _folder_Code = value;
          PropertyHasChanged("Folder_Code");
        }
      }
    }

    /// <summary>
    /// String inequality compares contents, so assigning an equal but separate string instance
    /// raises no change.
    /// </summary>
    public string Folder_Name
    {
      get
      {
        return this._folder_Name;
      }
      set
      {
        if (_folder_Name != value)
        {
          _folder_Name = value;
          PropertyHasChanged("Folder_Name");
        }
      }
    }

    public string Folder_Desc
    {
      get
      {
        return this._folder_Desc;
      }
      set
      {
        if (_folder_Desc != value)
        {
          _folder_Desc = value;
          PropertyHasChanged("Folder_Desc");
        }
      }
    }

    public bool Is_Default
    {
      get
      {
        return this._is_Default;
      }
      set
      {
        if (_is_Default != value)
        {
          _is_Default = value;
          PropertyHasChanged("Is_Default");
        }
      }
    }

    /// <summary>
    /// Nullable comparison treats null to null as equal but null to 3 as different, so clearing a
    /// set value is reported as a change.
    /// </summary>
    public int? User_Code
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
    /// Only Folder_Name and Folder_Desc get length limits (50 and 200). Is_Active, User_Code and
    /// both dates carry no rule, so null is accepted for them.
    /// </summary>
    internal override void AddValidationRules()
    {
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Folder_Code", "Folder_Code"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Folder_Name", "Folder_Name"));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Folder_Name", "Folder_Name", 50));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleStringMaxLength("Folder_Desc", "Folder_Desc", 200));
      ValidationRules.AddRules(new MyDMS.BusinessLayer.Validation.ValidateRuleNotNull("Is_Default", "Is_Default"));
    }
  }

}
