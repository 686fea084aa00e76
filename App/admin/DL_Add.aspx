<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_DL_Add" %>
<html>
<head runat="server"><title>添加下载</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
    <p>名称：<asp:TextBox ID="TextBox1" runat="server" /></p>
    <p>大小：<asp:TextBox ID="TextBox2" runat="server" /></p>
    <p>文件：<asp:FileUpload ID="FileUpload1" runat="server" /></p>
    <p>图片：<asp:FileUpload ID="FileUpload2" runat="server" /> <asp:Image ID="Image1" runat="server" AlternateText="图片" /></p>
    <p>分类：<asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="AccessDataSource1" DataTextField="menuName" DataValueField="menuID" /></p>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/data.mdb"
        SelectCommand="select menuID, menuName from myMenu" />
    <p>简介：<asp:TextBox ID="TextBox3" runat="server" TextMode="MultiLine" Rows="6" Columns="60" /></p>
    <p>下载地址一：<asp:TextBox ID="TextBox4" runat="server" /></p>
    <p>下载地址二：<asp:TextBox ID="TextBox5" runat="server" /></p>
    <p>日期：<asp:Label ID="Label1" runat="server" /></p>
    <asp:Button ID="Button1" runat="server" Text="提 交" OnClick="Button1_Click" />
</form>
</body>
</html>
