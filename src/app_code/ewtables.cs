//
// Table classes: fields and keys of each table
//
public partial class AspNetMaker9_Travel_System_Centralized {
	public class cUsers : cTable {
		public cField UserID, AgentID, CompanyID, FullName, JobTitle, zEmail, Mobile, Username, Password, UserLevel, UserTypeID;

		public cUsers(ref AspNetMakerPage APage) : this(APage, "Users") {
		}

		protected cUsers(AspNetMakerPage APage, string TableVar) : base(APage, TableVar, "[dbo].[Users]") {
			UserID = AddField("UserID", "UserID", EW_DATATYPE_INT, true);
			AgentID = AddField("AgentID", "AgentID", EW_DATATYPE_INT);
			CompanyID = AddField("CompanyID", "CompanyID", EW_DATATYPE_INT);
			FullName = AddField("FullName", "FullName", EW_DATATYPE_STRING);
			JobTitle = AddField("JobTitle", "JobTitle", EW_DATATYPE_STRING);
			zEmail = AddField("zEmail", "Email", EW_DATATYPE_STRING);
			Mobile = AddField("Mobile", "Mobile", EW_DATATYPE_STRING);
			Username = AddField("Username", "Username", EW_DATATYPE_STRING);
			Password = AddField("Password", "Password", EW_DATATYPE_STRING);
			UserLevel = AddField("UserLevel", "UserLevel", EW_DATATYPE_INT);
			UserTypeID = AddField("UserTypeID", "UserTypeID", EW_DATATYPE_INT);
		}
	}

	public class cCompanyVideos : cTable {
		public cField CompanyVideosID, CompanyID, TypeID, LanguageID, VideoURL, Sort, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCompanyVideos(ref AspNetMakerPage APage) : base(APage, "CompanyVideos", "[dbo].[CompanyVideos]") {
			CompanyVideosID = AddField("CompanyVideosID", "CompanyVideosID", EW_DATATYPE_INT, true);
			CompanyID = AddField("CompanyID", "CompanyID", EW_DATATYPE_INT);
			TypeID = AddField("TypeID", "TypeID", EW_DATATYPE_INT);
			LanguageID = AddField("LanguageID", "LanguageID", EW_DATATYPE_INT);
			VideoURL = AddField("VideoURL", "VideoURL", EW_DATATYPE_STRING);
			Sort = AddField("Sort", "Sort", EW_DATATYPE_INT);
			Show = AddField("Show", "Show", EW_DATATYPE_BOOL);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}

	public class cClientContactType : cTable {
		public cField ClientContactTypeID, TypeName, Sort, Show;

		public cClientContactType(ref AspNetMakerPage APage) : base(APage, "ClientContactType", "[dbo].[ClientContactType]") {
			ClientContactTypeID = AddField("ClientContactTypeID", "ClientContactTypeID", EW_DATATYPE_INT, true);
			TypeName = AddField("TypeName", "TypeName", EW_DATATYPE_STRING);
			Sort = AddField("Sort", "Sort", EW_DATATYPE_INT);
			Show = AddField("Show", "Show", EW_DATATYPE_BOOL);
		}
	}

	public class cAgentsDictionary : cTable {
		public cField DictionaryID, AgentID, AgentName, LanguageID, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cAgentsDictionary(ref AspNetMakerPage APage) : base(APage, "AgentsDictionary", "[dbo].[AgentsDictionary]") {
			DictionaryID = AddField("DictionaryID", "DictionaryID", EW_DATATYPE_INT, true);
			AgentID = AddField("AgentID", "AgentID", EW_DATATYPE_INT);
			AgentName = AddField("AgentName", "AgentName", EW_DATATYPE_STRING);
			LanguageID = AddField("LanguageID", "LanguageID", EW_DATATYPE_INT);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}

	public class cCompanyAwards : cTable {
		public cField AwardsID, CompanyID, Name_Unused, Domain, Photo, Sort, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCompanyAwards(ref AspNetMakerPage APage) : base(APage, "CompanyAwards", "[dbo].[CompanyAwards]") {
			AwardsID = AddField("AwardsID", "AwardsID", EW_DATATYPE_INT, true);
			CompanyID = AddField("CompanyID", "CompanyID", EW_DATATYPE_INT);
			Name_Unused = AddField("Name_Unused", "Name_Unused", EW_DATATYPE_STRING);
			Domain = AddField("Domain", "Domain", EW_DATATYPE_STRING);
			Photo = AddField("Photo", "Photo", EW_DATATYPE_STRING);
			Sort = AddField("Sort", "Sort", EW_DATATYPE_INT);
			Show = AddField("Show", "Show", EW_DATATYPE_BOOL);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}

	public class cClientCompany : cTable {
		public cField ClientID, CompanyID, Date_Add;

		public cClientCompany(ref AspNetMakerPage APage) : base(APage, "ClientCompany", "[dbo].[ClientCompany]") {
			ClientID = AddField("ClientID", "ClientID", EW_DATATYPE_INT, true);
			CompanyID = AddField("CompanyID", "CompanyID", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
		}
	}

