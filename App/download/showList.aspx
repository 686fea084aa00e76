<%@ Page Language="C#" AutoEventWireup="true" Inherits="download_showList" %>
<html>
<head runat="server"><title>下载中心</title></head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <asp:Repeater ID="Repeater1" runat="server" DataSourceID="AccessDataSource2">
        <ItemTemplate>
            <asp:HyperLink runat="server" NavigateUrl='<%# "showList.aspx?classID=" + Eval("menuID") %>' Text='<%# Eval("menuName") %>' />
        </ItemTemplate>
    </asp:Repeater>
    <asp:AccessDataSource ID="AccessDataSource2" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from myMenu" />
    <h2><asp:Label ID="Label2" runat="server" /></h2>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:HyperLinkField DataTextField="softName" DataNavigateUrlFields="softID" DataNavigateUrlFormatString="showDetail.aspx?softID={0}" HeaderText="名称" />
            <asp:BoundField DataField="softDate" HeaderText="日期" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select softID, softName, softDate from soft where softClass = ?">
        <SelectParameters><asp:QueryStringParameter Name="softClass" QueryStringField="classID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
