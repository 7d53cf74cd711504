/*
 * Runs an insert, read, filter, update and delete round against the database for offices,
 * departments, users, roles, user-role links and job descriptions. One extra test inserts the same
 * user-role link twice. Two helpers build fully filled office and user objects that differ only by
 * name, so a name filter can pick out one of the pair. Rows with generated keys get their codes
 * back from Insert, and user-role links are keyed by the user and role codes together. A failed
 * insert comes back as a plain Exception with the SqlException inside.
 */
using System;
using System.Data.SqlClient;
using Xunit;

namespace MyDMS.BusinessLayer.Tests
{
	/// <summary>
	/// Each job of the office, department, user, role and job description factories against the database.
	/// </summary>
	public class OrganisationTests : DatabaseTest
	{
		/// <summary>
		/// Fills the same values every time except the name, so two offices built here differ only
		/// in Office_Name, and that is the column the test filters and deletes by. City and
		/// Office_Slogan stay unset.
		/// </summary>
		private static Office NewOffice(string name)
		{
			return new Office { Office_Name = name, Office_Logo_Path = "logo.png", Country = "Norway", ZIP_Code = "0150", TimeZone_Code = 7, Account_Email = "office@example.org", Account_Password = "secret", Is_Active = true, Creation_Date = Moment };
		}

		[Fact]
		public void OfficeFactoryJobs()
		{
			OfficeFactory factory = new OfficeFactory();
			Office first = NewOffice("North office"), second = NewOffice("South office");
			// For offices, this test asserts that Insert, Update and Delete all return true. The
			// other tests in this file ignore those results.
			Assert.True(factory.Insert(first));
			Assert.True(factory.Insert(second));
			// Zero would mean no code was written back, so this checks that Insert set Office_Code
			// before the two codes are compared.
			Assert.NotEqual(0, first.Office_Code);
			Assert.NotEqual(first.Office_Code, second.Office_Code);

			Office stored = factory.GetByPrimaryKey(new OfficeKeys(first.Office_Code));
			Assert.Equal("North office", stored.Office_Name);
			Assert.Equal(7, stored.TimeZone_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Office_Slogan);
			Assert.Contains(factory.GetAll(), office => office.Office_Code == second.Office_Code);
			// The name is the only difference between the two offices, so filtering on South
			// office returns only the second one.
			Assert.Equal(second.Office_Code, Assert.Single(factory.GetAllBy(Office.OfficeFields.Office_Name, "South office")).Office_Code);

			stored.City = "Bergen";
			Assert.True(factory.Update(stored));
			Assert.Equal("Bergen", factory.GetByPrimaryKey(new OfficeKeys(first.Office_Code)).City);

			Assert.True(factory.Delete(new OfficeKeys(first.Office_Code)));
			// Deleting by field also returns true, and it removes every office named South office.
			Assert.True(factory.Delete(Office.OfficeFields.Office_Name, "South office"));
			Assert.Null(factory.GetByPrimaryKey(new OfficeKeys(first.Office_Code)));
			Assert.Null(factory.GetByPrimaryKey(new OfficeKeys(second.Office_Code)));
		}

		[Fact]
		public void DepartmentFactoryJobs()
		{
			DepartmentFactory factory = new DepartmentFactory();
			// Is_Active is false here, which checks that a false flag is stored as false and does
			// not become null.
			Department first = new Department { Department_Name = "Archive", Office_Code = 3, Is_Active = false, Creation_Date = Moment };
			Department second = new Department { Department_Name = "Mail room", Office_Code = 4 };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Department_Code, second.Department_Code);

			Department stored = factory.GetByPrimaryKey(new DepartmentKeys(first.Department_Code));
			Assert.Equal("Archive", stored.Department_Name);
			Assert.Equal(3, stored.Office_Code);
			Assert.Equal(false, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Location);
			Assert.Contains(factory.GetAll(), department => department.Department_Code == second.Department_Code);
			// Office_Code 4 is set only on the second department.
			Assert.Equal(second.Department_Code, Assert.Single(factory.GetAllBy(Department.DepartmentFields.Office_Code, 4)).Department_Code);

