namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Class which holds the primary key(s) of the ProjectTask dataobject.
	/// </summary>
	public class ProjectTaskKeys
	{
		#region Private Fields
		
		
        /// <summary>
        /// This holds the single key column of ProjectTask and is fixed once the object is
        /// constructed.
        /// </summary>
        int _task_Code;
		#endregion

		#region Public Factory Construtor
		
		public ProjectTaskKeys(int task_Code)
		{
			_task_Code = task_Code;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// This property is read-only, so the key cannot be changed after construction.
		/// </summary>
		public int Task_Code
		{
			get
			{
				return _task_Code;
			}
		}
		#endregion
	}
}
