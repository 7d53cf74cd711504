/*
 * Exercises the business layer end to end against one database. It inserts an office, then a
 * department and a user role that carry the office's code. It lists all offices and that office's
 * departments, updates the office and reads it back by key, then deletes the department and looks
 * it up again. It ends with a raw SQL query through SqlFactory.
 */
using System;
using System.Data;
using MyDMS.BusinessLayer;

namespace MyDMS.Example
{
	/// <summary>
	/// Uses the business layer as a caller would, against the database named in App.config.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			OfficeFactory offices = new OfficeFactory();
			Office office = new Office();
			office.Office_Name = "Head office";
			office.Office_Logo_Path = "logo.png";
			office.Country = "Norway";
			office.ZIP_Code = "0150";
			office.TimeZone_Code = 1;
			office.Account_Email = "office@example.org";
			office.Account_Password = "secret";
			office.Creation_Date = DateTime.Now;
			offices.Insert(office);
			Console.WriteLine("Inserted office " + office.Office_Code + ": " + office.Office_Name);

			DepartmentFactory departments = new DepartmentFactory();
			Department department = new Department();
			department.Department_Name = "Archive";
			// The department and the role copy office.Office_Code as it stands after Insert, so
			// the office has to be inserted before them.
			department.Office_Code = office.Office_Code;
			departments.Insert(department);
			Console.WriteLine("Inserted department " + department.Department_Code + " in office " + department.Office_Code);

			UserRole role = new UserRole();
			role.Role_Name = "Clerk";
			role.Office_Code = office.Office_Code;
			new UserRoleFactory().Insert(role);
			Console.WriteLine("Inserted role " + role.Role_Code + ": " + role.Role_Name);

			foreach (Office each in offices.GetAll())
			{
				Console.WriteLine("Office " + each.Office_Code + ": " + each.Office_Name + ", " + each.Country);
			}
			// Lists only the departments whose Office_Code field equals this office's code.
			foreach (Department each in departments.GetAllBy(Department.DepartmentFields.Office_Code, office.Office_Code))
			{
				Console.WriteLine("Department of office " + office.Office_Code + ": " + each.Department_Code + " " + each.Department_Name);
			}

			office.Office_Slogan = "Paper, no more";
			offices.Update(office);
			Office stored = offices.GetByPrimaryKey(new OfficeKeys(office.Office_Code));
			Console.WriteLine("Office " + stored.Office_Code + " read back with slogan: " + stored.Office_Slogan);

			departments.Delete(new DepartmentKeys(department.Department_Code));
			// The lookup after Delete prints False when it gives null.
			Console.WriteLine("Department " + department.Department_Code + " deleted; found again: " + (departments.GetByPrimaryKey(new DepartmentKeys(department.Department_Code)) != null));

			object result;
			new SqlFactory().ExecuteQuery("SELECT Office_Code, Office_Name FROM dbo.[Office]", out result, SqlFactory.DataObjectType.DataTable);
			DataTable table = (DataTable)result;
			// Rows[0] expects at least one row in Office; with an empty table the index throws.
			Console.WriteLine("Query returned " + table.Rows.Count + " row(s); first: " + table.Rows[0]["Office_Name"]);
		}
	}
}