			stored.Address = "Storgata 1";
			factory.Update(stored);
			Assert.Equal("Storgata 1", factory.GetByPrimaryKey(new DepartmentKeys(first.Department_Code)).Address);

			factory.Delete(new DepartmentKeys(first.Department_Code));
			// Removes every department named Mail room.
			factory.Delete(Department.DepartmentFields.Department_Name, "Mail room");
			Assert.Null(factory.GetByPrimaryKey(new DepartmentKeys(first.Department_Code)));
			Assert.Null(factory.GetByPrimaryKey(new DepartmentKeys(second.Department_Code)));
		}

		private static UserInfo NewUser(string name)
		{
			return new UserInfo { User_Name = name, User_Password = "pw", FirstName = "Kari", LastName = "Nordmann", Email_Address = name + "@example.org", Country = "Norway", ZIP_Code = "5003", TimeZone_Code = 1, Online_Status = "online", JD_Code = 2, Department_Code = 5, Is_Approved = true, Creation_Date = Moment };
		}

		[Fact]
		public void UserInfoFactoryJobs()
		{
			UserInfoFactory factory = new UserInfoFactory();
			UserInfo first = NewUser("kari"), second = NewUser("ola");
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.User_Code, second.User_Code);

			UserInfo stored = factory.GetByPrimaryKey(new UserInfoKeys(first.User_Code));
			Assert.Equal("kari@example.org", stored.Email_Address);
			Assert.Equal(5, stored.Department_Code);
			Assert.Equal(true, stored.Is_Approved);
			Assert.Equal(Moment, stored.Creation_Date);
			// Sex is never set, so it reads back null.
			Assert.Null(stored.Sex);
			Assert.Contains(factory.GetAll(), user => user.User_Code == second.User_Code);
			// The user name ola belongs only to the second user.
			Assert.Equal(second.User_Code, Assert.Single(factory.GetAllBy(UserInfo.UserInfoFields.User_Name, "ola")).User_Code);

			stored.City = "Bergen";
			factory.Update(stored);
			Assert.Equal("Bergen", factory.GetByPrimaryKey(new UserInfoKeys(first.User_Code)).City);

