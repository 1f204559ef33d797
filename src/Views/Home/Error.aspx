<%@ Page Language="C#" MasterPageFile="~/Views/Shared/MasterPage.Master" Inherits="MyTestMvc.Views.Home.Error" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>错误</h1>
<p><%= TempData["msg"] %></p>
</asp:Content>
