<%@ Page Language="C#" CodeFile="about.aspx.cs" Inherits="About" %>
<!DOCTYPE html>
<html>
<head><title>About</title></head>
<body>
<form runat="server">
<h1>About</h1>
<p>About us: we take your requirements and get back to you.</p>
</form>
</body>
</html>
