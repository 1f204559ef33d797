<%@ Page Language="C#" MasterPageFile="~/Views/Shared/MasterPage.Master" Inherits="MyTestMvc.Views.Home.Index" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>首页</h1>
<p>用户: <%= Session["username"] %></p>
</asp:Content>
