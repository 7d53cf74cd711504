/*
 * Runs one insert, read, filter, update and delete round against the database for each of five
 * factories: document types, uploaded documents, documents shared with users, user folders and
 * document-in-folder links. Each test inserts two rows, reads the first back by key, finds the
 * second through GetAll and GetAllBy, and changes one column. It then removes one row by key and
 * the other by a field value, and checks that both are gone. The DatabaseTest base constructor
 * starts one database for the whole run and turns off parallel tests, so every test here sees rows
 * that other tests leave behind.
 */
using Xunit;

namespace MyDMS.BusinessLayer.Tests
{
	/// <summary>
	/// Each job of the document type, document, shared document, folder and folder content factories
	/// against the database.
	/// </summary>
	public class DocumentTests : DatabaseTest
	{
		[Fact]
		public void DocumentTypeFactoryJobs()
		{
			DocumentTypeFactory factory = new DocumentTypeFactory();
			// The first row fills the optional columns and the second sets only name and
			// extension, so one insert checks that values are written and the other that a bare
			// row is accepted.
			DocumentType first = new DocumentType { Type_Name = "Letter", File_Extension = ".pdf", Office_Code = 2, Is_Active = true, Creation_Date = Moment };
			DocumentType second = new DocumentType { Type_Name = "Invoice", File_Extension = ".xml" };
			factory.Insert(first);
			factory.Insert(second);
			// Insert writes the generated DT_Code back into the object. Two different codes show
			// that each row got its own key, and every later lookup in this test uses those keys.
			Assert.NotEqual(first.DT_Code, second.DT_Code);

			DocumentType stored = factory.GetByPrimaryKey(new DocumentTypeKeys(first.DT_Code));
			Assert.Equal(".pdf", stored.File_Extension);
			Assert.Equal(2, stored.Office_Code);
			Assert.Equal(true, stored.Is_Active);
			// Moment has no fractional seconds, so this exact comparison does not depend on how
			// finely the column stores time.
			Assert.Equal(Moment, stored.Creation_Date);
			// A column that is never set reads back as null, not as an empty string.
			Assert.Null(stored.Type_Desc);
			Assert.Contains(factory.GetAll(), type => type.DT_Code == second.DT_Code);
			// GetAllBy filters one column by equality. Assert.Single returns the only match and
			// fails if any other row in the shared database also has the extension .xml.
			Assert.Equal(second.DT_Code, Assert.Single(factory.GetAllBy(DocumentType.DocumentTypeFields.File_Extension, ".xml")).DT_Code);

			stored.Type_Desc = "Incoming letters";
			factory.Update(stored);
			// The row is read again by key instead of checking stored, which shows that Update
			// reached the database and did not just change the object.
			Assert.Equal("Incoming letters", factory.GetByPrimaryKey(new DocumentTypeKeys(first.DT_Code)).Type_Desc);

			factory.Delete(new DocumentTypeKeys(first.DT_Code));
			// Deleting by field removes every row whose Type_Name is Invoice, which here is only
			// the second row.
			factory.Delete(DocumentType.DocumentTypeFields.Type_Name, "Invoice");
			// GetByPrimaryKey returns null when no row exists, so these two checks show that both
			// delete forms worked and that the test leaves no rows behind.
			Assert.Null(factory.GetByPrimaryKey(new DocumentTypeKeys(first.DT_Code)));
			Assert.Null(factory.GetByPrimaryKey(new DocumentTypeKeys(second.DT_Code)));
		}

		[Fact]
		public void UploadedDocumentFactoryJobs()
		{
			UploadedDocumentFactory factory = new UploadedDocumentFactory();
			UploadedDocument first = new UploadedDocument { Document_Name = "Lease", File_Path = "/docs/lease.pdf", Recieved_Date = Moment, Owner = 3, Document_Type = 1, Office_Code = 2, Is_Active = true };
			UploadedDocument second = new UploadedDocument { Document_Name = "Deed", File_Path = "/docs/deed.pdf", Recieved_Date = Moment.AddDays(1), Owner = 4, Document_Type = 1, Office_Code = 2 };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Document_Code, second.Document_Code);

			UploadedDocument stored = factory.GetByPrimaryKey(new UploadedDocumentKeys(first.Document_Code));
			Assert.Equal("/docs/lease.pdf", stored.File_Path);
			Assert.Equal(3, stored.Owner);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Recieved_Date);
			Assert.Null(stored.Document_Desc);
			Assert.Contains(factory.GetAll(), document => document.Document_Code == second.Document_Code);
			// GetAllBy also takes a DateTime: the second row was received on Moment plus one day,
			// which separates it from the first row, dated Moment.
			Assert.Equal(second.Document_Code, Assert.Single(factory.GetAllBy(UploadedDocument.UploadedDocumentFields.Recieved_Date, Moment.AddDays(1))).Document_Code);

			stored.Hard_Location = "Shelf 4";
			factory.Update(stored);
			// Reading by key again shows that the new Hard_Location was written.
			Assert.Equal("Shelf 4", factory.GetByPrimaryKey(new UploadedDocumentKeys(first.Document_Code)).Hard_Location);

