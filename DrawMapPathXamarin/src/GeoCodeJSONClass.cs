/*
 * Holds data classes shaped like a geocoding JSON reply, for deserialising with Newtonsoft.Json.
 * GeoCodeJSONClass is the root: it holds the status string and a list of Result entries, and each
 * entry carries address parts, a formatted address and a Geometry with a point and two boxes. The
 * property names copy the JSON keys.
 */
using System.Collections.Generic;

/// <summary>
/// This Class is for contain the Model of the Geocoding JSON Result
/// 
/// </summary>
namespace DrawMapPathXamarin
{
    public class AddressComponent
    {
        public string long_name { get; set; }
        public string short_name { get; set; }
        public List<string> types { get; set; }
    }

    public class Location
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Northeast
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// Bounds and Viewport have the same shape, and both reuse the Northeast and Southwest corner
    /// classes, which hold only lat and lng.
    /// </summary>
    public class Bounds
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }

    public class Viewport
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }

    public class Geometry
    {
        public Bounds bounds { get; set; }
        public Location location { get; set; }
        public string location_type { get; set; }
        public Viewport viewport { get; set; }
    }

    public class Result
    {
        public List<AddressComponent> address_components { get; set; }
        public string formatted_address { get; set; }
        public Geometry geometry { get; set; }
        public string place_id { get; set; }
        public List<string> types { get; set; }
    }

    public class GeoCodeJSONClass
    {
        public List<Result> results { get; set; }
        public string status { get; set; }
    }
}
