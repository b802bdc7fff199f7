<%@ Application Inherits="WebGridNew1.MvcApplication" %>
