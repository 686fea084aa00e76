<%@ Page Language="C#" AutoEventWireup="true" Inherits="showDetail" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <p>公告：<asp:Label ID="Label7" runat="server" /></p>
    <h2><asp:Label ID="Label2" runat="server" /></h2>
    <p><asp:Label ID="Label1" runat="server" /></p>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" AutoGenerateColumns="False" ShowHeader="False">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <p>来源：<%# Eval("from") %> 日期：<%# Eval("date") %> 点击：<%# Eval("clickNum") %></p>
                    <div><%# Eval("content") %></div>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select [from], [date], clickNum, content from article where artID = ?">
        <SelectParameters><asp:QueryStringParameter Name="artID" QueryStringField="artID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
    <h3>相关文章</h3>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="False" ShowHeader="False">
        <Columns>
            <asp:HyperLinkField DataTextField="title" DataNavigateUrlFields="artID" DataNavigateUrlFormatString="showDetail.aspx?artID={0}" />
        </Columns>
    </asp:GridView>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
