/*
 * Unit test checking that a freshly constructed TweetsModel starts with a non-null Tweets value.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using CaltaTor.Models.ViewModels;

namespace CaltaTor.Tests
{
    [TestClass]
    public class TwitterModelTest
    {
        [TestMethod]
        public void TestConstructor()
        {
            var tweetModel = new TweetsModel();
            // Fails if the parameterless constructor leaves Tweets unset.
            Assert.IsNotNull(tweetModel.Tweets);
        }
    }
}
