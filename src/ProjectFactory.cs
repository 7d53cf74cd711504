using System;
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Business Object CRUD operation factory Project
	/// </summary>
	public class ProjectFactory
	{
		#region Fields
		
		private ProjectSql _dataObject = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Public constructor for Project
		/// </summary>
		public ProjectFactory()
		{
			// Each factory instance owns its own ProjectSql data object.
			_dataObject = new ProjectSql();
		}

		#endregion

		#region Save Method
		
		/// <summary>
		/// Save Project
		/// </summary> 
		public bool Insert(Project businessObject)
		{
			// Validation runs before the data layer is called. An invalid object throws with its
			// broken rules as the message, and nothing is written. A null argument throws
			// NullReferenceException here.
			if(!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			
			return _dataObject.Insert(businessObject);
		}

		/// <summary>
		/// Save Project
		/// </summary> 
		public bool Update(Project businessObject)
		{
			if(!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			
			return _dataObject.Update(businessObject);
		}

		#endregion

		#region Public Method - Select Functions

		/// <summary>
		/// GetByProjectKeys
		/// </summary>
		public Project GetByPrimaryKey(ProjectKeys keys)
		{
			return _dataObject.SelectByPrimaryKey(keys);
		}

        /// <summary>
        /// GetAll Project
        /// </summary>
        public List<Project> GetAll()
        {
            return _dataObject.SelectAll();
        }

        /// <summary>
        /// GetAllBy Project
        /// </summary>
		public List<Project> GetAllBy(Project.ProjectFields fieldName, Object value)
        {
            // The enum member's name, not its numeric value, is passed as the field name.
            return _dataObject.SelectByField(fieldName.ToString(), value);
        }

		#endregion

		#region Public Method - Delete Functions
		
		/// <summary>
		/// DeleteByProjectKeys
		/// </summary>
		public bool Delete(ProjectKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// DeleteBy ProjectKeys
		/// <summary>
		public bool Delete(Project.ProjectFields fieldName, Object value)
		{
			// The field is passed by enum member name, as in GetAllBy.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}

		#endregion

	} // ProjectFactory
} // namespace
