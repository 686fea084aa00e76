<%@ Control Language="C#" Inherits="top" %>
<div>
    <a href='<%= ResolveUrl("~/Default.aspx") %>'>首页</a> |
    <a href='<%= ResolveUrl("~/bbs/Default.aspx") %>'>论坛</a> |
    <a href='<%= ResolveUrl("~/bbs/login.aspx") %>'>论坛登陆</a> |
    <a href='<%= ResolveUrl("~/download/showList.aspx") %>'>下载中心</a>
</div>
