-- Rows of the country list tests (tests/CountryListTests.cs): 45 countries, and a user level without the list right.
-- The names are inserted out of alphabetical order; the alphabetical first and last (Afghanistan, Zimbabwe) are not on the first page.
INSERT INTO [dbo].[UserLevels] ([UserLevelID], [UserLevelName]) VALUES (2, N'NoList');
INSERT INTO [dbo].[UserLevelPermissions] ([UserLevelID], [TableName], [Permission]) VALUES (2, N'CountryDictionary', 32);
GO
-- An explicit UserID below the identity's current value: the users of the other test files keep the identities they expect
SET IDENTITY_INSERT [dbo].[Users] ON;
INSERT INTO [dbo].[Users] ([UserID], [FullName], [Username], [Password], [UserLevel]) VALUES (0, N'Nora NoList', N'nolist', N'nolist', 2);
SET IDENTITY_INSERT [dbo].[Users] OFF;
GO
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Canada', N'About Canada', NULL, 1, 1, '2026-03-01 09:30:00', 1, '2026-04-01 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Argentina', N'About Argentina', NULL, 2, 1, '2026-03-02 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Morocco', N'About Morocco', NULL, 1, 1, '2026-03-03 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Yemen', N'About Yemen', NULL, 2, 1, '2026-03-04 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Iraq', N'About Iraq', NULL, 1, 1, '2026-03-05 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Sweden', N'About Sweden', NULL, 2, 1, '2026-03-06 09:30:00', 1, '2026-04-06 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Indonesia', N'About Indonesia', NULL, 1, 1, '2026-03-07 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'India', N'About India', NULL, 2, 1, '2026-03-08 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Oman', N'About Oman', NULL, 1, 1, '2026-03-09 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Kenya', N'About Kenya', NULL, 2, 1, '2026-03-10 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Germany', N'About Germany', NULL, 1, 1, '2026-03-11 09:30:00', 1, '2026-04-11 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Australia', N'About Australia', NULL, 2, 1, '2026-03-12 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Chile', N'About Chile', NULL, 1, 1, '2026-03-13 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Portugal', N'About Portugal', NULL, 2, 1, '2026-03-14 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'China', N'About China', NULL, 1, 1, '2026-03-15 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Turkey', N'About Turkey', NULL, 2, 1, '2026-03-16 09:30:00', 1, '2026-04-16 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Ireland', N'About Ireland', NULL, 1, 1, '2026-03-17 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Peru', N'About Peru', NULL, 2, 1, '2026-03-18 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'France', N'About France', NULL, 1, 1, '2026-03-19 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Spain', N'About Spain', NULL, 2, 1, '2026-03-20 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Belgium', N'About Belgium', NULL, 1, 1, '2026-03-21 09:30:00', 1, '2026-04-21 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Kuwait', N'About Kuwait', NULL, 2, 1, '2026-03-22 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Switzerland', N'About Switzerland', NULL, 1, 1, '2026-03-23 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Lebanon', N'About Lebanon', NULL, 2, 1, '2026-03-24 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Bahrain', N'About Bahrain', NULL, 1, 1, '2026-03-25 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Greece', N'About Greece', NULL, 2, 1, '2026-03-26 09:30:00', 1, '2026-04-26 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Mexico', N'About Mexico', NULL, 1, 1, '2026-03-27 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Thailand', N'About Thailand', NULL, 2, 1, '2026-03-28 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Qatar', N'About Qatar', NULL, 1, 1, '2026-03-01 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Malaysia', N'About Malaysia', NULL, 2, 1, '2026-03-02 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Afghanistan', N'About Afghanistan', NULL, 1, 1, '2026-03-03 09:30:00', 1, '2026-04-03 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Albania', N'About Albania', NULL, 2, 1, '2026-03-04 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Jordan', N'About Jordan', NULL, 1, 1, '2026-03-05 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Denmark', N'About Denmark', NULL, 2, 1, '2026-03-06 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Norway', N'About Norway', NULL, 1, 1, '2026-03-07 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Finland', N'About Finland', NULL, 2, 1, '2026-03-08 09:30:00', 1, '2026-04-08 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Tunisia', N'About Tunisia', NULL, 1, 1, '2026-03-09 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Austria', N'About Austria', NULL, 2, 1, '2026-03-10 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Zimbabwe', N'About Zimbabwe', NULL, 1, 1, '2026-03-11 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Algeria', N'About Algeria', NULL, 2, 1, '2026-03-12 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Cyprus', N'About Cyprus', NULL, 1, 1, '2026-03-13 09:30:00', 1, '2026-04-13 12:00:00');
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Brazil', N'About Brazil', NULL, 2, 1, '2026-03-14 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Japan', N'About Japan', NULL, 1, 1, '2026-03-15 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Italy', N'About Italy', NULL, 2, 1, '2026-03-16 09:30:00', NULL, NULL);
INSERT INTO [dbo].[CountryDictionary] ([Name], [Summary], [Details], [LanguageID], [UserID_Add], [Date_Add], [UserID_Edit], [Date_Edit]) VALUES (N'Egypt', N'About Egypt', NULL, 1, 1, '2026-03-17 09:30:00', NULL, NULL);
