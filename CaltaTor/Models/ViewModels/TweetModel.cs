/*
 * Display shape for one tweet, holding the author name and text taken from a Tweet.
 */
namespace CaltaTor.Models.ViewModels
{
    public class TweetModel
    {
        public string Username { get; set; }
        public string Message { get; set; }
    }
}
