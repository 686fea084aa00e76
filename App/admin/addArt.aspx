<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_addArt" %>
<%@ Register TagPrefix="cc" Namespace="Bincess.Components.Web" Assembly="site" %>
<html>
<head runat="server"><title>文章</title></head>
<body>
<form id="form1" runat="server">
    <p>编号：<asp:Label ID="Label1" runat="server" /></p>
    <p>标题：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <p>来源：<asp:TextBox ID="TextBox2" runat="server" /></p>
    <p>日期：<asp:TextBox ID="TextBox3" runat="server" /></p>
    <p>栏目：<asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="AccessDataSource1" DataTextField="menuName" DataValueField="menuID" /></p>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from menu" />
    <p>关键字：<asp:TextBox ID="TextBox4" runat="server" /></p>
    <cc:WebTextPane ID="m_myWebTextPane" runat="server" Rows="12" Columns="80" />
    <p><asp:Button ID="Button1" runat="server" Text="修 改" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="添 加" OnClick="Button2_Click" /></p>
</form>
</body>
</html>
