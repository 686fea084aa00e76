<%@ Page Language="C#" AutoEventWireup="true" Inherits="search_result" %>
<html>
<head runat="server"><title>搜索结果</title></head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <p>公告：<asp:Label ID="Label2" runat="server" /></p>
    <h2><asp:Label ID="Label1" runat="server" /></h2>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:HyperLinkField DataTextField="title" DataNavigateUrlFields="artID" DataNavigateUrlFormatString="showDetail.aspx?artID={0}" HeaderText="标题" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select artID, title from article where instr(title, ?) > 0">
        <SelectParameters><asp:QueryStringParameter Name="title" QueryStringField="keyWord" /></SelectParameters>
    </asp:AccessDataSource>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
