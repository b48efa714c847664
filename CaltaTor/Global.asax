<%@ Application Codebehind="Global.asax.cs" Inherits="CaltaTor.MvcApplication" Language="C#" %>
