/*
 * Checks that a newly constructed TweetsModel already holds at least one tweet.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using CaltaTor.Models.ViewModels;

namespace CaltaTor.Tests
{
    [TestClass]
    public class TweetsModelTest
    {
        [TestMethod]
        public void TestTweetsModel()
        {
            var model = new TweetsModel();
            // Fails if the parameterless constructor leaves Tweets empty; a count of zero reports
            // "Tweet Failed".
            Assert.AreNotEqual(0, model.Tweets.Count, "Tweet Failed");
        }
    }
}
