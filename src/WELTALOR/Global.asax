<%@ Application Inherits="WELTALOR.MvcApplication" Language="C#" %>
