<%@ Page Language="C#" CodeFile="customized.aspx.cs" Inherits="Customized" %>
<!DOCTYPE html>
<html>
<head><title>Customized Requirement</title></head>
<body>
<form runat="server">
<h1>Customized Requirement</h1>
<asp:TextBox ID="txtFullName" runat="server" Text="Full Name" />
<asp:TextBox ID="txtEmailID" runat="server" Text="Email ID" />
<asp:TextBox ID="txtContact" runat="server" Text="Contact No" />
<asp:TextBox ID="txtRequirement" runat="server" Text="Requirement" TextMode="MultiLine" />
<asp:Button ID="cmdSubmit" runat="server" Text="Submit" OnClick="cmdSubmit_Click" />
<asp:Label ID="lblMessage" runat="server" />
</form>
</body>
</html>
