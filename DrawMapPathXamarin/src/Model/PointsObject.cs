/*
 * Models a route reply. The start and end coordinates are doubles, while each Point in points
 * holds lon and lat as strings that must be parsed.
 */
using System.Collections.Generic;


namespace DrawMapPathXamarin.Model
{
   public class Point
    {
        public string lon { get; set; }
        public string lat { get; set; }
    }

   public class LogPointsObject
    {
        public double start_point_lon { get; set; }
        public double start_point_lat { get; set; }
        public double end_point_lon { get; set; }
        public double end_point_lat { get; set; }
        public List<Point> points { get; set; }
        
    }

}
