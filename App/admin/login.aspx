<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_login" %>
<html>
<head runat="server"><title>后台登陆</title></head>
<body>
<form id="form1" runat="server">
    <p>用户名：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <p>密　码：<asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /></p>
    <asp:Button ID="Button1" runat="server" Text="登 陆" OnClick="Button1_Click" />
    <asp:Button ID="Button2" runat="server" Text="忘记密码" OnClick="Button2_Click" />
</form>
</body>
</html>
