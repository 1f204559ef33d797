<%@ Page Language="C#" MasterPageFile="~/Views/Shared/MasterPage.Master" Inherits="MyTestMvc.Views.Post.Post" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>管理</h1>
<p>用户: <%= Session["username"] %></p>
</asp:Content>
