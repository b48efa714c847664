using System.Collections.Generic;
using System.Configuration;
using RestSharp;
using CaltaTor.Models;

namespace CaltaTor.Services
{
    /// <summary>
    /// Twitter service call
    /// </summary>
    public class TwitterService
    {
        public List<Tweet> GetLatest() {
            
            var request = new RestRequest("1/statuses/public_timeline.json", Method.GET);
            // The appSettings key TwitterApi points the client at another host, such as a stand-in.
            var client = new RestClient(ConfigurationManager.AppSettings["TwitterApi"] ?? "https://api.twitter.com/");
          
            // Execute reports network and HTTP failures in the response instead of throwing; Data
            // may then be null.
            var response = client.Execute<List<Tweet>>(request);

            return response.Data;
        }
    }
}
