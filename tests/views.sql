-- Rows of the view page tests (after db/schema.sql and db/seed.sql). Keys are given (IDENTITY_INSERT) so that the
-- tests do not depend on how many rows other test files add; the administrator is UserID 1.
SET IDENTITY_INSERT [dbo].[Users] ON;
INSERT INTO [dbo].[Users] ([UserID], [FullName], [Username], [Password], [UserLevel]) VALUES (9101, N'Vera Viewer', N'vera', N'vera', 1);
SET IDENTITY_INSERT [dbo].[Users] OFF;
GO
SET IDENTITY_INSERT [dbo].[CompanyAwards] ON;
INSERT INTO [dbo].[CompanyAwards] ([AwardsID], [CompanyID], [Name_Unused], [Domain], [Photo], [Sort], [Show], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit])
	VALUES (9001, 1, N'Best Travel Agency Award', N'awards.test', N'award9001.jpg', 1, 1, 1, '2026-03-04 05:06:07', 9101, '2026-03-05 06:07:08');
SET IDENTITY_INSERT [dbo].[CompanyAwards] OFF;
GO
SET IDENTITY_INSERT [dbo].[CompanyFAQDictionary] ON;
INSERT INTO [dbo].[CompanyFAQDictionary] ([FAQID], [LanguageID], [Question], [Answer], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit])
	VALUES (9001, 2, N'How do I book a desert tour?', N'Call the main office or book online.', 9101, '2026-04-01 09:00:00', 1, '2026-04-02 10:30:00');
SET IDENTITY_INSERT [dbo].[CompanyFAQDictionary] OFF;
GO
