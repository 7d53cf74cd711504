-- MyDMS schema: the tables and the TG_ stored procedures that the data layer (src/DataLayer) calls.
-- Plain T-SQL: runs on SQL Server (sqlcmd -i sql/MyDMS.sql) and on the stand-in in stubs/SqlServer.

CREATE TABLE dbo.[AttachmentInUserMessage] (
	[UserMessage_Code] int NOT NULL,
	[Document_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL,
	PRIMARY KEY ([UserMessage_Code], [Document_Code])
);
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_Insert]
	@UserMessage_Code int,
	@Document_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[AttachmentInUserMessage] ([UserMessage_Code], [Document_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@UserMessage_Code, @Document_Code, @Is_Active, @Creation_Date, @Updation_Date);
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_Update]
	@UserMessage_Code int,
	@Document_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[AttachmentInUserMessage] SET
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [UserMessage_Code] = @UserMessage_Code AND [Document_Code] = @Document_Code;
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_SelectByPrimaryKey]
	@UserMessage_Code int,
	@Document_Code int
AS
SELECT * FROM dbo.[AttachmentInUserMessage] WHERE [UserMessage_Code] = @UserMessage_Code AND [Document_Code] = @Document_Code;
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_SelectAll]
AS
SELECT * FROM dbo.[AttachmentInUserMessage];
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[AttachmentInUserMessage]
WHERE
	(@FieldName = 'UserMessage_Code' AND [UserMessage_Code] = @Value)
	OR (@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_DeleteByPrimaryKey]
	@UserMessage_Code int,
	@Document_Code int
