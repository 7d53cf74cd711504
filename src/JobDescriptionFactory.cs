/*
 * Gives callers a JobDescription API over a private JobDescriptionSql, checking objects before
 * writes and passing reads and deletes straight through.
 */
using System.Collections.Generic;
namespace MyDMS.BusinessLayer
{
	public class JobDescriptionFactory
	{
		MyDMS.BusinessLayer.DataLayer.JobDescriptionSql _dataObject = null;
		public JobDescriptionFactory()
		{
			_dataObject = new MyDMS.BusinessLayer.DataLayer.JobDescriptionSql();
		}
		
		/// <summary>
		/// The check runs before any database call. An invalid object throws
		/// InvalidBusinessObjectException with the broken-rules text and is never sent.
		/// </summary>
		public bool Insert(JobDescription businessObject)
		{
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Insert(businessObject);
		}
		public bool Update(JobDescription businessObject)
		{
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Update(businessObject);
		}
		public JobDescription GetByPrimaryKey(JobDescriptionKeys keys)
		{
			return _dataObject.SelectByPrimaryKey(keys);
		}

		public List<JobDescription> GetAll()
		{
			return _dataObject.SelectAll();
		}
		
		/// <summary>
		/// The enum member's name becomes the field name, so only names declared in
		/// JobDescriptionFields reach the data layer.
		/// </summary>
		public List<JobDescription> GetAllBy(JobDescription.JobDescriptionFields fieldName, object value)
		{
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}
		public bool Delete(JobDescriptionKeys keys)
		{
			return _dataObject.Delete(keys);
		}

		public bool Delete(JobDescription.JobDescriptionFields fieldName, object value)
		{
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}
	} // End of class
} // End of namespace
