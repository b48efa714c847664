/*
 * Renders the home page and a per-user page from a TweetsModel of the latest tweets, either all of
 * them or only those whose author matches name, and swaps the ViewBag message when none come back.
 */
using System.Web.Mvc;
using CaltaTor.Models.ViewModels;
using CaltaTor.Services;

namespace CaltaTor.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Show me some Tweets!";
          
            var model = new TweetsModel(null);
            if (model.Tweets.Count == 0)
            {
                ViewBag.Message = "No tweet today. Try again later...";
               
            }
            return View(model);
        }

        public ActionResult About()
        {
            return View();
        }
        public ActionResult User(string name) {
            ViewBag.Message = "Tweet of " + name;

            var model = new TweetsModel(name);
            // The count is also zero when the fetch fails, because TweetsModel catches every
            // exception and leaves its list empty.
            if (model.Tweets.Count == 0)
            {
                ViewBag.Message = name + " has no tweet today.";
               
            }
            return View(model);
        }
    }
}
