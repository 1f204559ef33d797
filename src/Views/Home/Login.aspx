<%@ Page Language="C#" MasterPageFile="~/Views/Shared/MasterPage.Master" Inherits="MyTestMvc.Views.Home.ViewContentPage1" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>登录</h1>
<p><%= TempData["msg"] %></p>
<form method="post" action="/Home/Login">
<p>用户名 <input name="Username" /></p>
<p>密码 <input name="Password" type="password" /></p>
<p><input type="submit" value="登录" /></p>
</form>
</asp:Content>
