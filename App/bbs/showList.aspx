<%@ Page Language="C#" AutoEventWireup="true" Inherits="bbs_showList" %>
<html>
<head runat="server"><title>论坛</title></head>
<body>
<form id="form1" runat="server">
    <h2><asp:Label ID="Label3" runat="server" /></h2>
    <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="发新帖" OnClick="ImageButton1_Click" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False">
        <Columns>
            <asp:HyperLinkField DataTextField="ntTitle" DataNavigateUrlFields="ntID" DataNavigateUrlFormatString="showDetail.aspx?ntID={0}" HeaderText="标题" />
            <asp:BoundField DataField="ntDate" HeaderText="日期" />
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select ntID, ntTitle, ntDate from BBS_nt where ntClass = ?">
        <SelectParameters><asp:QueryStringParameter Name="ntClass" QueryStringField="menuID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
</form>
</body>
</html>
