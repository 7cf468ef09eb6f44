<%@ Application Inherits="TalriLin.MvcApplication" %>
