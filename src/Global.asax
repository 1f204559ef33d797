<%@ Application Inherits="MyTestMvc.GlobalApplication" %>
