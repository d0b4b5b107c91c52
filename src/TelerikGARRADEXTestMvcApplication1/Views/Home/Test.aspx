<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="TelerikGARRADEXTestMvcApplication1.Models" %>
<html>
<head>
    <title>Time punches</title>
    <script type="text/javascript">
        function send(button, action) {
            var fields = button.parentNode.parentNode.getElementsByTagName("*"), data = [];
            for (var i = 0; i < fields.length; i++)
                if (fields[i].name)
                    data.push(fields[i].name + "=" + encodeURIComponent(fields[i].value));
            var request = new XMLHttpRequest();
            request.open("POST", action);
            request.setRequestHeader("X-Requested-With", "XMLHttpRequest");
            request.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            request.onload = function () { location.reload(); };
            request.send(data.join("&"));
        }
    </script>
</head>
<body>
    <h2>Time punches</h2>
    <table>
        <tr><th>ID</th><th>Employee</th><th>Date</th><th>Project</th><th>Work</th><th>Hours</th><th></th></tr>
        <% foreach (var p in ((IEnumerable<TimePunch>)Model).Concat(new[] { new TimePunch() })) { %>
        <tr>
            <td><%= p.TimePunchID %></td>
            <td><%= Html.TextBox("EmployeeID", p.EmployeeID) %></td>
            <td><%= Html.TextBox("PunchDate", p.PunchDate) %></td>
            <td><%= Html.EditorFor(m => p.ProjectID, null, "ProjectID") %></td>
            <td><%= Html.TextBox("WorkDescription", p.WorkDescription) %></td>
            <td><%= Html.TextBox("Hours", p.Hours) %></td>
            <td>
            <% if (p.TimePunchID == 0) { %>
                <button type="button" onclick="send(this, '<%= Url.Action("Insert") %>')">Insert</button>
            <% } else { %>
                <button type="button" onclick="send(this, '<%= Url.Action("Update", new { id = p.TimePunchID }) %>')">Update</button>
                <button type="button" onclick="send(this, '<%= Url.Action("Delete", new { id = p.TimePunchID }) %>')">Delete</button>
            <% } %>
            </td>
        </tr>
        <% } %>
    </table>
</body>
</html>
