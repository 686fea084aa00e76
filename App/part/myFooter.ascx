<%@ Control Language="C#" Inherits="myFooter" %>
<p>Copyright &copy; 新闻网 版权所有</p>
