/*
 * Checks and forwards MailMessage storage calls. Each factory creates one MailMessageSql and keeps
 * it for its lifetime. Insert and Update reach it only when the object reports IsValid. Reads and
 * deletes pass keys or a field name straight through and return whatever the data layer returns.
 */
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
  public class MailMessageFactory
  {
    MailMessageSql _dataObject = null;

    #region Constructors

    public MailMessageFactory()
    {
      _dataObject = new MailMessageSql();
    }

    #endregion

    /// <summary>
    /// When IsValid is false this throws InvalidBusinessObjectException with the BrokenRulesList
    /// text, so invalid objects never reach the data layer. A null argument fails on the IsValid
    /// read.
    /// </summary>
    public bool Insert(MailMessage businessObject)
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
    /// Uses the same validity gate as Insert, so an edit that breaks a rule throws here before any
    /// update is attempted.
    /// </summary>
    public bool Update(MailMessage businessObject)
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

    public MailMessage GetByPrimaryKey(MailMessageKeys keys)
    {
        return _dataObject.SelectByPrimaryKey(keys);
    }

    public List<MailMessage> GetAll()
    {
        return _dataObject.SelectAll();
    }

    /// <summary>
    /// The enum member's name, produced by ToString, is the field name the data layer receives.
    /// </summary>
    public List<MailMessage> GetAllBy(MailMessage.MailMessageFields fieldName, object value)
    {
        return _dataObject.SelectByField(fieldName.ToString(), value);
    }

    public bool Delete(MailMessageKeys keys)
    {
        return _dataObject.Delete(keys);              
    }

    public bool Delete(MailMessage.MailMessageFields fieldName, object value)
    {
        return _dataObject.DeleteByField(fieldName.ToString(), value);
    }
  }

}
