<%@ Page Language="C#" AutoEventWireup="true" Inherits="bbs_Default" %>
<html>
<head runat="server"><title>论坛</title></head>
<body>
<form id="form1" runat="server">
    <p><a href="login.aspx">登陆 / 注册</a></p>
    <asp:Repeater ID="Repeater1" runat="server" DataSourceID="AccessDataSource1">
        <ItemTemplate>
            <p><asp:HyperLink runat="server" NavigateUrl='<%# "showList.aspx?menuID=" + Eval("menuID") %>' Text='<%# Eval("menuName") %>' /></p>
        </ItemTemplate>
    </asp:Repeater>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from BBS_menu" />
</form>
</body>
</html>
