<%@ Page Language="C#" MasterPageFile="masterpage.master" Inherits="Cus_View_Usersedit" CodePage="65001" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
<p class="aspnetmaker ewTitle"><%= Language.Phrase("Edit") %>&nbsp;<%= Language.Phrase("TblTypeVIEW") %><%= Cus_View_Users.TableCaption %></p>
<p class="aspnetmaker"><a href="<%= Cus_View_Users.ReturnUrl %>"><%= Language.Phrase("GoBack") %></a></p>
<% Cus_View_Users_edit.ShowPageHeader(); %>
<% Cus_View_Users_edit.ShowMessage(); %>
<form name="fCus_View_Usersedit" id="fCus_View_Usersedit" action="Cus_View_Usersedit.aspx" method="post">
<p />
<input type="hidden" name="t" id="t" value="Cus_View_Users" />
<input type="hidden" name="a_edit" id="a_edit" value="U" />
<table class="ewGrid"><tr><td class="ewGridContent">
<div class="ewGridMiddlePanel">
<table cellspacing="0" class="ewTable">
<% if (Cus_View_Users.FullName.Visible) { %>
	<tr id="r_FullName"<%= Cus_View_Users.RowAttributes %>>
		<td class="ewTableHeader"><%= Cus_View_Users.FullName.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= Cus_View_Users.FullName.CellAttributes %>><span id="el_FullName">
<input type="text" name="x_FullName" id="x_FullName" size="30" maxlength="255" value="<%= Cus_View_Users.FullName.EditValue %>"<%= Cus_View_Users.FullName.EditAttributes %> />
</span><%= Cus_View_Users.FullName.CustomMsg %></td>
	</tr>
<% } %>
<% if (Cus_View_Users.JobTitle.Visible) { %>
	<tr id="r_JobTitle"<%= Cus_View_Users.RowAttributes %>>
		<td class="ewTableHeader"><%= Cus_View_Users.JobTitle.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= Cus_View_Users.JobTitle.CellAttributes %>><span id="el_JobTitle">
<input type="text" name="x_JobTitle" id="x_JobTitle" size="30" maxlength="255" value="<%= Cus_View_Users.JobTitle.EditValue %>"<%= Cus_View_Users.JobTitle.EditAttributes %> />
</span><%= Cus_View_Users.JobTitle.CustomMsg %></td>
	</tr>
<% } %>
<% if (Cus_View_Users.zEmail.Visible) { %>
	<tr id="r_zEmail"<%= Cus_View_Users.RowAttributes %>>
		<td class="ewTableHeader"><%= Cus_View_Users.zEmail.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= Cus_View_Users.zEmail.CellAttributes %>><span id="el_zEmail">
<input type="text" name="x_zEmail" id="x_zEmail" size="30" maxlength="255" value="<%= Cus_View_Users.zEmail.EditValue %>"<%= Cus_View_Users.zEmail.EditAttributes %> />
</span><%= Cus_View_Users.zEmail.CustomMsg %></td>
	</tr>
<% } %>
<% if (Cus_View_Users.Mobile.Visible) { %>
	<tr id="r_Mobile"<%= Cus_View_Users.RowAttributes %>>
		<td class="ewTableHeader"><%= Cus_View_Users.Mobile.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= Cus_View_Users.Mobile.CellAttributes %>><span id="el_Mobile">
<input type="text" name="x_Mobile" id="x_Mobile" size="30" maxlength="255" value="<%= Cus_View_Users.Mobile.EditValue %>"<%= Cus_View_Users.Mobile.EditAttributes %> />
</span><%= Cus_View_Users.Mobile.CustomMsg %></td>
	</tr>
<% } %>
<% if (Cus_View_Users.Username.Visible) { %>
	<tr id="r_Username"<%= Cus_View_Users.RowAttributes %>>
		<td class="ewTableHeader"><%= Cus_View_Users.Username.FldCaption %></td>
		<td<%= Cus_View_Users.Username.CellAttributes %>><span id="el_Username">
<input type="text" name="x_Username" id="x_Username" size="30" maxlength="255" value="<%= Cus_View_Users.Username.EditValue %>"<%= Cus_View_Users.Username.EditAttributes %> />
</span><%= Cus_View_Users.Username.CustomMsg %></td>
	</tr>
<% } %>
<% if (Cus_View_Users.Password.Visible) { %>
	<tr id="r_Password"<%= Cus_View_Users.RowAttributes %>>
		<td class="ewTableHeader"><%= Cus_View_Users.Password.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= Cus_View_Users.Password.CellAttributes %>><span id="el_Password">
<input type="password" name="x_Password" id="x_Password" size="30" maxlength="255" value="<%= Cus_View_Users.Password.EditValue %>"<%= Cus_View_Users.Password.EditAttributes %> />
</span><%= Cus_View_Users.Password.CustomMsg %></td>
	</tr>
<% } %>
</table>
</div>
</td></tr></table>
<input type="hidden" name="x_UserID" id="x_UserID" value="<%= ew_HtmlEncode(Cus_View_Users.UserID.CurrentValue) %>" />
<p />
<input type="submit" name="btnAction" id="btnAction" value="<%= ew_BtnCaption(Language.Phrase("EditBtn")) %>" />
</form>
<% Cus_View_Users_edit.ShowPageFooter(); %>
</asp:Content>
