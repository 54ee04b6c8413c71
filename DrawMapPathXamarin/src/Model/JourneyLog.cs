/*
 * Models the journey log JSON reply: JourneyLogObject wraps the result array. JourneyLogAdapter
 * shows datetime split on '|' and shows address.
 */
using System.Collections.Generic;
namespace DrawMapPathXamarin.Model
{
   public class JourneyLog
    {
        public string duration { get; set; }
         public string datetime { get; set; }
        public string address { get; set; }
         public string distance { get; set; }
        public string endtime { get; set; }
         public string starttime { get; set; }
    }

    public class JourneyLogObject
    {
        public List<JourneyLog> result { get; set; }
    }
}
