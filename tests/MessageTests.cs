/*
 * Runs the same insert, read, filter, update and delete round against the database for per-user
 * message rows, mail messages and attachment links between user messages and documents. Insert
 * writes generated codes back onto the objects for messages and mail. Attachment links are
 * addressed by the pair of user-message and document codes. Each test deletes both rows it added
 * before it ends.
 */
using Xunit;

namespace MyDMS.BusinessLayer.Tests
{
	/// <summary>
	/// Each job of the user message, mail message and attachment factories against the database.
	/// </summary>
	public class MessageTests : DatabaseTest
	{
		[Fact]
		public void UserMessageFactoryJobs()
		{
			UserMessageFactory factory = new UserMessageFactory();
			// Message_Code and User_Code are plain numbers, and no mail message row is inserted
			// first.
			UserMessage first = new UserMessage { Message_Code = 71, User_Code = 5, Is_Starred = true, Creation_Date = Moment };
			UserMessage second = new UserMessage { Message_Code = 72, User_Code = 5 };
			factory.Insert(first);
			factory.Insert(second);
			// UserMessage_Code is the generated key that Insert writes back, and Message_Code is
			// just a stored column.
			Assert.NotEqual(first.UserMessage_Code, second.UserMessage_Code);

			UserMessage stored = factory.GetByPrimaryKey(new UserMessageKeys(first.UserMessage_Code));
			Assert.Equal(71, stored.Message_Code);
			Assert.True(stored.Is_Starred);
			// Is_Read was never set and reads back false, while Is_Active below reads back null,
			// so the two flags behave differently when left unset.
			Assert.False(stored.Is_Read);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Is_Active);
			Assert.Contains(factory.GetAll(), message => message.UserMessage_Code == second.UserMessage_Code);
			// Both rows belong to User_Code 5, so Message_Code 72 is the value that tells the
			// second row apart.
			Assert.Equal(second.UserMessage_Code, Assert.Single(factory.GetAllBy(UserMessage.UserMessageFields.Message_Code, 72)).UserMessage_Code);

			stored.Is_Read = true;
			factory.Update(stored);
			// Reading by key again shows that Is_Read true was written.
			Assert.True(factory.GetByPrimaryKey(new UserMessageKeys(first.UserMessage_Code)).Is_Read);

			factory.Delete(new UserMessageKeys(first.UserMessage_Code));
			factory.Delete(UserMessage.UserMessageFields.Message_Code, 72);
			Assert.Null(factory.GetByPrimaryKey(new UserMessageKeys(first.UserMessage_Code)));
			Assert.Null(factory.GetByPrimaryKey(new UserMessageKeys(second.UserMessage_Code)));
		}

		[Fact]
		public void MailMessageFactoryJobs()
		{
			MailMessageFactory factory = new MailMessageFactory();
			MailMessage first = new MailMessage { Message_Subject = "Welcome", Owner = 5, Sent_Date = Moment, Office_Code = 2, Is_Active = true };
			// A 9000-character body checks that long text is stored and returned whole, not cut
			// short.
			MailMessage second = new MailMessage { Message_Subject = "Reminder", Message_Body = new string('x', 9000), Owner = 6, Sent_Date = Moment, Office_Code = 2 };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Message_Code, second.Message_Code);

			MailMessage stored = factory.GetByPrimaryKey(new MailMessageKeys(first.Message_Code));
			Assert.Equal("Welcome", stored.Message_Subject);
			Assert.Equal(5, stored.Owner);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Sent_Date);
			// The first message sets no body, so Message_Body stays null until the update below.
			Assert.Null(stored.Message_Body);
			Assert.Equal(9000, factory.GetByPrimaryKey(new MailMessageKeys(second.Message_Code)).Message_Body.Length);
			Assert.Contains(factory.GetAll(), message => message.Message_Code == second.Message_Code);
			// Owner 6 is set only on the second message.
			Assert.Equal(second.Message_Code, Assert.Single(factory.GetAllBy(MailMessage.MailMessageFields.Owner, 6)).Message_Code);

			stored.Message_Body = "Glad to have you.";
			factory.Update(stored);
			Assert.Equal("Glad to have you.", factory.GetByPrimaryKey(new MailMessageKeys(first.Message_Code)).Message_Body);

			factory.Delete(new MailMessageKeys(first.Message_Code));
			// Removes every message with the subject Reminder.
			factory.Delete(MailMessage.MailMessageFields.Message_Subject, "Reminder");
			Assert.Null(factory.GetByPrimaryKey(new MailMessageKeys(first.Message_Code)));
			Assert.Null(factory.GetByPrimaryKey(new MailMessageKeys(second.Message_Code)));
		}

		[Fact]
		public void AttachmentInUserMessageFactoryJobs()
		{
			AttachmentInUserMessageFactory factory = new AttachmentInUserMessageFactory();
			// The key is the pair of UserMessage_Code and Document_Code, and no generated code is
			// read back.
			factory.Insert(new AttachmentInUserMessage { UserMessage_Code = 81, Document_Code = 91, Is_Active = true, Creation_Date = Moment });
			factory.Insert(new AttachmentInUserMessage { UserMessage_Code = 82, Document_Code = 92 });

			AttachmentInUserMessage stored = factory.GetByPrimaryKey(new AttachmentInUserMessageKeys(81, 91));
			Assert.Equal(91, stored.Document_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Updation_Date);
			Assert.Contains(factory.GetAll(), link => link.UserMessage_Code == 82 && link.Document_Code == 92);
			// Filtering on Document_Code 92 must return only the link to user message 82.
			Assert.Equal(82, Assert.Single(factory.GetAllBy(AttachmentInUserMessage.AttachmentInUserMessageFields.Document_Code, 92)).UserMessage_Code);

			stored.Is_Active = false;
			factory.Update(stored);
			Assert.Equal(false, factory.GetByPrimaryKey(new AttachmentInUserMessageKeys(81, 91)).Is_Active);

			factory.Delete(new AttachmentInUserMessageKeys(81, 91));
			// Removes every attachment link of user message 82, which here is only the second
			// link.
			factory.Delete(AttachmentInUserMessage.AttachmentInUserMessageFields.UserMessage_Code, 82);
			Assert.Null(factory.GetByPrimaryKey(new AttachmentInUserMessageKeys(81, 91)));
			Assert.Null(factory.GetByPrimaryKey(new AttachmentInUserMessageKeys(82, 92)));
		}
	}
}
