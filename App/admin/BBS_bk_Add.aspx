<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_BBS_bk_Add" %>
<html>
<head runat="server"><title>添加版块</title></head>
<body>
<form id="form1" runat="server">
    <p>上级版块：<asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="AccessDataSource1" DataTextField="menuName" DataValueField="menuID"
        AppendDataBoundItems="True" AutoPostBack="True" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged"><asp:ListItem Value="">请选择</asp:ListItem></asp:DropDownList>
        编号：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from BBS_menu" />
    <p>子版块：<asp:TextBox ID="TextBox2" runat="server" /> <asp:Button ID="Button1" runat="server" Text="添加子版块" OnClick="Button1_Click" /></p>
    <p>顶级版块：<asp:TextBox ID="TextBox3" runat="server" /> <asp:Button ID="Button2" runat="server" Text="添加顶级版块" OnClick="Button2_Click" /></p>
</form>
</body>
</html>
