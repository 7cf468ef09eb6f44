/*
 * Serves the user pages. Index renders its view, and Login checks the credentials through
 * JalvotraUser and returns one of two fixed strings as plain text.
 */
using TalriLin.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace TalriLin.Controllers
{
    public class UserController : Controller
    {

        public ActionResult Index()
        {
            return View();
        }

        public string Login(string account, string password)
        {
            JalvotraUser user = new JalvotraUser();
            // A query error also yields the failure string, because VerifyUser returns false then.
            if (user.VerifyUser(account, password))
            {
                return "登录成功";
            }
            else
            {
                return "登录失败";
            }
        }

    }
}
