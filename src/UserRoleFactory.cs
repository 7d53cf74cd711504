/*
 * Checks and forwards UserRole storage calls. Each factory creates one UserRoleSql and keeps it
 * for its lifetime. Insert and Update reach it only when the object reports IsValid. Reads and
 * deletes pass keys or a field name straight through and return the data layer's result.
 */
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
  public class UserRoleFactory
  {
    UserRoleSql _dataObject = null;

    #region Constructors

    public UserRoleFactory()
    {
      _dataObject = new UserRoleSql();
    }

    #endregion

    /// <summary>
    /// When IsValid is false this throws InvalidBusinessObjectException carrying the
    /// BrokenRulesList text. A null argument fails when IsValid is read.
    /// </summary>
    public bool Insert(UserRole businessObject)
    {
      if (!businessObject.IsValid)
      {
        throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
      }
      else
      {
        return _dataObject.Insert(businessObject);
      }
    }

    /// <summary>
    /// Uses the same validity gate as Insert, so an invalid edit throws instead of updating.
    /// </summary>
    public bool Update(UserRole businessObject)
    {      
      if (!businessObject.IsValid)
      {
        throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
      }
      else
      {
        return _dataObject.Update(businessObject);
      }
    }

    public UserRole GetByPrimaryKey(UserRoleKeys keys)
    {
        return _dataObject.SelectByPrimaryKey(keys);
    }

    public List<UserRole> GetAll()
    {
        return _dataObject.SelectAll();
    }

    /// <summary>
    /// The enum member's name, from ToString, is sent to the data layer as the field name.
    /// </summary>
    public List<UserRole> GetAllBy(UserRole.UserRoleFields fieldName, object value)
    {
        return _dataObject.SelectByField(fieldName.ToString(), value);
    }

    public bool Delete(UserRoleKeys keys)
    {
        return _dataObject.Delete(keys);              
    }

    /// <summary>
    /// Deletes by field match, using the enum member's name as the field name, unlike the key-based
    /// overload.
    /// </summary>
    public bool Delete(UserRole.UserRoleFields fieldName, object value)
    {
        return _dataObject.DeleteByField(fieldName.ToString(), value);
    }
  }

}
