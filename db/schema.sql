-- Schema of the Travel database (SQL Server T-SQL): the tables the site's code reads.
CREATE TABLE [dbo].[CompanyVideos] (
	[CompanyVideosID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CompanyID] int NULL,
	[TypeID] int NULL,
	[LanguageID] int NULL,
	[VideoURL] nvarchar(255) NULL,
	[Sort] int NULL,
	[Show] bit NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[CompanyVideosType] (
	[TypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[TypeName] nvarchar(255) NULL
)
GO
CREATE TABLE [dbo].[Language] (
	[LanguageID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[LanguageName] nvarchar(255) NULL
)
GO
CREATE TABLE [dbo].[ClientContactType] (
	[ClientContactTypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[TypeName] nvarchar(255) NULL,
	[Sort] int NULL,
	[Show] bit NULL
)
GO
CREATE TABLE [dbo].[AgentsDictionary] (
	[DictionaryID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AgentID] int NULL,
	[AgentName] nvarchar(255) NULL,
	[LanguageID] int NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[Agents] (
	[AgentID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AgentName_Unused] nvarchar(255) NULL
)
GO
CREATE TABLE [dbo].[Users] (
	[UserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AgentID] int NULL,
	[CompanyID] int NULL,
	[FullName] nvarchar(255) NULL,
	[JobTitle] nvarchar(255) NULL,
	[Email] nvarchar(255) NULL,
	[Mobile] nvarchar(255) NULL,
	[Username] nvarchar(255) NULL,
	[Password] nvarchar(255) NULL,
	[UserLevel] int NULL,
	[UserTypeID] int NULL
)
GO
CREATE TABLE [dbo].[Company] (
	[CompanyID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Name_Unused] nvarchar(255) NULL
)
GO
CREATE TABLE [dbo].[UserLevels] (
	[UserLevelID] int NOT NULL PRIMARY KEY,
	[UserLevelName] nvarchar(255) NOT NULL
)
GO
CREATE TABLE [dbo].[UserLevelPermissions] (
	[UserLevelID] int NOT NULL,
	[TableName] nvarchar(255) NOT NULL,
	[Permission] int NOT NULL,
	PRIMARY KEY ([UserLevelID], [TableName])
)
GO
CREATE TABLE [dbo].[UserType] (
	[UserTypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[UserTypeName] nvarchar(255) NULL,
	[Show] bit NULL
)
GO
CREATE TABLE [dbo].[CompanyAwards] (
	[AwardsID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CompanyID] int NULL,
	[Name_Unused] nvarchar(255) NULL,
	[Domain] nvarchar(255) NULL,
	[Photo] nvarchar(255) NULL,
	[Sort] int NULL,
	[Show] bit NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[ClientCompany] (
	[ClientID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CompanyID] int NULL,
	[Date_Add] datetime NULL
)
GO
CREATE TABLE [dbo].[CompanyFAQDictionary] (
	[FAQID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[LanguageID] int NULL,
	[Question] ntext NULL,
	[Answer] ntext NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[CountryDictionary] (
	[CountryID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Name] nvarchar(255) NULL,
	[Summary] ntext NULL,
	[Details] ntext NULL,
	[LanguageID] int NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[MailingList] (
	[MailingID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[RegisterDate] datetime NULL,
	[Name] nvarchar(255) NULL,
	[CompanyName] nvarchar(255) NULL,
	[MobileNo] nvarchar(255) NULL,
	[Email] nvarchar(255) NULL,
	[Active] bit NULL,
	[Remove] bit NULL
)
GO
CREATE TABLE [dbo].[ApplicationPhoto] (
	[PhotoID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ApplicationID] int NULL,
	[Name_AR] nvarchar(255) NULL,
	[Name_EN] nvarchar(255) NULL,
	[Photo] nvarchar(255) NULL,
	[Sort] int NULL,
	[Show] bit NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[Application] (
	[ApplicationID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ApplicationName] nvarchar(255) NULL
)
GO
CREATE TABLE [dbo].[WebsiteInfoSocialNetwork] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[SocialNetworkID] int NULL,
	[Link] nvarchar(255) NULL,
	[Sort] int NULL,
	[Show] bit NULL,
	[UserID_Add] int NULL,
	[Date_Add] datetime NULL,
	[UserID_Edit] int NULL,
	[Date_Edit] datetime NULL
)
GO
CREATE TABLE [dbo].[SocialNetwork] (
	[SocialNetworkID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[SocialNetworkName] nvarchar(255) NULL
)
GO
