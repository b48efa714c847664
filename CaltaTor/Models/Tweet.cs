/*
 * Plain classes that the REST client's JSON deserializer fills from timeline entries, with each
 * Tweet nesting its author as a TwitterUser.
 */
using System;

namespace CaltaTor.Models
{
    public class Tweet
    {
      
        public DateTime CreatedAt { get; set; }
        public string Text { get; set; }
        public TwitterUser User { get; set; }
        public string Source { get; set; }

    }

    public class TwitterUser
    {
       
        public string Name { get; set; }
        public long Id { get; set; }


    }
}
