using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using CaltaTor.Models;

namespace CaltaTor.Tests
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestTweetsModel()
        {
            Models.ViewModels.TweetsModel model = new Models.ViewModels.TweetsModel();
            // Constructing the model must already fill Tweets; an empty list fails, a null list
            // throws instead.
            Assert.AreNotEqual(0, model.Tweets.Count, "Tweet Failed");
        }
    }
}
