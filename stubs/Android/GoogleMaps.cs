// Stand-in for Google Play Services maps (the Xamarin binding of com.google.android.gms.maps):
// a plain stand-in of the renderer that keeps the map type, markers, polylines and camera target
// so that the phone's screen can show them.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Com.Google.Android.Gms.Maps.Model;
using StandIn;

namespace Com.Google.Android.Gms.Maps
{
    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class MapFragment : global::Android.App.Fragment
    {
        public readonly GoogleMap Map = new GoogleMap();

        public void GetMapAsync(IOnMapReadyCallback callback) => Device.Post(() => callback.OnMapReady(Map));
    }

    public sealed class GoogleMap
    {
        public const int MapTypeNone = 0;
        public const int MapTypeNormal = 1;
        public const int MapTypeSatellite = 2;
        public const int MapTypeTerrain = 3;
        public const int MapTypeHybrid = 4;

        public readonly List<MarkerOptions> Markers = new();
        public readonly List<PolylineOptions> Polylines = new();

        public int MapType { get; set; } = MapTypeNormal;
        public LatLng CameraTarget { get; private set; }

        public Marker AddMarker(MarkerOptions options)
        {
            Markers.Add(options);
            // The returned Marker is empty and not tied to the options, unlike Google Maps, where
            // it can move or remove the marker.
            return new Marker();
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            Polylines.Add(options);
            return new Polyline();
        }

        public void Clear()
        {
            Markers.Clear();
            Polylines.Clear();
        }

        public void MoveCamera(CameraUpdate update) => CameraTarget = update.Target;

        public override string ToString() =>
            "map type " + new[] { "none", "normal", "satellite", "terrain", "hybrid" }[MapType] + ", camera on " + CameraTarget
            + string.Concat(Markers.Select(m => "\n  marker " + m.Title + " at " + m.Position + " icon " + m.Icon?.Name))
            + string.Concat(Polylines.Select(p => "\n  polyline " + string.Join(" ", p.Points)));
    }

    public sealed class CameraUpdate
    {
        internal LatLng Target;
    }

    public static class CameraUpdateFactory
    {
        /// <summary>
        /// The zoom is dropped and only the target is kept, whereas Google Maps also zooms the
        /// camera.
        /// </summary>
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate { Target = latLng };
    }
}

namespace Com.Google.Android.Gms.Maps.Model
{
    public sealed class LatLng
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString() => Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
    }

    public sealed class MarkerOptions
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public BitmapDescriptor Icon { get; private set; }

        public MarkerOptions SetPosition(LatLng latlng) { Position = latlng; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
    }

    public sealed class Marker { }

    public sealed class PolylineOptions
    {
        public List<LatLng> Points { get; } = new();

        public PolylineOptions Add(params LatLng[] points)
        {
            Points.AddRange(points);
            return this;
        }
    }

    public sealed class Polyline { }

    public sealed class BitmapDescriptor
    {
        public string Name { get; internal set; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor { Name = Device.ResourceName("Drawable", resourceId) };
    }
}
