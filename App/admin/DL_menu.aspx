<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_DL_menu" %>
<html>
<head runat="server"><title>下载分类</title></head>
<body>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False" OnRowCommand="GridView1_RowCommand">
        <Columns>
            <asp:BoundField DataField="menuID" HeaderText="编号" />
            <asp:HyperLinkField DataTextField="menuName" DataNavigateUrlFields="menuID" DataNavigateUrlFormatString="DL_menu.aspx?menuID={0}" HeaderText="分类（点击修改）" />
            <asp:TemplateField><ItemTemplate><asp:Button runat="server" Text="删 除" CommandName="删 除" CommandArgument='<%# Eval("menuID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from myMenu" />
    <p>分类 <asp:TextBox ID="TextBox1" runat="server" />：<asp:TextBox ID="TextBox2" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="修 改" OnClick="Button1_Click" /></p>
    <p>新分类：<asp:TextBox ID="TextBox3" runat="server" /> <asp:Button ID="Button2" runat="server" Text="添 加" OnClick="Button2_Click" /></p>
</form>
</body>
</html>
