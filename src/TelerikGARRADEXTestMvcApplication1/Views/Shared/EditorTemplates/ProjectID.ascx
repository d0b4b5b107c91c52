<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%= Html.DropDownList("", new SelectList((System.Collections.IEnumerable)ViewData["projects"], "ProjectID", "ProjectDescription", Model)) %>
