<%@ Page Language="C#" AutoEventWireup="true" Inherits="bbs_login" %>
<html>
<head runat="server"><title>论坛登陆</title></head>
<body>
<form id="form1" runat="server">
    <p>用户名：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <p>密　码：<asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /></p>
    <asp:Button ID="Button1" runat="server" Text="登 陆" OnClick="Button1_Click" />
    <asp:Button ID="Button2" runat="server" Text="注 册" OnClick="Button2_Click" />
    <asp:Button ID="Button3" runat="server" Text="退 出" OnClick="Button3_Click" />
    <p><a href="Default.aspx">返回论坛</a></p>
</form>
</body>
</html>
