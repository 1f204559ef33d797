<%@ Page Language="C#" MasterPageFile="~/Views/Shared/MasterPage.Master" Inherits="MyTestMvc.Views.Post.Index" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>文章</h1>
<% foreach (MyTestMvc.Models.Post post in (System.Collections.Generic.List<MyTestMvc.Models.Post>)Application["Posts"]) { %>
<h2><%= post.Title %></h2>
<p><%= post.Body %></p>
<p><%= post.Addtime %></p>
<% } %>
</asp:Content>
