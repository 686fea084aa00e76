<%@ Page Language="C#" AutoEventWireup="true" Inherits="showList" %>
<html>
<head runat="server"><title>文章列表</title></head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <p>公告：<asp:Label ID="Label4" runat="server" /></p>
    <h2><asp:Label ID="Label2" runat="server" /></h2>
    <p><asp:Label ID="Label1" runat="server" /></p>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:HyperLinkField DataTextField="title" DataNavigateUrlFields="artID" DataNavigateUrlFormatString="showDetail.aspx?artID={0}" HeaderText="标题" />
            <asp:BoundField DataField="date" HeaderText="日期" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select artID, title, [date] from article where bigClass = ?">
        <SelectParameters><asp:QueryStringParameter Name="bigClass" QueryStringField="menuID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
