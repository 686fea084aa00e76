<%@ Control Language="C#" AutoEventWireup="true" Inherits="mySearch" %>
<div>
    <asp:TextBox ID="TextBox1" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="搜索文章" OnClick="Button1_Click" />
    <asp:Button ID="Button2" runat="server" Text="搜索下载" OnClick="Button2_Click" />
</div>
