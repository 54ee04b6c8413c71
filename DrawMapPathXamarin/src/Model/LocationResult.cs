/*
 * Models location records from JSON: GetLocationObject wraps the result array. Every
 * LocationResult field, latitude and longitude included, is a string, so a caller must parse it
 * before using it as a number.
 */
using System.Collections.Generic;
namespace DrawMapPathXamarin.Model
{
   public class LocationResult
    {
        public string door { get; set; }
         public string seatbelt { get; set; }
        public string address { get; set; }
        public string latitude { get; set; }
         public string rpm { get; set; }
        public string longitude { get; set; }
         public string mileage { get; set; }
        public string timestamp { get; set; }
    }

   public class GetLocationObject
    {
        public List<LocationResult> result { get; set; }
    }
}
