<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<form method="post" action="/User/Login">
    <label>账号 <input name="account" /></label>
    <label>密码 <input name="password" type="password" /></label>
    <input type="submit" value="登录" />
</form>
