<%@ Application Codebehind="Global.asax.cs" Inherits="TelerikGARRADEXTestMvcApplication1.MvcApplication" Language="C#" %>
