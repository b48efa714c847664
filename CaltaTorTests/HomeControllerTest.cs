using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using CaltaTor.Controllers;
using CaltaTor.Models.ViewModels;

namespace CaltaTor.Tests
{
    /// <summary>
    /// HomeController's actions against the Twitter API stand-in serving stubs/TwitterApi/statuses.json.
    /// </summary>
    [TestClass]
    public class HomeControllerTest
    {
        private static List<TweetModel> Tweets(ActionResult result)
        {
            // The casts throw InvalidCastException, failing the test, unless the action returns a
            // ViewResult whose Model is a TweetsModel.
            return ((TweetsModel)((ViewResult)result).Model).Tweets;
        }

        [TestMethod]
        public void TestIndex()
        {
            var controller = new HomeController();
            var tweets = Tweets(controller.Index());
            Assert.AreEqual("Show me some Tweets!", controller.ViewData["Message"]);
            // CollectionAssert.AreEqual compares element by element, so these messages must match
            // the returned order, not just the set.
            CollectionAssert.AreEqual(new[] { "Rain all morning in Cork.", "Unpacked the kettle. Priorities.", "First coffee, then the world.", "Moving day: the boxes win again." },
                tweets.Select(x => x.Message).ToList());
        }

        [TestMethod]
        public void TestUser()
        {
            var controller = new HomeController();
            var tweets = Tweets(controller.User("Alice"));
            Assert.AreEqual("Tweet of Alice", controller.ViewData["Message"]);
            CollectionAssert.AreEqual(new[] { "Alice", "Alice" }, tweets.Select(x => x.Username).ToList());

            controller = new HomeController();
            // The lowercase name is expected to match no tweets, so username matching is treated
            // as case-sensitive.
            tweets = Tweets(controller.User("alice"));
            Assert.AreEqual("alice has no tweet today.", controller.ViewData["Message"]);
            Assert.AreEqual(0, tweets.Count);

            // A null username is expected to yield all four tweets, the same as Index.
            Assert.AreEqual(4, Tweets(new HomeController().User(null)).Count);
        }

        [TestMethod]
        public void TestAbout()
        {
            Assert.IsInstanceOfType(new HomeController().About(), typeof(ViewResult));
        }
    }
}