	public class cCompanyFAQDictionary : cTable {
		public cField FAQID, LanguageID, Question, Answer, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCompanyFAQDictionary(ref AspNetMakerPage APage) : base(APage, "CompanyFAQDictionary", "[dbo].[CompanyFAQDictionary]") {
			FAQID = AddField("FAQID", "FAQID", EW_DATATYPE_INT, true);
			LanguageID = AddField("LanguageID", "LanguageID", EW_DATATYPE_INT);
			Question = AddField("Question", "Question", EW_DATATYPE_STRING);
			Answer = AddField("Answer", "Answer", EW_DATATYPE_STRING);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}

	public class cCountryDictionary : cTable {
		public cField CountryID, zName, Summary, Details, LanguageID, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCountryDictionary(ref AspNetMakerPage APage) : base(APage, "CountryDictionary", "[dbo].[CountryDictionary]") {
			CountryID = AddField("CountryID", "CountryID", EW_DATATYPE_INT, true);
			zName = AddField("zName", "Name", EW_DATATYPE_STRING);
			Summary = AddField("Summary", "Summary", EW_DATATYPE_STRING);
			Details = AddField("Details", "Details", EW_DATATYPE_STRING);
			LanguageID = AddField("LanguageID", "LanguageID", EW_DATATYPE_INT);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}

	public class cMailingList : cTable {
		public cField MailingID, RegisterDate, zName, CompanyName, MobileNo, zEmail, Active, Remove;

		public cMailingList(ref AspNetMakerPage APage) : base(APage, "MailingList", "[dbo].[MailingList]") {
			MailingID = AddField("MailingID", "MailingID", EW_DATATYPE_INT, true);
			RegisterDate = AddField("RegisterDate", "RegisterDate", EW_DATATYPE_DATE);
			zName = AddField("zName", "Name", EW_DATATYPE_STRING);
			CompanyName = AddField("CompanyName", "CompanyName", EW_DATATYPE_STRING);
			MobileNo = AddField("MobileNo", "MobileNo", EW_DATATYPE_STRING);
			zEmail = AddField("zEmail", "Email", EW_DATATYPE_STRING);
			Active = AddField("Active", "Active", EW_DATATYPE_BOOL);
			Remove = AddField("Remove", "Remove", EW_DATATYPE_BOOL);
		}
	}

	// A custom view over Users with the same columns: its reads and updates go to Users
	public class cCus_View_Users : cUsers {
		public cCus_View_Users(ref AspNetMakerPage APage) : base(APage, "Cus_View_Users") {
		}
	}

	public class cApplicationPhoto : cTable {
		public cField PhotoID, ApplicationID, Name_AR, Name_EN, Photo, Sort, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cApplicationPhoto(ref AspNetMakerPage APage) : base(APage, "ApplicationPhoto", "[dbo].[ApplicationPhoto]") {
			PhotoID = AddField("PhotoID", "PhotoID", EW_DATATYPE_INT, true);
			ApplicationID = AddField("ApplicationID", "ApplicationID", EW_DATATYPE_INT);
			Name_AR = AddField("Name_AR", "Name_AR", EW_DATATYPE_STRING);
			Name_EN = AddField("Name_EN", "Name_EN", EW_DATATYPE_STRING);
			Photo = AddField("Photo", "Photo", EW_DATATYPE_STRING);
			Sort = AddField("Sort", "Sort", EW_DATATYPE_INT);
			Show = AddField("Show", "Show", EW_DATATYPE_BOOL);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}

	public class cApplication : cTable {
		public cField ApplicationID, ApplicationName;

		public cApplication(ref AspNetMakerPage APage) : base(APage, "Application", "[dbo].[Application]") {
			ApplicationID = AddField("ApplicationID", "ApplicationID", EW_DATATYPE_INT, true);
			ApplicationName = AddField("ApplicationName", "ApplicationName", EW_DATATYPE_STRING);
		}
	}

	public class cWebsiteInfoSocialNetwork : cTable {
		public cField ID, SocialNetworkID, Link, Sort, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cWebsiteInfoSocialNetwork(ref AspNetMakerPage APage) : base(APage, "WebsiteInfoSocialNetwork", "[dbo].[WebsiteInfoSocialNetwork]") {
			ID = AddField("ID", "ID", EW_DATATYPE_INT, true);
			SocialNetworkID = AddField("SocialNetworkID", "SocialNetworkID", EW_DATATYPE_INT);
			Link = AddField("Link", "Link", EW_DATATYPE_STRING);
			Sort = AddField("Sort", "Sort", EW_DATATYPE_INT);
			Show = AddField("Show", "Show", EW_DATATYPE_BOOL);
			UserID_Add = AddField("UserID_Add", "UserID_Add", EW_DATATYPE_INT);
			Date_Add = AddField("Date_Add", "Date_Add", EW_DATATYPE_DATE);
			UserID_Edit = AddField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INT);
			Date_Edit = AddField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE);
		}
	}
}
