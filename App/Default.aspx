<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Default" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
    <uc:myHeader ID="MyHeader1" runat="server" />
    <uc:mySearch ID="MySearch1" runat="server" />
    <p>公告：<asp:Label ID="Label2" runat="server" /></p>
    <p><asp:HyperLink ID="HyperLink4" runat="server"><asp:Label ID="Label5" runat="server" /></asp:HyperLink></p>
    <asp:Repeater ID="Repeater1" runat="server">
        <ItemTemplate>
            <div>
                <asp:Image runat="server" ImageUrl='<%# Eval("img") %>' />
                <asp:HyperLink runat="server" NavigateUrl='<%# "showDetail.aspx?artID=" + Eval("artID") %>' Text='<%# Eval("title") %>' />
            </div>
        </ItemTemplate>
    </asp:Repeater>
    <uc:myFooter ID="MyFooter1" runat="server" />
</form>
</body>
</html>
