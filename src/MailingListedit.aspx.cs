using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class MailingListedit : AspNetMaker9_Travel_System_Centralized
{
	public cMailingList_edit MailingList_edit;

	//
	// Page_Load
	//
	protected void Page_Load(object sender, System.EventArgs e)
	{

		AspNetMaker9_Travel_System_Centralized thisPage = this;
		MailingList_edit = new cMailingList_edit(ref thisPage);
		CurrentPage = MailingList_edit;
		MailingList_edit.Page_Init();
		Response.Buffer = true;

		// Page main processing 
		ew_Header(false);
		MailingList_edit.Page_Main();

	}
	//
	// Page_Unload
	//
	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (MailingList_edit != null)
			MailingList_edit.Dispose();
	}
}
