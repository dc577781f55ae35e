-- Seed data of the Travel database (SQL Server T-SQL). Identities assign 1, 2, ... in insert order.
INSERT INTO [dbo].[UserLevels] ([UserLevelID], [UserLevelName]) VALUES (-1, N'Administrator');
INSERT INTO [dbo].[UserLevels] ([UserLevelID], [UserLevelName]) VALUES (0, N'Default');
INSERT INTO [dbo].[UserLevels] ([UserLevelID], [UserLevelName]) VALUES (1, N'Editor');
GO
-- Editor (user level 1): list (8) + view (32) on every table with pages; no add, edit or delete.
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'CompanyVideos', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'ClientContactType', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'AgentsDictionary', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'Users', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'CompanyAwards', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'ClientCompany', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'CompanyFAQDictionary', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'CountryDictionary', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'MailingList', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'Cus_View_Users', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'ApplicationPhoto', 40);
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (1, N'WebsiteInfoSocialNetwork', 40);
GO
INSERT INTO [dbo].[Language] ([LanguageName]) VALUES (N'English');
INSERT INTO [dbo].[Language] ([LanguageName]) VALUES (N'Arabic');
INSERT INTO [dbo].[CompanyVideosType] ([TypeName]) VALUES (N'YouTube');
INSERT INTO [dbo].[CompanyVideosType] ([TypeName]) VALUES (N'Vimeo');
INSERT INTO [dbo].[Agents] ([AgentName_Unused]) VALUES (N'Travel Agent One');
INSERT INTO [dbo].[Company] ([Name_Unused]) VALUES (N'Main Company');
INSERT INTO [dbo].[UserType] ([UserTypeName], [Show]) VALUES (N'Staff', 1);
INSERT INTO [dbo].[Application] ([ApplicationName]) VALUES (N'Mobile App');
INSERT INTO [dbo].[SocialNetwork] ([SocialNetworkName]) VALUES (N'Facebook');
INSERT INTO [dbo].[SocialNetwork] ([SocialNetworkName]) VALUES (N'Twitter');
GO
INSERT INTO [dbo].[Users] ([AgentID], [CompanyID], [FullName], [JobTitle], [Email], [Mobile], [Username], [Password], [UserLevel], [UserTypeID])
	VALUES (1, 1, N'Administrator', NULL, NULL, NULL, N'admin', N'admin', -1, 1);
GO
