using System;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Cus_View_Usersedit : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState {
    public cCus_View_Users_edit Cus_View_Users_edit;
    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile) this.Context.Profile; }
    }
    protected System.Web.HttpApplication ApplicationInstance {
        get { return this.Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, System.EventArgs e) {
        AspNetMaker9_Travel_System_Centralized APage = this;
        Cus_View_Users_edit = new cCus_View_Users_edit(ref APage);
        CurrentPage = Cus_View_Users_edit;
        Cus_View_Users_edit.Page_Init();
        Response.Buffer = true;
        ew_Header(false);
        Cus_View_Users_edit.Page_Main();
    }
    protected void Page_Unload(object sender, System.EventArgs e) {
        if (Cus_View_Users_edit != null)
            Cus_View_Users_edit.Dispose();
    }
}
