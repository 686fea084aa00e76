<%@ Control Language="C#" AutoEventWireup="true" Inherits="myHeader" %>
<%@ Register Src="top.ascx" TagName="top" TagPrefix="uc" %>
<uc:top ID="Top1" runat="server" />
<div>
    <asp:Image ID="Image1" runat="server" AlternateText="logo" />
    <asp:Label ID="Label1" runat="server" />
</div>
<div>
    <asp:Repeater ID="Repeater1" runat="server" DataSourceID="AccessDataSource1">
        <ItemTemplate>
            <asp:HyperLink runat="server" NavigateUrl='<%# "~/showList.aspx?menuID=" + Eval("menuID") %>' Text='<%# Eval("menuName") %>' />
        </ItemTemplate>
    </asp:Repeater>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from menu" />
</div>
