<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_BBS_bk" %>
<html>
<head runat="server"><title>论坛版块</title></head>
<body>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False" OnRowCommand="GridView1_RowCommand">
        <Columns>
            <asp:BoundField DataField="menuID" HeaderText="编号" />
            <asp:HyperLinkField DataTextField="menuName" DataNavigateUrlFields="menuID" DataNavigateUrlFormatString="BBS_bk.aspx?menuID={0}" HeaderText="版块（点击修改）" />
            <asp:BoundField DataField="belong" HeaderText="上级" />
            <asp:TemplateField><ItemTemplate><asp:Button runat="server" Text="删 除" CommandName="删 除" CommandArgument='<%# Eval("menuID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName, belong from BBS_menu" />
    <p>版块 <asp:Label ID="Label4" runat="server" />：<asp:TextBox ID="TextBox1" runat="server" /> 改为
        <asp:TextBox ID="TextBox2" runat="server" /> <asp:Button ID="Button1" runat="server" Text="修 改" OnClick="Button1_Click" /></p>
</form>
</body>
</html>
