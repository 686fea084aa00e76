<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Default" %>
<html>
<head><title>后台管理</title></head>
<frameset cols="180,*">
    <frame src="left.aspx" name="left" />
    <frame src="menu.aspx" name="main" />
</frameset>
</html>
