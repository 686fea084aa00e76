<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_dbbackup" %>
<html>
<head runat="server"><title>数据库备份</title></head>
<body>
<form id="form1" runat="server">
    <p>备份文件：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <p>数据库文件：<asp:TextBox ID="TextBox2" runat="server" Text="data.mdb" /></p>
    <asp:Button ID="Button1" runat="server" Text="备 份" OnClick="Button1_Click" />
    <asp:Button ID="Button2" runat="server" Text="还 原" OnClick="Button2_Click" />
</form>
</body>
</html>
