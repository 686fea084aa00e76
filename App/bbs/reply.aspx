<%@ Page Language="C#" AutoEventWireup="true" Inherits="bbs_reply" %>
<html>
<head runat="server"><title>回复</title></head>
<body>
<form id="form1" runat="server">
    <p>日期：<asp:Label ID="Label1" runat="server" /></p>
    <p>标题：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <p>内容：<asp:TextBox ID="TextBox2" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></p>
    <asp:Button ID="Button1" runat="server" Text="回 复" OnClick="Button1_Click" />
</form>
</body>
</html>
