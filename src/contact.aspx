<%@ Page Language="C#" CodeFile="contact.aspx.cs" Inherits="Contact" %>
<!DOCTYPE html>
<html>
<head><title>Contact</title></head>
<body>
<form runat="server">
<h1>Contact</h1>
<p>Contact us: send your requirement through one of our requirement forms.</p>
</form>
</body>
</html>
