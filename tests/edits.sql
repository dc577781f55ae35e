-- Rows of the edit page tests (EditPageTests), with explicit ids in a range of their own (92xx)
SET IDENTITY_INSERT [dbo].[MailingList] ON;
INSERT INTO [dbo].[MailingList] ([MailingID], [RegisterDate], [Name], [CompanyName], [MobileNo], [Email], [Active], [Remove]) VALUES (9201, '2025-03-04 00:00:00', N'Mona Mailer', N'Mona Tours', N'0511111111', N'mona@mail.test', 1, 0);
INSERT INTO [dbo].[MailingList] ([MailingID], [RegisterDate], [Name], [CompanyName], [MobileNo], [Email], [Active], [Remove]) VALUES (9202, '2024-12-25 00:00:00', N'Vera Valid', N'Vera Trips', N'0522222222', N'vera@mail.test', 0, 1);
SET IDENTITY_INSERT [dbo].[MailingList] OFF;
SET IDENTITY_INSERT [dbo].[Users] ON;
INSERT INTO [dbo].[Users] ([UserID], [AgentID], [CompanyID], [FullName], [JobTitle], [Email], [Mobile], [Username], [Password], [UserLevel], [UserTypeID]) VALUES (9201, 1, 1, N'Pat Profile', N'Agent', N'pat@mail.test', N'0533333333', N'pat.profile', N'patpass', 0, 1);
INSERT INTO [dbo].[Users] ([UserID], [AgentID], [CompanyID], [FullName], [JobTitle], [Email], [Mobile], [Username], [Password], [UserLevel], [UserTypeID]) VALUES (9202, 1, 1, N'Rita Refuse', N'Clerk', N'rita@mail.test', N'0544444444', N'rita.refuse', N'ritapass', 0, 1);
SET IDENTITY_INSERT [dbo].[Users] OFF;