			factory.Delete(new UserInfoKeys(first.User_Code));
			// Removes every user named ola.
			factory.Delete(UserInfo.UserInfoFields.User_Name, "ola");
			Assert.Null(factory.GetByPrimaryKey(new UserInfoKeys(first.User_Code)));
			Assert.Null(factory.GetByPrimaryKey(new UserInfoKeys(second.User_Code)));
		}

		[Fact]
		public void UserRoleFactoryJobs()
		{
			UserRoleFactory factory = new UserRoleFactory();
			UserRole first = new UserRole { Role_Name = "Clerk", Office_Code = 2, Is_Active = true, Creation_Date = Moment };
			UserRole second = new UserRole { Role_Name = "Manager", Office_Code = 2 };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Role_Code, second.Role_Code);

			UserRole stored = factory.GetByPrimaryKey(new UserRoleKeys(first.Role_Code));
			Assert.Equal("Clerk", stored.Role_Name);
			Assert.Equal(2, stored.Office_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Role_Description);
			Assert.Contains(factory.GetAll(), role => role.Role_Code == second.Role_Code);
			// Both roles share Office_Code 2, so the filter uses the role name Manager instead.
			Assert.Equal(second.Role_Code, Assert.Single(factory.GetAllBy(UserRole.UserRoleFields.Role_Name, "Manager")).Role_Code);

			stored.Role_Description = "Files letters";
			factory.Update(stored);
			Assert.Equal("Files letters", factory.GetByPrimaryKey(new UserRoleKeys(first.Role_Code)).Role_Description);

			factory.Delete(new UserRoleKeys(first.Role_Code));
			// Removes every role named Manager.
			factory.Delete(UserRole.UserRoleFields.Role_Name, "Manager");
			Assert.Null(factory.GetByPrimaryKey(new UserRoleKeys(first.Role_Code)));
			Assert.Null(factory.GetByPrimaryKey(new UserRoleKeys(second.Role_Code)));
		}

		[Fact]
		public void UserInRoleFactoryJobs()
		{
			UserInRoleFactory factory = new UserInRoleFactory();
			// The key is the pair of user and role codes, and no generated code is read back.
			factory.Insert(new UserInRole { User_Code = 11, Role_Code = 21, Is_Active = true, Creation_Date = Moment });
			factory.Insert(new UserInRole { User_Code = 12, Role_Code = 22 });

			UserInRole stored = factory.GetByPrimaryKey(new UserInRoleKeys(11, 21));
			Assert.Equal(21, stored.Role_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Updation_Date);
			Assert.Contains(factory.GetAll(), link => link.User_Code == 12 && link.Role_Code == 22);
			// Filtering on Role_Code 22 returns the second link, whose User_Code is 12.
			Assert.Equal(12, Assert.Single(factory.GetAllBy(UserInRole.UserInRoleFields.Role_Code, 22)).User_Code);

			stored.Is_Active = false;
			factory.Update(stored);
			Assert.Equal(false, factory.GetByPrimaryKey(new UserInRoleKeys(11, 21)).Is_Active);

			factory.Delete(new UserInRoleKeys(11, 21));
			// Removes every role link of user 12.
			factory.Delete(UserInRole.UserInRoleFields.User_Code, 12);
			Assert.Null(factory.GetByPrimaryKey(new UserInRoleKeys(11, 21)));
			Assert.Null(factory.GetByPrimaryKey(new UserInRoleKeys(12, 22)));
		}

		/// <summary>
		/// When a second link uses the same user and role pair, the database rejects it. The
		/// factory then throws a plain Exception whose message names the table and the operation,
		/// with the SqlException as its InnerException.
		/// </summary>
		[Fact]
		public void SecondInsertOfTheSameLinkComesBackWrapped()
		{
			UserInRoleFactory factory = new UserInRoleFactory();
			factory.Insert(new UserInRole { User_Code = 13, Role_Code = 23 });

			// Assert.Throws matches the exact type, so the thrown object must be System.Exception
			// itself and not a subclass.
			Exception exc = Assert.Throws<Exception>(() => factory.Insert(new UserInRole { User_Code = 13, Role_Code = 23 }));
			Assert.Equal("UserInRole::Insert::Error occured.", exc.Message);
			Assert.IsType<SqlException>(exc.InnerException);
		}

		[Fact]
		public void JobDescriptionFactoryJobs()
		{
			JobDescriptionFactory factory = new JobDescriptionFactory();
			JobDescription first = new JobDescription { JD_Name = "Archivist", Office_Code = 6, Is_Active = true, Creation_Date = Moment };
			// The second job description sets only its name, so JD_Name is the column that can
			// single it out.
			JobDescription second = new JobDescription { JD_Name = "Courier" };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.JD_Code, second.JD_Code);

			JobDescription stored = factory.GetByPrimaryKey(new JobDescriptionKeys(first.JD_Code));
			Assert.Equal("Archivist", stored.JD_Name);
			Assert.Equal(6, stored.Office_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			// Job_Description is null until the update below sets it.
			Assert.Null(stored.Job_Description);
			Assert.Contains(factory.GetAll(), job => job.JD_Code == second.JD_Code);
			Assert.Equal(second.JD_Code, Assert.Single(factory.GetAllBy(JobDescription.JobDescriptionFields.JD_Name, "Courier")).JD_Code);

			stored.Job_Description = "Keeps the files";
			factory.Update(stored);
			Assert.Equal("Keeps the files", factory.GetByPrimaryKey(new JobDescriptionKeys(first.JD_Code)).Job_Description);

			factory.Delete(new JobDescriptionKeys(first.JD_Code));
			// Removes every job description named Courier.
			factory.Delete(JobDescription.JobDescriptionFields.JD_Name, "Courier");
			Assert.Null(factory.GetByPrimaryKey(new JobDescriptionKeys(first.JD_Code)));
			Assert.Null(factory.GetByPrimaryKey(new JobDescriptionKeys(second.JD_Code)));
		}
	}
}
