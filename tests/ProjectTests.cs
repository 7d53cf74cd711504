/*
 * Runs the insert, read, filter, update and delete round against the database for projects,
 * project tasks and user-project links. Insert writes generated codes back onto projects and
 * tasks, while links are found by the pair of user and project codes. Each test reads its first
 * row back by key, changes one column that starts out null or unset, and deletes both rows before
 * it ends.
 */
using Xunit;

namespace MyDMS.BusinessLayer.Tests
{
	/// <summary>
	/// Each job of the project, task and project member factories against the database.
	/// </summary>
	public class ProjectTests : DatabaseTest
	{
		[Fact]
		public void ProjectFactoryJobs()
		{
			ProjectFactory factory = new ProjectFactory();
			Project first = new Project { Project_Title = "Scan letters", Project_Desc = "All letters of 2023", Open_Date = Moment, Open_By = 3, Office_Code = 1, Is_Active = true };
			Project second = new Project { Project_Title = "Shred copies", Project_Desc = "Old copies", Open_Date = Moment, Open_By = 4, Office_Code = 1 };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Project_Code, second.Project_Code);

			Project stored = factory.GetByPrimaryKey(new ProjectKeys(first.Project_Code));
			Assert.Equal("All letters of 2023", stored.Project_Desc);
			Assert.Equal(3, stored.Open_By);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Open_Date);
			// Assigned_To is unset and reads back null. The update below sets it to 8 and reads 8
			// back.
			Assert.Null(stored.Assigned_To);
			Assert.Contains(factory.GetAll(), project => project.Project_Code == second.Project_Code);
			// The description Old copies belongs only to the second project.
			Assert.Equal(second.Project_Code, Assert.Single(factory.GetAllBy(Project.ProjectFields.Project_Desc, "Old copies")).Project_Code);

			stored.Assigned_To = 8;
			factory.Update(stored);
			Assert.Equal(8, factory.GetByPrimaryKey(new ProjectKeys(first.Project_Code)).Assigned_To);

			factory.Delete(new ProjectKeys(first.Project_Code));
			// Deletes every project opened by user 4, which here is only the second one.
			factory.Delete(Project.ProjectFields.Open_By, 4);
			Assert.Null(factory.GetByPrimaryKey(new ProjectKeys(first.Project_Code)));
			Assert.Null(factory.GetByPrimaryKey(new ProjectKeys(second.Project_Code)));
		}

		[Fact]
		public void ProjectTaskFactoryJobs()
		{
			ProjectTaskFactory factory = new ProjectTaskFactory();
			// Is_Active is false here, which checks that a false flag comes back as false.
			ProjectTask first = new ProjectTask { Task_Title = "Sort", Task_Desc = "Sort by date", Open_Date = Moment, Open_By = 3, Project_Code = 9, Is_Active = false };
			ProjectTask second = new ProjectTask { Task_Title = "Scan", Task_Desc = "Scan sorted letters", Open_Date = Moment, Open_By = 3, Project_Code = 10 };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Task_Code, second.Task_Code);

			ProjectTask stored = factory.GetByPrimaryKey(new ProjectTaskKeys(first.Task_Code));
			Assert.Equal("Sort by date", stored.Task_Desc);
			Assert.Equal(9, stored.Project_Code);
			Assert.Equal(false, stored.Is_Active);
			Assert.Equal(Moment, stored.Open_Date);
			Assert.Null(stored.DeadLine);
			Assert.Contains(factory.GetAll(), task => task.Task_Code == second.Task_Code);
			// Project_Code 10 is set only on the second task.
			Assert.Equal(second.Task_Code, Assert.Single(factory.GetAllBy(ProjectTask.ProjectTaskFields.Project_Code, 10)).Task_Code);

			stored.DeadLine = Moment.AddDays(7);
			factory.Update(stored);
			// DeadLine goes from null to Moment plus seven days, and reading that exact value back
			// shows the date was written.
			Assert.Equal(Moment.AddDays(7), factory.GetByPrimaryKey(new ProjectTaskKeys(first.Task_Code)).DeadLine);

			factory.Delete(new ProjectTaskKeys(first.Task_Code));
			// Removes every task titled Scan.
			factory.Delete(ProjectTask.ProjectTaskFields.Task_Title, "Scan");
			Assert.Null(factory.GetByPrimaryKey(new ProjectTaskKeys(first.Task_Code)));
			Assert.Null(factory.GetByPrimaryKey(new ProjectTaskKeys(second.Task_Code)));
		}

		[Fact]
		public void UserInProjectFactoryJobs()
		{
			UserInProjectFactory factory = new UserInProjectFactory();
			// The key is the pair of User_Code and Project_Code, and no generated code is read
			// back.
			factory.Insert(new UserInProject { User_Code = 31, Project_Code = 41, Is_Active = true, Creation_Date = Moment });
			factory.Insert(new UserInProject { User_Code = 32, Project_Code = 42 });

			UserInProject stored = factory.GetByPrimaryKey(new UserInProjectKeys(31, 41));
			Assert.Equal(41, stored.Project_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Updation_Date);
			Assert.Contains(factory.GetAll(), link => link.User_Code == 32 && link.Project_Code == 42);
			Assert.Equal(32, Assert.Single(factory.GetAllBy(UserInProject.UserInProjectFields.Project_Code, 42)).User_Code);

			// Updation_Date was null after insert. Setting it to Moment and reading Moment back
			// shows that the link update writes dates.
			stored.Updation_Date = Moment;
			factory.Update(stored);
			Assert.Equal(Moment, factory.GetByPrimaryKey(new UserInProjectKeys(31, 41)).Updation_Date);

			factory.Delete(new UserInProjectKeys(31, 41));
			// Removes every project link of user 32.
			factory.Delete(UserInProject.UserInProjectFields.User_Code, 32);
			Assert.Null(factory.GetByPrimaryKey(new UserInProjectKeys(31, 41)));
			Assert.Null(factory.GetByPrimaryKey(new UserInProjectKeys(32, 42)));
		}
	}
}
