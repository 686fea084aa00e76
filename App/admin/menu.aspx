<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_menu" %>
<html>
<head runat="server"><title>文章栏目</title></head>
<body>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:BoundField DataField="menuID" HeaderText="编号" />
            <asp:HyperLinkField DataTextField="menuName" DataNavigateUrlFields="menuID" DataNavigateUrlFormatString="menu.aspx?menuID={0}" HeaderText="栏目（点击修改）" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from menu" />
    <p>新栏目：<asp:TextBox ID="TextBox1" runat="server" /> <asp:Button ID="Button1" runat="server" Text="添 加" OnClick="Button1_Click" /></p>
    <p>栏目 <asp:Label ID="Label1" runat="server" />：<asp:TextBox ID="TextBox2" runat="server" /> <asp:Button ID="Button2" runat="server" Text="修 改" OnClick="Button2_Click" /></p>
</form>
</body>
</html>