AS
DELETE FROM dbo.[AttachmentInUserMessage] WHERE [UserMessage_Code] = @UserMessage_Code AND [Document_Code] = @Document_Code;
GO
CREATE PROCEDURE dbo.[TG_AttachmentInUserMessage_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[AttachmentInUserMessage]
WHERE
	(@FieldName = 'UserMessage_Code' AND [UserMessage_Code] = @Value)
	OR (@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[Department] (
	[Department_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Department_Name] varchar(50) NOT NULL,
	[Location] varchar(100) NULL,
	[Address] varchar(500) NULL,
	[Office_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_Department_Insert]
	@Department_Code int OUTPUT,
	@Department_Name varchar(50) = NULL,
	@Location varchar(100) = NULL,
	@Address varchar(500) = NULL,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[Department] ([Department_Name], [Location], [Address], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Department_Name, @Location, @Address, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Department_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_Department_Update]
	@Department_Code int,
	@Department_Name varchar(50) = NULL,
	@Location varchar(100) = NULL,
	@Address varchar(500) = NULL,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[Department] SET
	[Department_Name] = @Department_Name,
	[Location] = @Location,
	[Address] = @Address,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Department_Code] = @Department_Code;
GO
CREATE PROCEDURE dbo.[TG_Department_SelectByPrimaryKey]
	@Department_Code int
AS
SELECT * FROM dbo.[Department] WHERE [Department_Code] = @Department_Code;
GO
CREATE PROCEDURE dbo.[TG_Department_SelectAll]
AS
SELECT * FROM dbo.[Department];
GO
CREATE PROCEDURE dbo.[TG_Department_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[Department]
WHERE
	(@FieldName = 'Department_Code' AND [Department_Code] = @Value)
	OR (@FieldName = 'Department_Name' AND [Department_Name] = @Value)
	OR (@FieldName = 'Location' AND [Location] = @Value)
	OR (@FieldName = 'Address' AND [Address] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_Department_DeleteByPrimaryKey]
	@Department_Code int
AS
DELETE FROM dbo.[Department] WHERE [Department_Code] = @Department_Code;
GO
CREATE PROCEDURE dbo.[TG_Department_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[Department]
WHERE
	(@FieldName = 'Department_Code' AND [Department_Code] = @Value)
	OR (@FieldName = 'Department_Name' AND [Department_Name] = @Value)
	OR (@FieldName = 'Location' AND [Location] = @Value)
	OR (@FieldName = 'Address' AND [Address] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[DocumentType] (
	[DT_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Type_Name] varchar(50) NOT NULL,
	[File_Extension] varchar(50) NOT NULL,
	[Type_Desc] varchar(200) NULL,
	[Office_Code] int NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_DocumentType_Insert]
	@DT_Code int OUTPUT,
	@Type_Name varchar(50) = NULL,
	@File_Extension varchar(50) = NULL,
	@Type_Desc varchar(200) = NULL,
	@Office_Code int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[DocumentType] ([Type_Name], [File_Extension], [Type_Desc], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Type_Name, @File_Extension, @Type_Desc, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @DT_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_DocumentType_Update]
	@DT_Code int,
	@Type_Name varchar(50) = NULL,
	@File_Extension varchar(50) = NULL,
	@Type_Desc varchar(200) = NULL,
	@Office_Code int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[DocumentType] SET
	[Type_Name] = @Type_Name,
	[File_Extension] = @File_Extension,
	[Type_Desc] = @Type_Desc,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [DT_Code] = @DT_Code;
GO
CREATE PROCEDURE dbo.[TG_DocumentType_SelectByPrimaryKey]
	@DT_Code int
AS
SELECT * FROM dbo.[DocumentType] WHERE [DT_Code] = @DT_Code;
GO
CREATE PROCEDURE dbo.[TG_DocumentType_SelectAll]
AS
SELECT * FROM dbo.[DocumentType];
GO
CREATE PROCEDURE dbo.[TG_DocumentType_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[DocumentType]
WHERE
	(@FieldName = 'DT_Code' AND [DT_Code] = @Value)
	OR (@FieldName = 'Type_Name' AND [Type_Name] = @Value)
	OR (@FieldName = 'File_Extension' AND [File_Extension] = @Value)
	OR (@FieldName = 'Type_Desc' AND [Type_Desc] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_DocumentType_DeleteByPrimaryKey]
	@DT_Code int
AS
DELETE FROM dbo.[DocumentType] WHERE [DT_Code] = @DT_Code;
GO
CREATE PROCEDURE dbo.[TG_DocumentType_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[DocumentType]
WHERE
	(@FieldName = 'DT_Code' AND [DT_Code] = @Value)
	OR (@FieldName = 'Type_Name' AND [Type_Name] = @Value)
	OR (@FieldName = 'File_Extension' AND [File_Extension] = @Value)
	OR (@FieldName = 'Type_Desc' AND [Type_Desc] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[JobDescription] (
	[JD_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[JD_Name] varchar(50) NOT NULL,
	[Job_Description] varchar(500) NULL,
	[Office_Code] int NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_JobDescription_Insert]
	@JD_Code int OUTPUT,
	@JD_Name varchar(50) = NULL,
	@Job_Description varchar(500) = NULL,
	@Office_Code int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[JobDescription] ([JD_Name], [Job_Description], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@JD_Name, @Job_Description, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @JD_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_JobDescription_Update]
	@JD_Code int,
	@JD_Name varchar(50) = NULL,
	@Job_Description varchar(500) = NULL,
	@Office_Code int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[JobDescription] SET
	[JD_Name] = @JD_Name,
	[Job_Description] = @Job_Description,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [JD_Code] = @JD_Code;
GO
CREATE PROCEDURE dbo.[TG_JobDescription_SelectByPrimaryKey]
	@JD_Code int
AS
SELECT * FROM dbo.[JobDescription] WHERE [JD_Code] = @JD_Code;
GO
CREATE PROCEDURE dbo.[TG_JobDescription_SelectAll]
AS
SELECT * FROM dbo.[JobDescription];
GO
CREATE PROCEDURE dbo.[TG_JobDescription_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[JobDescription]
WHERE
	(@FieldName = 'JD_Code' AND [JD_Code] = @Value)
	OR (@FieldName = 'JD_Name' AND [JD_Name] = @Value)
	OR (@FieldName = 'Job_Description' AND [Job_Description] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_JobDescription_DeleteByPrimaryKey]
	@JD_Code int
AS
DELETE FROM dbo.[JobDescription] WHERE [JD_Code] = @JD_Code;
GO
CREATE PROCEDURE dbo.[TG_JobDescription_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[JobDescription]
WHERE
	(@FieldName = 'JD_Code' AND [JD_Code] = @Value)
	OR (@FieldName = 'JD_Name' AND [JD_Name] = @Value)
	OR (@FieldName = 'Job_Description' AND [Job_Description] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[MailMessage] (
	[Message_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Message_Subject] varchar(200) NOT NULL,
	[Message_Body] varchar(max) NULL,
	[Owner] int NOT NULL,
	[Sent_Date] datetime NOT NULL,
	[Office_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_MailMessage_Insert]
	@Message_Code int OUTPUT,
	@Message_Subject varchar(200) = NULL,
	@Message_Body varchar(max) = NULL,
	@Owner int,
	@Sent_Date datetime,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[MailMessage] ([Message_Subject], [Message_Body], [Owner], [Sent_Date], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Message_Subject, @Message_Body, @Owner, @Sent_Date, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Message_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_MailMessage_Update]
	@Message_Code int,
	@Message_Subject varchar(200) = NULL,
	@Message_Body varchar(max) = NULL,
	@Owner int,
	@Sent_Date datetime,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[MailMessage] SET
	[Message_Subject] = @Message_Subject,
	[Message_Body] = @Message_Body,
	[Owner] = @Owner,
	[Sent_Date] = @Sent_Date,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Message_Code] = @Message_Code;
GO
CREATE PROCEDURE dbo.[TG_MailMessage_SelectByPrimaryKey]
	@Message_Code int
AS
SELECT * FROM dbo.[MailMessage] WHERE [Message_Code] = @Message_Code;
GO
CREATE PROCEDURE dbo.[TG_MailMessage_SelectAll]
AS
SELECT * FROM dbo.[MailMessage];
GO
CREATE PROCEDURE dbo.[TG_MailMessage_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[MailMessage]
WHERE
	(@FieldName = 'Message_Code' AND [Message_Code] = @Value)
	OR (@FieldName = 'Message_Subject' AND [Message_Subject] = @Value)
	OR (@FieldName = 'Message_Body' AND CAST([Message_Body] AS varchar(8000)) = @Value)
	OR (@FieldName = 'Owner' AND [Owner] = @Value)
	OR (@FieldName = 'Sent_Date' AND [Sent_Date] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_MailMessage_DeleteByPrimaryKey]
	@Message_Code int
AS
DELETE FROM dbo.[MailMessage] WHERE [Message_Code] = @Message_Code;
GO
CREATE PROCEDURE dbo.[TG_MailMessage_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[MailMessage]
WHERE
	(@FieldName = 'Message_Code' AND [Message_Code] = @Value)
	OR (@FieldName = 'Message_Subject' AND [Message_Subject] = @Value)
	OR (@FieldName = 'Message_Body' AND CAST([Message_Body] AS varchar(8000)) = @Value)
	OR (@FieldName = 'Owner' AND [Owner] = @Value)
	OR (@FieldName = 'Sent_Date' AND [Sent_Date] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[Office] (
	[Office_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Office_Name] varchar(100) NOT NULL,
	[Office_Logo_Path] varchar(500) NOT NULL,
	[Office_Slogan] varchar(100) NULL,
	[Street_Address] varchar(500) NULL,
	[City] varchar(100) NULL,
	[Country] varchar(100) NOT NULL,
	[ZIP_Code] varchar(20) NOT NULL,
	[TimeZone_Code] int NOT NULL,
	[Account_Email] varchar(200) NOT NULL,
	[Account_Password] varchar(50) NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_Office_Insert]
	@Office_Code int OUTPUT,
	@Office_Name varchar(100) = NULL,
	@Office_Logo_Path varchar(500) = NULL,
	@Office_Slogan varchar(100) = NULL,
	@Street_Address varchar(500) = NULL,
	@City varchar(100) = NULL,
	@Country varchar(100) = NULL,
	@ZIP_Code varchar(20) = NULL,
	@TimeZone_Code int,
	@Account_Email varchar(200) = NULL,
	@Account_Password varchar(50) = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[Office] ([Office_Name], [Office_Logo_Path], [Office_Slogan], [Street_Address], [City], [Country], [ZIP_Code], [TimeZone_Code], [Account_Email], [Account_Password], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Office_Name, @Office_Logo_Path, @Office_Slogan, @Street_Address, @City, @Country, @ZIP_Code, @TimeZone_Code, @Account_Email, @Account_Password, @Is_Active, @Creation_Date, @Updation_Date);
SET @Office_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_Office_Update]
	@Office_Code int,
	@Office_Name varchar(100) = NULL,
	@Office_Logo_Path varchar(500) = NULL,
	@Office_Slogan varchar(100) = NULL,
	@Street_Address varchar(500) = NULL,
	@City varchar(100) = NULL,
	@Country varchar(100) = NULL,
	@ZIP_Code varchar(20) = NULL,
	@TimeZone_Code int,
	@Account_Email varchar(200) = NULL,
	@Account_Password varchar(50) = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[Office] SET
	[Office_Name] = @Office_Name,
	[Office_Logo_Path] = @Office_Logo_Path,
	[Office_Slogan] = @Office_Slogan,
	[Street_Address] = @Street_Address,
	[City] = @City,
	[Country] = @Country,
	[ZIP_Code] = @ZIP_Code,
	[TimeZone_Code] = @TimeZone_Code,
	[Account_Email] = @Account_Email,
	[Account_Password] = @Account_Password,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Office_Code] = @Office_Code;
GO
CREATE PROCEDURE dbo.[TG_Office_SelectByPrimaryKey]
	@Office_Code int
AS
SELECT * FROM dbo.[Office] WHERE [Office_Code] = @Office_Code;
GO
CREATE PROCEDURE dbo.[TG_Office_SelectAll]
AS
SELECT * FROM dbo.[Office];
GO
CREATE PROCEDURE dbo.[TG_Office_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[Office]
WHERE
	(@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Office_Name' AND [Office_Name] = @Value)
	OR (@FieldName = 'Office_Logo_Path' AND [Office_Logo_Path] = @Value)
	OR (@FieldName = 'Office_Slogan' AND [Office_Slogan] = @Value)
	OR (@FieldName = 'Street_Address' AND [Street_Address] = @Value)
	OR (@FieldName = 'City' AND [City] = @Value)
	OR (@FieldName = 'Country' AND [Country] = @Value)
	OR (@FieldName = 'ZIP_Code' AND [ZIP_Code] = @Value)
	OR (@FieldName = 'TimeZone_Code' AND [TimeZone_Code] = @Value)
	OR (@FieldName = 'Account_Email' AND [Account_Email] = @Value)
	OR (@FieldName = 'Account_Password' AND [Account_Password] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_Office_DeleteByPrimaryKey]
	@Office_Code int
AS
DELETE FROM dbo.[Office] WHERE [Office_Code] = @Office_Code;
GO
CREATE PROCEDURE dbo.[TG_Office_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[Office]
WHERE
	(@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Office_Name' AND [Office_Name] = @Value)
	OR (@FieldName = 'Office_Logo_Path' AND [Office_Logo_Path] = @Value)
	OR (@FieldName = 'Office_Slogan' AND [Office_Slogan] = @Value)
	OR (@FieldName = 'Street_Address' AND [Street_Address] = @Value)
	OR (@FieldName = 'City' AND [City] = @Value)
	OR (@FieldName = 'Country' AND [Country] = @Value)
	OR (@FieldName = 'ZIP_Code' AND [ZIP_Code] = @Value)
	OR (@FieldName = 'TimeZone_Code' AND [TimeZone_Code] = @Value)
	OR (@FieldName = 'Account_Email' AND [Account_Email] = @Value)
	OR (@FieldName = 'Account_Password' AND [Account_Password] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[Project] (
	[Project_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Project_Title] varchar(100) NOT NULL,
	[Project_Desc] varchar(max) NOT NULL,
	[Open_Date] datetime NOT NULL,
	[Open_By] int NOT NULL,
	[Assigned_To] int NULL,
	[DeadLine] datetime NULL,
	[Closed_By] int NULL,
	[Closed_Date] datetime NULL,
	[Office_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_Project_Insert]
	@Project_Code int OUTPUT,
	@Project_Title varchar(100) = NULL,
	@Project_Desc varchar(max) = NULL,
	@Open_Date datetime,
	@Open_By int,
	@Assigned_To int = NULL,
	@DeadLine datetime = NULL,
	@Closed_By int = NULL,
	@Closed_Date datetime = NULL,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[Project] ([Project_Title], [Project_Desc], [Open_Date], [Open_By], [Assigned_To], [DeadLine], [Closed_By], [Closed_Date], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Project_Title, @Project_Desc, @Open_Date, @Open_By, @Assigned_To, @DeadLine, @Closed_By, @Closed_Date, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Project_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_Project_Update]
	@Project_Code int,
	@Project_Title varchar(100) = NULL,
	@Project_Desc varchar(max) = NULL,
	@Open_Date datetime,
	@Open_By int,
	@Assigned_To int = NULL,
	@DeadLine datetime = NULL,
	@Closed_By int = NULL,
	@Closed_Date datetime = NULL,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[Project] SET
	[Project_Title] = @Project_Title,
	[Project_Desc] = @Project_Desc,
	[Open_Date] = @Open_Date,
	[Open_By] = @Open_By,
	[Assigned_To] = @Assigned_To,
	[DeadLine] = @DeadLine,
	[Closed_By] = @Closed_By,
	[Closed_Date] = @Closed_Date,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Project_Code] = @Project_Code;
GO
CREATE PROCEDURE dbo.[TG_Project_SelectByPrimaryKey]
	@Project_Code int
AS
SELECT * FROM dbo.[Project] WHERE [Project_Code] = @Project_Code;
GO
CREATE PROCEDURE dbo.[TG_Project_SelectAll]
AS
SELECT * FROM dbo.[Project];
GO
CREATE PROCEDURE dbo.[TG_Project_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[Project]
WHERE
	(@FieldName = 'Project_Code' AND [Project_Code] = @Value)
	OR (@FieldName = 'Project_Title' AND [Project_Title] = @Value)
	OR (@FieldName = 'Project_Desc' AND CAST([Project_Desc] AS varchar(8000)) = @Value)
	OR (@FieldName = 'Open_Date' AND [Open_Date] = @Value)
	OR (@FieldName = 'Open_By' AND [Open_By] = @Value)
	OR (@FieldName = 'Assigned_To' AND [Assigned_To] = @Value)
	OR (@FieldName = 'DeadLine' AND [DeadLine] = @Value)
	OR (@FieldName = 'Closed_By' AND [Closed_By] = @Value)
	OR (@FieldName = 'Closed_Date' AND [Closed_Date] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_Project_DeleteByPrimaryKey]
	@Project_Code int
AS
DELETE FROM dbo.[Project] WHERE [Project_Code] = @Project_Code;
GO
CREATE PROCEDURE dbo.[TG_Project_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[Project]
WHERE
	(@FieldName = 'Project_Code' AND [Project_Code] = @Value)
	OR (@FieldName = 'Project_Title' AND [Project_Title] = @Value)
	OR (@FieldName = 'Project_Desc' AND CAST([Project_Desc] AS varchar(8000)) = @Value)
	OR (@FieldName = 'Open_Date' AND [Open_Date] = @Value)
	OR (@FieldName = 'Open_By' AND [Open_By] = @Value)
	OR (@FieldName = 'Assigned_To' AND [Assigned_To] = @Value)
	OR (@FieldName = 'DeadLine' AND [DeadLine] = @Value)
	OR (@FieldName = 'Closed_By' AND [Closed_By] = @Value)
	OR (@FieldName = 'Closed_Date' AND [Closed_Date] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[ProjectTask] (
	[Task_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Task_Title] varchar(100) NOT NULL,
	[Task_Desc] varchar(max) NOT NULL,
	[Task_Duration] datetime NULL,
	[Open_Date] datetime NOT NULL,
	[Open_By] int NOT NULL,
	[DeadLine] datetime NULL,
	[Assigned_To] int NULL,
	[Closed_Date] datetime NULL,
	[Closed_By] nchar(10) NULL,
	[Project_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_Insert]
	@Task_Code int OUTPUT,
	@Task_Title varchar(100) = NULL,
	@Task_Desc varchar(max) = NULL,
	@Task_Duration datetime = NULL,
	@Open_Date datetime,
	@Open_By int,
	@DeadLine datetime = NULL,
	@Assigned_To int = NULL,
	@Closed_Date datetime = NULL,
	@Closed_By nchar(10) = NULL,
	@Project_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[ProjectTask] ([Task_Title], [Task_Desc], [Task_Duration], [Open_Date], [Open_By], [DeadLine], [Assigned_To], [Closed_Date], [Closed_By], [Project_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Task_Title, @Task_Desc, @Task_Duration, @Open_Date, @Open_By, @DeadLine, @Assigned_To, @Closed_Date, @Closed_By, @Project_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Task_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_Update]
	@Task_Code int,
	@Task_Title varchar(100) = NULL,
	@Task_Desc varchar(max) = NULL,
	@Task_Duration datetime = NULL,
	@Open_Date datetime,
	@Open_By int,
	@DeadLine datetime = NULL,
	@Assigned_To int = NULL,
	@Closed_Date datetime = NULL,
	@Closed_By nchar(10) = NULL,
	@Project_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[ProjectTask] SET
	[Task_Title] = @Task_Title,
	[Task_Desc] = @Task_Desc,
	[Task_Duration] = @Task_Duration,
	[Open_Date] = @Open_Date,
	[Open_By] = @Open_By,
	[DeadLine] = @DeadLine,
	[Assigned_To] = @Assigned_To,
	[Closed_Date] = @Closed_Date,
	[Closed_By] = @Closed_By,
	[Project_Code] = @Project_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Task_Code] = @Task_Code;
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_SelectByPrimaryKey]
	@Task_Code int
AS
SELECT * FROM dbo.[ProjectTask] WHERE [Task_Code] = @Task_Code;
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_SelectAll]
AS
SELECT * FROM dbo.[ProjectTask];
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[ProjectTask]
WHERE
	(@FieldName = 'Task_Code' AND [Task_Code] = @Value)
	OR (@FieldName = 'Task_Title' AND [Task_Title] = @Value)
	OR (@FieldName = 'Task_Desc' AND CAST([Task_Desc] AS varchar(8000)) = @Value)
	OR (@FieldName = 'Task_Duration' AND [Task_Duration] = @Value)
	OR (@FieldName = 'Open_Date' AND [Open_Date] = @Value)
	OR (@FieldName = 'Open_By' AND [Open_By] = @Value)
	OR (@FieldName = 'DeadLine' AND [DeadLine] = @Value)
	OR (@FieldName = 'Assigned_To' AND [Assigned_To] = @Value)
	OR (@FieldName = 'Closed_Date' AND [Closed_Date] = @Value)
	OR (@FieldName = 'Closed_By' AND [Closed_By] = @Value)
	OR (@FieldName = 'Project_Code' AND [Project_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_DeleteByPrimaryKey]
	@Task_Code int
AS
DELETE FROM dbo.[ProjectTask] WHERE [Task_Code] = @Task_Code;
GO
CREATE PROCEDURE dbo.[TG_ProjectTask_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[ProjectTask]
WHERE
	(@FieldName = 'Task_Code' AND [Task_Code] = @Value)
	OR (@FieldName = 'Task_Title' AND [Task_Title] = @Value)
	OR (@FieldName = 'Task_Desc' AND CAST([Task_Desc] AS varchar(8000)) = @Value)
	OR (@FieldName = 'Task_Duration' AND [Task_Duration] = @Value)
	OR (@FieldName = 'Open_Date' AND [Open_Date] = @Value)
	OR (@FieldName = 'Open_By' AND [Open_By] = @Value)
	OR (@FieldName = 'DeadLine' AND [DeadLine] = @Value)
	OR (@FieldName = 'Assigned_To' AND [Assigned_To] = @Value)
	OR (@FieldName = 'Closed_Date' AND [Closed_Date] = @Value)
	OR (@FieldName = 'Closed_By' AND [Closed_By] = @Value)
	OR (@FieldName = 'Project_Code' AND [Project_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UploadedDocument] (
	[Document_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Document_Name] varchar(200) NOT NULL,
	[Document_Desc] varchar(500) NULL,
	[File_Path] varchar(500) NOT NULL,
	[Recieved_Date] datetime NOT NULL,
	[Hard_Location] varchar(50) NULL,
	[Owner] int NOT NULL,
	[Document_Type] int NOT NULL,
	[Office_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_Insert]
	@Document_Code int OUTPUT,
	@Document_Name varchar(200) = NULL,
	@Document_Desc varchar(500) = NULL,
	@File_Path varchar(500) = NULL,
	@Recieved_Date datetime,
	@Hard_Location varchar(50) = NULL,
	@Owner int,
	@Document_Type int,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UploadedDocument] ([Document_Name], [Document_Desc], [File_Path], [Recieved_Date], [Hard_Location], [Owner], [Document_Type], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Document_Name, @Document_Desc, @File_Path, @Recieved_Date, @Hard_Location, @Owner, @Document_Type, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Document_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_Update]
	@Document_Code int,
	@Document_Name varchar(200) = NULL,
	@Document_Desc varchar(500) = NULL,
	@File_Path varchar(500) = NULL,
	@Recieved_Date datetime,
	@Hard_Location varchar(50) = NULL,
	@Owner int,
	@Document_Type int,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UploadedDocument] SET
	[Document_Name] = @Document_Name,
	[Document_Desc] = @Document_Desc,
	[File_Path] = @File_Path,
	[Recieved_Date] = @Recieved_Date,
	[Hard_Location] = @Hard_Location,
	[Owner] = @Owner,
	[Document_Type] = @Document_Type,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Document_Code] = @Document_Code;
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_SelectByPrimaryKey]
	@Document_Code int
AS
SELECT * FROM dbo.[UploadedDocument] WHERE [Document_Code] = @Document_Code;
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_SelectAll]
AS
SELECT * FROM dbo.[UploadedDocument];
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UploadedDocument]
WHERE
	(@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Document_Name' AND [Document_Name] = @Value)
	OR (@FieldName = 'Document_Desc' AND [Document_Desc] = @Value)
	OR (@FieldName = 'File_Path' AND [File_Path] = @Value)
	OR (@FieldName = 'Recieved_Date' AND [Recieved_Date] = @Value)
	OR (@FieldName = 'Hard_Location' AND [Hard_Location] = @Value)
	OR (@FieldName = 'Owner' AND [Owner] = @Value)
	OR (@FieldName = 'Document_Type' AND [Document_Type] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_DeleteByPrimaryKey]
	@Document_Code int
AS
DELETE FROM dbo.[UploadedDocument] WHERE [Document_Code] = @Document_Code;
GO
CREATE PROCEDURE dbo.[TG_UploadedDocument_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UploadedDocument]
WHERE
	(@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Document_Name' AND [Document_Name] = @Value)
	OR (@FieldName = 'Document_Desc' AND [Document_Desc] = @Value)
	OR (@FieldName = 'File_Path' AND [File_Path] = @Value)
	OR (@FieldName = 'Recieved_Date' AND [Recieved_Date] = @Value)
	OR (@FieldName = 'Hard_Location' AND [Hard_Location] = @Value)
	OR (@FieldName = 'Owner' AND [Owner] = @Value)
	OR (@FieldName = 'Document_Type' AND [Document_Type] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserDocument] (
	[UserDocument_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[User_Code] int NOT NULL,
	[Document_Code] int NOT NULL,
	[Shared_By] int NOT NULL,
	[Shared_Date] datetime NOT NULL,
	[Share_Comment] varchar(200) NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_UserDocument_Insert]
	@UserDocument_Code int OUTPUT,
	@User_Code int,
	@Document_Code int,
	@Shared_By int,
	@Shared_Date datetime,
	@Share_Comment varchar(200) = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserDocument] ([User_Code], [Document_Code], [Shared_By], [Shared_Date], [Share_Comment], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@User_Code, @Document_Code, @Shared_By, @Shared_Date, @Share_Comment, @Is_Active, @Creation_Date, @Updation_Date);
SET @UserDocument_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_UserDocument_Update]
	@UserDocument_Code int,
	@User_Code int,
	@Document_Code int,
	@Shared_By int,
	@Shared_Date datetime,
	@Share_Comment varchar(200) = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserDocument] SET
	[User_Code] = @User_Code,
	[Document_Code] = @Document_Code,
	[Shared_By] = @Shared_By,
	[Shared_Date] = @Shared_Date,
	[Share_Comment] = @Share_Comment,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [UserDocument_Code] = @UserDocument_Code;
GO
CREATE PROCEDURE dbo.[TG_UserDocument_SelectByPrimaryKey]
	@UserDocument_Code int
AS
SELECT * FROM dbo.[UserDocument] WHERE [UserDocument_Code] = @UserDocument_Code;
GO
CREATE PROCEDURE dbo.[TG_UserDocument_SelectAll]
AS
SELECT * FROM dbo.[UserDocument];
GO
CREATE PROCEDURE dbo.[TG_UserDocument_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserDocument]
WHERE
	(@FieldName = 'UserDocument_Code' AND [UserDocument_Code] = @Value)
	OR (@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Shared_By' AND [Shared_By] = @Value)
	OR (@FieldName = 'Shared_Date' AND [Shared_Date] = @Value)
	OR (@FieldName = 'Share_Comment' AND [Share_Comment] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserDocument_DeleteByPrimaryKey]
	@UserDocument_Code int
AS
DELETE FROM dbo.[UserDocument] WHERE [UserDocument_Code] = @UserDocument_Code;
GO
CREATE PROCEDURE dbo.[TG_UserDocument_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserDocument]
WHERE
	(@FieldName = 'UserDocument_Code' AND [UserDocument_Code] = @Value)
	OR (@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Shared_By' AND [Shared_By] = @Value)
	OR (@FieldName = 'Shared_Date' AND [Shared_Date] = @Value)
	OR (@FieldName = 'Share_Comment' AND [Share_Comment] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserDocumentInFolder] (
	[Document_Code] int NOT NULL,
	[Folder_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL,
	PRIMARY KEY ([Document_Code], [Folder_Code])
);
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_Insert]
	@Document_Code int,
	@Folder_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserDocumentInFolder] ([Document_Code], [Folder_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Document_Code, @Folder_Code, @Is_Active, @Creation_Date, @Updation_Date);
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_Update]
	@Document_Code int,
	@Folder_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserDocumentInFolder] SET
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Document_Code] = @Document_Code AND [Folder_Code] = @Folder_Code;
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_SelectByPrimaryKey]
	@Document_Code int,
	@Folder_Code int
AS
SELECT * FROM dbo.[UserDocumentInFolder] WHERE [Document_Code] = @Document_Code AND [Folder_Code] = @Folder_Code;
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_SelectAll]
AS
SELECT * FROM dbo.[UserDocumentInFolder];
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserDocumentInFolder]
WHERE
	(@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Folder_Code' AND [Folder_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_DeleteByPrimaryKey]
	@Document_Code int,
	@Folder_Code int
AS
DELETE FROM dbo.[UserDocumentInFolder] WHERE [Document_Code] = @Document_Code AND [Folder_Code] = @Folder_Code;
GO
CREATE PROCEDURE dbo.[TG_UserDocumentInFolder_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserDocumentInFolder]
WHERE
	(@FieldName = 'Document_Code' AND [Document_Code] = @Value)
	OR (@FieldName = 'Folder_Code' AND [Folder_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserFolder] (
	[Folder_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Folder_Name] varchar(50) NOT NULL,
	[Folder_Desc] varchar(200) NULL,
	[Is_Default] bit NOT NULL,
	[User_Code] int NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_UserFolder_Insert]
	@Folder_Code int OUTPUT,
	@Folder_Name varchar(50) = NULL,
	@Folder_Desc varchar(200) = NULL,
	@Is_Default bit,
	@User_Code int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserFolder] ([Folder_Name], [Folder_Desc], [Is_Default], [User_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Folder_Name, @Folder_Desc, @Is_Default, @User_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Folder_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_UserFolder_Update]
	@Folder_Code int,
	@Folder_Name varchar(50) = NULL,
	@Folder_Desc varchar(200) = NULL,
	@Is_Default bit,
	@User_Code int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserFolder] SET
	[Folder_Name] = @Folder_Name,
	[Folder_Desc] = @Folder_Desc,
	[Is_Default] = @Is_Default,
	[User_Code] = @User_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Folder_Code] = @Folder_Code;
GO
CREATE PROCEDURE dbo.[TG_UserFolder_SelectByPrimaryKey]
	@Folder_Code int
AS
SELECT * FROM dbo.[UserFolder] WHERE [Folder_Code] = @Folder_Code;
GO
CREATE PROCEDURE dbo.[TG_UserFolder_SelectAll]
AS
SELECT * FROM dbo.[UserFolder];
GO
CREATE PROCEDURE dbo.[TG_UserFolder_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserFolder]
WHERE
	(@FieldName = 'Folder_Code' AND [Folder_Code] = @Value)
	OR (@FieldName = 'Folder_Name' AND [Folder_Name] = @Value)
	OR (@FieldName = 'Folder_Desc' AND [Folder_Desc] = @Value)
	OR (@FieldName = 'Is_Default' AND [Is_Default] = @Value)
	OR (@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserFolder_DeleteByPrimaryKey]
	@Folder_Code int
AS
DELETE FROM dbo.[UserFolder] WHERE [Folder_Code] = @Folder_Code;
GO
CREATE PROCEDURE dbo.[TG_UserFolder_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserFolder]
WHERE
	(@FieldName = 'Folder_Code' AND [Folder_Code] = @Value)
	OR (@FieldName = 'Folder_Name' AND [Folder_Name] = @Value)
	OR (@FieldName = 'Folder_Desc' AND [Folder_Desc] = @Value)
	OR (@FieldName = 'Is_Default' AND [Is_Default] = @Value)
	OR (@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserInProject] (
	[User_Code] int NOT NULL,
	[Project_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL,
	PRIMARY KEY ([User_Code], [Project_Code])
);
GO
CREATE PROCEDURE dbo.[TG_UserInProject_Insert]
	@User_Code int,
	@Project_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserInProject] ([User_Code], [Project_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@User_Code, @Project_Code, @Is_Active, @Creation_Date, @Updation_Date);
GO
CREATE PROCEDURE dbo.[TG_UserInProject_Update]
	@User_Code int,
	@Project_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserInProject] SET
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [User_Code] = @User_Code AND [Project_Code] = @Project_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInProject_SelectByPrimaryKey]
	@User_Code int,
	@Project_Code int
AS
SELECT * FROM dbo.[UserInProject] WHERE [User_Code] = @User_Code AND [Project_Code] = @Project_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInProject_SelectAll]
AS
SELECT * FROM dbo.[UserInProject];
GO
CREATE PROCEDURE dbo.[TG_UserInProject_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserInProject]
WHERE
	(@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Project_Code' AND [Project_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserInProject_DeleteByPrimaryKey]
	@User_Code int,
	@Project_Code int
AS
DELETE FROM dbo.[UserInProject] WHERE [User_Code] = @User_Code AND [Project_Code] = @Project_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInProject_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserInProject]
WHERE
	(@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Project_Code' AND [Project_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserInRole] (
	[User_Code] int NOT NULL,
	[Role_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL,
	PRIMARY KEY ([User_Code], [Role_Code])
);
GO
CREATE PROCEDURE dbo.[TG_UserInRole_Insert]
	@User_Code int,
	@Role_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserInRole] ([User_Code], [Role_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@User_Code, @Role_Code, @Is_Active, @Creation_Date, @Updation_Date);
GO
CREATE PROCEDURE dbo.[TG_UserInRole_Update]
	@User_Code int,
	@Role_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserInRole] SET
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [User_Code] = @User_Code AND [Role_Code] = @Role_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInRole_SelectByPrimaryKey]
	@User_Code int,
	@Role_Code int
AS
SELECT * FROM dbo.[UserInRole] WHERE [User_Code] = @User_Code AND [Role_Code] = @Role_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInRole_SelectAll]
AS
SELECT * FROM dbo.[UserInRole];
GO
CREATE PROCEDURE dbo.[TG_UserInRole_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserInRole]
WHERE
	(@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Role_Code' AND [Role_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserInRole_DeleteByPrimaryKey]
	@User_Code int,
	@Role_Code int
AS
DELETE FROM dbo.[UserInRole] WHERE [User_Code] = @User_Code AND [Role_Code] = @Role_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInRole_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserInRole]
WHERE
	(@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Role_Code' AND [Role_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserInfo] (
	[User_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[User_Name] varchar(20) NOT NULL,
	[User_Password] varchar(50) NOT NULL,
	[FirstName] varchar(50) NOT NULL,
	[LastName] varchar(50) NOT NULL,
	[Email_Address] varchar(200) NOT NULL,
	[Sex] varchar(10) NULL,
	[About_Me] varchar(500) NULL,
	[Activities] varchar(500) NULL,
	[Interests] varchar(500) NULL,
	[Street_Address] varchar(500) NULL,
	[City] varchar(100) NULL,
	[Country] varchar(100) NOT NULL,
	[ZIP_Code] varchar(20) NOT NULL,
	[TimeZone_Code] int NOT NULL,
	[Online_Status] varchar(10) NOT NULL,
	[JD_Code] int NOT NULL,
	[Department_Code] int NOT NULL,
	[Is_Approved] bit NULL,
	[Approved_By] int NULL,
	[Created_By] int NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_UserInfo_Insert]
	@User_Code int OUTPUT,
	@User_Name varchar(20) = NULL,
	@User_Password varchar(50) = NULL,
	@FirstName varchar(50) = NULL,
	@LastName varchar(50) = NULL,
	@Email_Address varchar(200) = NULL,
	@Sex varchar(10) = NULL,
	@About_Me varchar(500) = NULL,
	@Activities varchar(500) = NULL,
	@Interests varchar(500) = NULL,
	@Street_Address varchar(500) = NULL,
	@City varchar(100) = NULL,
	@Country varchar(100) = NULL,
	@ZIP_Code varchar(20) = NULL,
	@TimeZone_Code int,
	@Online_Status varchar(10) = NULL,
	@JD_Code int,
	@Department_Code int,
	@Is_Approved bit = NULL,
	@Approved_By int = NULL,
	@Created_By int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserInfo] ([User_Name], [User_Password], [FirstName], [LastName], [Email_Address], [Sex], [About_Me], [Activities], [Interests], [Street_Address], [City], [Country], [ZIP_Code], [TimeZone_Code], [Online_Status], [JD_Code], [Department_Code], [Is_Approved], [Approved_By], [Created_By], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@User_Name, @User_Password, @FirstName, @LastName, @Email_Address, @Sex, @About_Me, @Activities, @Interests, @Street_Address, @City, @Country, @ZIP_Code, @TimeZone_Code, @Online_Status, @JD_Code, @Department_Code, @Is_Approved, @Approved_By, @Created_By, @Is_Active, @Creation_Date, @Updation_Date);
SET @User_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_UserInfo_Update]
	@User_Code int,
	@User_Name varchar(20) = NULL,
	@User_Password varchar(50) = NULL,
	@FirstName varchar(50) = NULL,
	@LastName varchar(50) = NULL,
	@Email_Address varchar(200) = NULL,
	@Sex varchar(10) = NULL,
	@About_Me varchar(500) = NULL,
	@Activities varchar(500) = NULL,
	@Interests varchar(500) = NULL,
	@Street_Address varchar(500) = NULL,
	@City varchar(100) = NULL,
	@Country varchar(100) = NULL,
	@ZIP_Code varchar(20) = NULL,
	@TimeZone_Code int,
	@Online_Status varchar(10) = NULL,
	@JD_Code int,
	@Department_Code int,
	@Is_Approved bit = NULL,
	@Approved_By int = NULL,
	@Created_By int = NULL,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserInfo] SET
	[User_Name] = @User_Name,
	[User_Password] = @User_Password,
	[FirstName] = @FirstName,
	[LastName] = @LastName,
	[Email_Address] = @Email_Address,
	[Sex] = @Sex,
	[About_Me] = @About_Me,
	[Activities] = @Activities,
	[Interests] = @Interests,
	[Street_Address] = @Street_Address,
	[City] = @City,
	[Country] = @Country,
	[ZIP_Code] = @ZIP_Code,
	[TimeZone_Code] = @TimeZone_Code,
	[Online_Status] = @Online_Status,
	[JD_Code] = @JD_Code,
	[Department_Code] = @Department_Code,
	[Is_Approved] = @Is_Approved,
	[Approved_By] = @Approved_By,
	[Created_By] = @Created_By,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [User_Code] = @User_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInfo_SelectByPrimaryKey]
	@User_Code int
AS
SELECT * FROM dbo.[UserInfo] WHERE [User_Code] = @User_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInfo_SelectAll]
AS
SELECT * FROM dbo.[UserInfo];
GO
CREATE PROCEDURE dbo.[TG_UserInfo_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserInfo]
WHERE
	(@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'User_Name' AND [User_Name] = @Value)
	OR (@FieldName = 'User_Password' AND [User_Password] = @Value)
	OR (@FieldName = 'FirstName' AND [FirstName] = @Value)
	OR (@FieldName = 'LastName' AND [LastName] = @Value)
	OR (@FieldName = 'Email_Address' AND [Email_Address] = @Value)
	OR (@FieldName = 'Sex' AND [Sex] = @Value)
	OR (@FieldName = 'About_Me' AND [About_Me] = @Value)
	OR (@FieldName = 'Activities' AND [Activities] = @Value)
	OR (@FieldName = 'Interests' AND [Interests] = @Value)
	OR (@FieldName = 'Street_Address' AND [Street_Address] = @Value)
	OR (@FieldName = 'City' AND [City] = @Value)
	OR (@FieldName = 'Country' AND [Country] = @Value)
	OR (@FieldName = 'ZIP_Code' AND [ZIP_Code] = @Value)
	OR (@FieldName = 'TimeZone_Code' AND [TimeZone_Code] = @Value)
	OR (@FieldName = 'Online_Status' AND [Online_Status] = @Value)
	OR (@FieldName = 'JD_Code' AND [JD_Code] = @Value)
	OR (@FieldName = 'Department_Code' AND [Department_Code] = @Value)
	OR (@FieldName = 'Is_Approved' AND [Is_Approved] = @Value)
	OR (@FieldName = 'Approved_By' AND [Approved_By] = @Value)
	OR (@FieldName = 'Created_By' AND [Created_By] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserInfo_DeleteByPrimaryKey]
	@User_Code int
AS
DELETE FROM dbo.[UserInfo] WHERE [User_Code] = @User_Code;
GO
CREATE PROCEDURE dbo.[TG_UserInfo_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserInfo]
WHERE
	(@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'User_Name' AND [User_Name] = @Value)
	OR (@FieldName = 'User_Password' AND [User_Password] = @Value)
	OR (@FieldName = 'FirstName' AND [FirstName] = @Value)
	OR (@FieldName = 'LastName' AND [LastName] = @Value)
	OR (@FieldName = 'Email_Address' AND [Email_Address] = @Value)
	OR (@FieldName = 'Sex' AND [Sex] = @Value)
	OR (@FieldName = 'About_Me' AND [About_Me] = @Value)
	OR (@FieldName = 'Activities' AND [Activities] = @Value)
	OR (@FieldName = 'Interests' AND [Interests] = @Value)
	OR (@FieldName = 'Street_Address' AND [Street_Address] = @Value)
	OR (@FieldName = 'City' AND [City] = @Value)
	OR (@FieldName = 'Country' AND [Country] = @Value)
	OR (@FieldName = 'ZIP_Code' AND [ZIP_Code] = @Value)
	OR (@FieldName = 'TimeZone_Code' AND [TimeZone_Code] = @Value)
	OR (@FieldName = 'Online_Status' AND [Online_Status] = @Value)
	OR (@FieldName = 'JD_Code' AND [JD_Code] = @Value)
	OR (@FieldName = 'Department_Code' AND [Department_Code] = @Value)
	OR (@FieldName = 'Is_Approved' AND [Is_Approved] = @Value)
	OR (@FieldName = 'Approved_By' AND [Approved_By] = @Value)
	OR (@FieldName = 'Created_By' AND [Created_By] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserMessage] (
	[UserMessage_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Message_Code] int NOT NULL,
	[User_Code] int NOT NULL,
	[Is_Starred] bit NOT NULL,
	[Is_Read] bit NOT NULL,
	[Is_Deleted] bit NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_UserMessage_Insert]
	@UserMessage_Code int OUTPUT,
	@Message_Code int,
	@User_Code int,
	@Is_Starred bit,
	@Is_Read bit,
	@Is_Deleted bit,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserMessage] ([Message_Code], [User_Code], [Is_Starred], [Is_Read], [Is_Deleted], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Message_Code, @User_Code, @Is_Starred, @Is_Read, @Is_Deleted, @Is_Active, @Creation_Date, @Updation_Date);
SET @UserMessage_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_UserMessage_Update]
	@UserMessage_Code int,
	@Message_Code int,
	@User_Code int,
	@Is_Starred bit,
	@Is_Read bit,
	@Is_Deleted bit,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserMessage] SET
	[Message_Code] = @Message_Code,
	[User_Code] = @User_Code,
	[Is_Starred] = @Is_Starred,
	[Is_Read] = @Is_Read,
	[Is_Deleted] = @Is_Deleted,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [UserMessage_Code] = @UserMessage_Code;
GO
CREATE PROCEDURE dbo.[TG_UserMessage_SelectByPrimaryKey]
	@UserMessage_Code int
AS
SELECT * FROM dbo.[UserMessage] WHERE [UserMessage_Code] = @UserMessage_Code;
GO
CREATE PROCEDURE dbo.[TG_UserMessage_SelectAll]
AS
SELECT * FROM dbo.[UserMessage];
GO
CREATE PROCEDURE dbo.[TG_UserMessage_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserMessage]
WHERE
	(@FieldName = 'UserMessage_Code' AND [UserMessage_Code] = @Value)
	OR (@FieldName = 'Message_Code' AND [Message_Code] = @Value)
	OR (@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Is_Starred' AND [Is_Starred] = @Value)
	OR (@FieldName = 'Is_Read' AND [Is_Read] = @Value)
	OR (@FieldName = 'Is_Deleted' AND [Is_Deleted] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserMessage_DeleteByPrimaryKey]
	@UserMessage_Code int
AS
DELETE FROM dbo.[UserMessage] WHERE [UserMessage_Code] = @UserMessage_Code;
GO
CREATE PROCEDURE dbo.[TG_UserMessage_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserMessage]
WHERE
	(@FieldName = 'UserMessage_Code' AND [UserMessage_Code] = @Value)
	OR (@FieldName = 'Message_Code' AND [Message_Code] = @Value)
	OR (@FieldName = 'User_Code' AND [User_Code] = @Value)
	OR (@FieldName = 'Is_Starred' AND [Is_Starred] = @Value)
	OR (@FieldName = 'Is_Read' AND [Is_Read] = @Value)
	OR (@FieldName = 'Is_Deleted' AND [Is_Deleted] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO

CREATE TABLE dbo.[UserRole] (
	[Role_Code] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Role_Name] varchar(50) NOT NULL,
	[Role_Description] varchar(200) NULL,
	[Office_Code] int NOT NULL,
	[Is_Active] bit NULL,
	[Creation_Date] datetime NULL,
	[Updation_Date] datetime NULL
);
GO
CREATE PROCEDURE dbo.[TG_UserRole_Insert]
	@Role_Code int OUTPUT,
	@Role_Name varchar(50) = NULL,
	@Role_Description varchar(200) = NULL,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
INSERT INTO dbo.[UserRole] ([Role_Name], [Role_Description], [Office_Code], [Is_Active], [Creation_Date], [Updation_Date])
VALUES (@Role_Name, @Role_Description, @Office_Code, @Is_Active, @Creation_Date, @Updation_Date);
SET @Role_Code = SCOPE_IDENTITY();
GO
CREATE PROCEDURE dbo.[TG_UserRole_Update]
	@Role_Code int,
	@Role_Name varchar(50) = NULL,
	@Role_Description varchar(200) = NULL,
	@Office_Code int,
	@Is_Active bit = NULL,
	@Creation_Date datetime = NULL,
	@Updation_Date datetime = NULL
AS
UPDATE dbo.[UserRole] SET
	[Role_Name] = @Role_Name,
	[Role_Description] = @Role_Description,
	[Office_Code] = @Office_Code,
	[Is_Active] = @Is_Active,
	[Creation_Date] = @Creation_Date,
	[Updation_Date] = @Updation_Date
WHERE [Role_Code] = @Role_Code;
GO
CREATE PROCEDURE dbo.[TG_UserRole_SelectByPrimaryKey]
	@Role_Code int
AS
SELECT * FROM dbo.[UserRole] WHERE [Role_Code] = @Role_Code;
GO
CREATE PROCEDURE dbo.[TG_UserRole_SelectAll]
AS
SELECT * FROM dbo.[UserRole];
GO
CREATE PROCEDURE dbo.[TG_UserRole_SelectByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
SELECT * FROM dbo.[UserRole]
WHERE
	(@FieldName = 'Role_Code' AND [Role_Code] = @Value)
	OR (@FieldName = 'Role_Name' AND [Role_Name] = @Value)
	OR (@FieldName = 'Role_Description' AND [Role_Description] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
CREATE PROCEDURE dbo.[TG_UserRole_DeleteByPrimaryKey]
	@Role_Code int
AS
DELETE FROM dbo.[UserRole] WHERE [Role_Code] = @Role_Code;
GO
CREATE PROCEDURE dbo.[TG_UserRole_DeleteByField]
	@FieldName nvarchar(128),
	@Value sql_variant = NULL
AS
DELETE FROM dbo.[UserRole]
WHERE
	(@FieldName = 'Role_Code' AND [Role_Code] = @Value)
	OR (@FieldName = 'Role_Name' AND [Role_Name] = @Value)
	OR (@FieldName = 'Role_Description' AND [Role_Description] = @Value)
	OR (@FieldName = 'Office_Code' AND [Office_Code] = @Value)
	OR (@FieldName = 'Is_Active' AND [Is_Active] = @Value)
	OR (@FieldName = 'Creation_Date' AND [Creation_Date] = @Value)
	OR (@FieldName = 'Updation_Date' AND [Updation_Date] = @Value);
GO
