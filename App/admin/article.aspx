<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_article" %>
<html>
<head runat="server"><title>文章管理</title></head>
<body>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:BoundField DataField="artID" HeaderText="编号" />
            <asp:HyperLinkField DataTextField="title" DataNavigateUrlFields="artID" DataNavigateUrlFormatString="addArt.aspx?artID={0}" HeaderText="标题（点击修改）" />
            <asp:BoundField DataField="date" HeaderText="日期" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select artID, title, [date] from article" />
</form>
</body>
</html>
