<%@ Page Language="C#" AutoEventWireup="true" Inherits="bbs_showDetail" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
    <p><asp:HyperLink ID="HyperLink1" runat="server" /></p>
    <h2><asp:Label ID="Label3" runat="server" /></h2>
    <asp:Repeater ID="Repeater1" runat="server" DataSourceID="AccessDataSource1">
        <ItemTemplate>
            <div><%# Eval("ntContent") %></div>
            <p>作者：<%# Eval("userName") %> 日期：<%# Eval("ntDate") %></p>
        </ItemTemplate>
    </asp:Repeater>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select n.ntContent, n.ntDate, u.userName from BBS_nt as n left join userTable as u on n.userID = u.userID where n.ntID = ?">
        <SelectParameters><asp:QueryStringParameter Name="ntID" QueryStringField="ntID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
    <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="回复" OnClick="ImageButton1_Click" />
    <asp:Repeater ID="Repeater2" runat="server" DataSourceID="AccessDataSource2">
        <ItemTemplate>
            <h4><%# Eval("htTitle") %></h4>
            <div><%# Eval("htContent") %></div>
            <p>作者：<%# Eval("userName") %> 日期：<%# Eval("htDate") %></p>
        </ItemTemplate>
    </asp:Repeater>
    <asp:AccessDataSource ID="AccessDataSource2" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select h.htTitle, h.htContent, h.htDate, u.userName from BBS_ht as h left join userTable as u on h.userID = u.userID where h.ntID = ?">
        <SelectParameters><asp:QueryStringParameter Name="ntID" QueryStringField="ntID" Type="Int32" /></SelectParameters>
    </asp:AccessDataSource>
</form>
</body>
</html>
