using System.Linq;
using System.Collections.Generic;
using CaltaTor.Services;

namespace CaltaTor.Models.ViewModels
{
    public class TweetsModel
    {
        public List<TweetModel> Tweets { get; set; }
        /// <summary>
        /// Every latest tweet, unfiltered.
        /// </summary>
        public TweetsModel() : this(null)
        {
        }
        /// <summary>
        /// Overload constructor to make result filter
        /// </summary>
        /// <param name="name">filtered string, twitter name</param>
        public TweetsModel(string name)
        {

            // Set before the try, so Tweets is never null even if fetching fails.
            Tweets = new List<TweetModel>();

            try
            {
                // used a service to retrieve newest tweets.
                // Null on a failed request; the resulting exception is swallowed below.
                var data = new TwitterService().GetLatest();
                if (string.IsNullOrEmpty(name))
                {
                    Tweets.AddRange(data.Select(x => new TweetModel() { Username = x.User.Name, Message = x.Text }));
                }
                else {
                    // Exact, case-sensitive match: "bob" does not select "Bob".
                    Tweets.AddRange(data.Where(tx => tx.User.Name == name).Select(x => new TweetModel() { Username = x.User.Name, Message = x.Text }));

                }



            }
            catch
            {

            }



        }
    }
}
