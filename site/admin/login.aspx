<%@ Page Language="C#" MasterPageFile="masterpage.master" Inherits="login" CodePage="65001" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
<p class="aspnetmaker ewTitle"><%= Language.Phrase("Login") %></p>
<% LoginPage.ShowMessage(); %>
<form name="flogin" id="flogin" action="login.aspx" method="post">
<table class="ewLoginTable">
	<tr><td><span class="aspnetmaker"><%= Language.Phrase("Username") %></span></td><td><input type="text" name="username" id="username" value="<%= ew_HtmlEncode(LoginPage.Username) %>" /></td></tr>
	<tr><td><span class="aspnetmaker"><%= Language.Phrase("Password") %></span></td><td><input type="password" name="password" id="password" /></td></tr>
	<tr><td>&nbsp;</td><td><label><input type="checkbox" name="rememberme" id="rememberme" value="a" /><%= Language.Phrase("RememberMe") %></label></td></tr>
	<tr><td>&nbsp;</td><td><input type="submit" name="btnsubmit" id="btnsubmit" value="<%= ew_BtnCaption(Language.Phrase("LoginBtn")) %>" /></td></tr>
</table>
</form>
</asp:Content>
