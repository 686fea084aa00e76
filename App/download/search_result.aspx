<%@ Page Language="C#" AutoEventWireup="true" Inherits="download_search_result" %>
<html>
<head runat="server"><title>搜索下载</title></head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:HyperLinkField DataTextField="softName" DataNavigateUrlFields="softID" DataNavigateUrlFormatString="showDetail.aspx?softID={0}" HeaderText="名称" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select softID, softName from soft where instr(softName, ?) > 0">
        <SelectParameters><asp:QueryStringParameter Name="softName" QueryStringField="keyWord" /></SelectParameters>
    </asp:AccessDataSource>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
