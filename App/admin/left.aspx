<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_left" %>
<html>
<head runat="server"><title>菜单</title></head>
<body>
<form id="form1" runat="server">
    <p><a href="menu.aspx" target="main">文章栏目</a></p>
    <p><a href="article.aspx" target="main">文章管理</a></p>
    <p><a href="addArt.aspx" target="main">添加文章</a></p>
    <p><a href="BBS_bk.aspx" target="main">论坛版块</a></p>
    <p><a href="BBS_bk_Add.aspx" target="main">添加版块</a></p>
    <p><a href="DL_menu.aspx" target="main">下载分类</a></p>
    <p><a href="DL_Add.aspx" target="main">添加下载</a></p>
    <p><a href="dbbackup.aspx" target="main">数据库备份</a></p>
    <p><a href="../Default.aspx" target="_top">网站首页</a></p>
</form>
</body>
</html>