			factory.Delete(new UploadedDocumentKeys(first.Document_Code));
			// Removes every document named Deed.
			factory.Delete(UploadedDocument.UploadedDocumentFields.Document_Name, "Deed");
			Assert.Null(factory.GetByPrimaryKey(new UploadedDocumentKeys(first.Document_Code)));
			Assert.Null(factory.GetByPrimaryKey(new UploadedDocumentKeys(second.Document_Code)));
		}

		[Fact]
		public void UserDocumentFactoryJobs()
		{
			UserDocumentFactory factory = new UserDocumentFactory();
			// The user and document codes are plain numbers, and no user or document rows are
			// inserted first.
			UserDocument first = new UserDocument { User_Code = 5, Document_Code = 7, Shared_By = 6, Shared_Date = Moment, Share_Comment = "For review", Is_Active = true };
			UserDocument second = new UserDocument { User_Code = 5, Document_Code = 8, Shared_By = 6, Shared_Date = Moment };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.UserDocument_Code, second.UserDocument_Code);

			UserDocument stored = factory.GetByPrimaryKey(new UserDocumentKeys(first.UserDocument_Code));
			Assert.Equal("For review", stored.Share_Comment);
			Assert.Equal(7, stored.Document_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Shared_Date);
			// Creation_Date was never set and reads back null, so nothing fills it in on insert.
			Assert.Null(stored.Creation_Date);
			Assert.Contains(factory.GetAll(), shared => shared.UserDocument_Code == second.UserDocument_Code);
			// Both rows share User_Code 5 and Shared_By 6, so Document_Code 8 is the value that
			// picks out the second row.
			Assert.Equal(second.UserDocument_Code, Assert.Single(factory.GetAllBy(UserDocument.UserDocumentFields.Document_Code, 8)).UserDocument_Code);

			stored.Share_Comment = "Signed";
			factory.Update(stored);
			Assert.Equal("Signed", factory.GetByPrimaryKey(new UserDocumentKeys(first.UserDocument_Code)).Share_Comment);

			factory.Delete(new UserDocumentKeys(first.UserDocument_Code));
			// Deleting by Document_Code 8 removes every share of document 8.
			factory.Delete(UserDocument.UserDocumentFields.Document_Code, 8);
			Assert.Null(factory.GetByPrimaryKey(new UserDocumentKeys(first.UserDocument_Code)));
			Assert.Null(factory.GetByPrimaryKey(new UserDocumentKeys(second.UserDocument_Code)));
		}

		[Fact]
		public void UserFolderFactoryJobs()
		{
			UserFolderFactory factory = new UserFolderFactory();
			UserFolder first = new UserFolder { Folder_Name = "Inbox", Is_Default = true, User_Code = 5, Creation_Date = Moment };
			// Only the name is set, so Is_Default, User_Code and Creation_Date keep their
			// defaults.
			UserFolder second = new UserFolder { Folder_Name = "Old" };
			factory.Insert(first);
			factory.Insert(second);
			Assert.NotEqual(first.Folder_Code, second.Folder_Code);

			UserFolder stored = factory.GetByPrimaryKey(new UserFolderKeys(first.Folder_Code));
			Assert.Equal("Inbox", stored.Folder_Name);
			Assert.Equal(5, stored.User_Code);
			Assert.True(stored.Is_Default);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Folder_Desc);
			Assert.Contains(factory.GetAll(), folder => folder.Folder_Code == second.Folder_Code);
			// The name Old belongs only to the second folder in this test.
			Assert.Equal(second.Folder_Code, Assert.Single(factory.GetAllBy(UserFolder.UserFolderFields.Folder_Name, "Old")).Folder_Code);

			stored.Folder_Desc = "New mail";
			factory.Update(stored);
			Assert.Equal("New mail", factory.GetByPrimaryKey(new UserFolderKeys(first.Folder_Code)).Folder_Desc);

			factory.Delete(new UserFolderKeys(first.Folder_Code));
			// Removes every folder named Old.
			factory.Delete(UserFolder.UserFolderFields.Folder_Name, "Old");
			Assert.Null(factory.GetByPrimaryKey(new UserFolderKeys(first.Folder_Code)));
			Assert.Null(factory.GetByPrimaryKey(new UserFolderKeys(second.Folder_Code)));
		}

		[Fact]
		public void UserDocumentInFolderFactoryJobs()
		{
			UserDocumentInFolderFactory factory = new UserDocumentInFolderFactory();
			// Link rows have no generated code. The pair of Document_Code and Folder_Code is the
			// key, so every lookup and delete below builds UserDocumentInFolderKeys from the same
			// pair of numbers.
			factory.Insert(new UserDocumentInFolder { Document_Code = 51, Folder_Code = 61, Is_Active = true, Creation_Date = Moment });
			factory.Insert(new UserDocumentInFolder { Document_Code = 52, Folder_Code = 62 });

			UserDocumentInFolder stored = factory.GetByPrimaryKey(new UserDocumentInFolderKeys(51, 61));
			Assert.Equal(61, stored.Folder_Code);
			Assert.Equal(true, stored.Is_Active);
			Assert.Equal(Moment, stored.Creation_Date);
			Assert.Null(stored.Updation_Date);
			Assert.Contains(factory.GetAll(), link => link.Document_Code == 52 && link.Folder_Code == 62);
			// Filtering on Folder_Code 62 must return only the link to document 52.
			Assert.Equal(52, Assert.Single(factory.GetAllBy(UserDocumentInFolder.UserDocumentInFolderFields.Folder_Code, 62)).Document_Code);

			// Setting Is_Active to false and reading false back shows that the update reached the
			// row. The key columns are not changed here.
			stored.Is_Active = false;
			factory.Update(stored);
			Assert.Equal(false, factory.GetByPrimaryKey(new UserDocumentInFolderKeys(51, 61)).Is_Active);

			factory.Delete(new UserDocumentInFolderKeys(51, 61));
			// Deleting by Document_Code 52 removes the second link, and its key (52, 62) is then
			// checked directly.
			factory.Delete(UserDocumentInFolder.UserDocumentInFolderFields.Document_Code, 52);
			Assert.Null(factory.GetByPrimaryKey(new UserDocumentInFolderKeys(51, 61)));
			Assert.Null(factory.GetByPrimaryKey(new UserDocumentInFolderKeys(52, 62)));
		}
	}
}
