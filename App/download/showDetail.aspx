<%@ Page Language="C#" AutoEventWireup="true" Inherits="download_showDetail" %>
<html>
<head runat="server"><title></title>
    <script type="text/javascript" src="xprint.js"></script>
</head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <p><asp:HyperLink ID="HyperLink3" runat="server" /></p>
    <h2><asp:Label ID="Label2" runat="server" /></h2>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="softMB" HeaderText="大小" />
            <asp:BoundField DataField="softDate" HeaderText="日期" />
            <asp:BoundField DataField="softContent" HeaderText="简介" />
            <asp:ImageField DataImageUrlField="softImg" HeaderText="图片" />
            <asp:TemplateField HeaderText="下载">
                <ItemTemplate><asp:Label ID="Label4" runat="server" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select softMB, softDate, softContent, softImg from soft where softID = ?">
        <SelectParameters><asp:QueryStringParameter Name="softID" QueryStringField="softID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
    <h3>同类软件</h3>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="False" ShowHeader="False">
        <Columns>
            <asp:HyperLinkField DataTextField="softName" DataNavigateUrlFields="softID" DataNavigateUrlFormatString="showDetail.aspx?softID={0}" />
        </Columns>
    </asp:GridView>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
