using System;
using System.Collections.Generic;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Com.Google.Android.Gms.Maps;
using Com.Google.Android.Gms.Maps.Model;
using Newtonsoft.Json;
using DrawMapPathXamarin.Model;
using Com.Quatavo;

namespace DrawMapPathXamarin
{
    /// <summary>
    /// This Class is for the Journey Log: the Journeys of the Vehicle and its Last Location,
    ///  and the Path of a Journey Drawn on the Map once it is Tapped
    /// </summary>
    [Activity(Label = "MainActivity", Theme = "@android:style/Theme.NoTitleBar")]
    public class MainActivity : Activity, IOnMapReadyCallback
    {
        public static int selectedPosition; // The Position of the Journey which is Tapped
        public static bool ChangeColor;     // True once a Journey is Tapped

        // This is All Elements Which Are Used in this Layout
        private Button mbtnNormal;
        private Button mbtnHybrid;
        private Button mbtnSatellite;
        private Button mbtnTerrain;
        private TextView mtxtLastPlace;
        private TextView mtxtLastUpdate;
        private ListView mlistView1;
        private GoogleMap mMap;
        private string PlateNo;                 // The Vehicle of the Driver who is Logged in
        private JourneyLogObject journeyResult; // In This Variable We have Store the Journeys Coming from Server
        private JourneyLogAdapter mAdapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            // Here we have Initialize the all Events
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Main);
            QuataVo.Begin(this, "YOUR_QUATAVO_APP_TOKEN");

            mbtnNormal = FindViewById<Button>(Resource.Id.btnNormal);
            mbtnHybrid = FindViewById<Button>(Resource.Id.btnHybrid);
            mbtnSatellite = FindViewById<Button>(Resource.Id.btnSatellite);
            mbtnTerrain = FindViewById<Button>(Resource.Id.btnTerrain);
            mtxtLastPlace = FindViewById<TextView>(Resource.Id.txtLastPlace);
            mtxtLastUpdate = FindViewById<TextView>(Resource.Id.txtLastUpdate);
            mlistView1 = FindViewById<ListView>(Resource.Id.listView1);

            // Here is performing a OnCLick Event over the Map Type Buttons and the Journeys
            mbtnNormal.Click += (sender, e) => mMap.MapType = GoogleMap.MapTypeNormal;
            mbtnHybrid.Click += (sender, e) => mMap.MapType = GoogleMap.MapTypeHybrid;
            mbtnSatellite.Click += (sender, e) => mMap.MapType = GoogleMap.MapTypeSatellite;
            mbtnTerrain.Click += (sender, e) => mMap.MapType = GoogleMap.MapTypeTerrain;
            mlistView1.ItemClick += mlistView1_ItemClick;

            selectedPosition = -1;
            ChangeColor = false;
            var prefs = Android.App.Application.Context.GetSharedPreferences("UserInfo", FileCreationMode.Private);
            PlateNo = prefs.GetString("UserID", "");
            FragmentManager.FindFragmentById<MapFragment>(Resource.Id.map).GetMapAsync(this);
        }

        // Once the Map is Ready, the Last Location and the Journeys are Loaded
        public void OnMapReady(GoogleMap googleMap)
        {
            mMap = googleMap;
            downloadJourneyFeedAsync();
        }

        public async void downloadJourneyFeedAsync()
        {
            // This fuctionality check the Internet Connected or Not
            if (!CommonHelperClass.FnIsConnected(this))
            {
                Toast.MakeText(this, "Internet Connection Not found !", ToastLength.Long).Show();
                return;
            }

            string location, journeys;
            try
            {
                location = await CommonHelperClass.FnDownloadAsync("act=ubilastlocation&plate_no=" + Uri.EscapeDataString(PlateNo));
                journeys = await CommonHelperClass.FnDownloadAsync("act=ubijourneylog&plate_no=" + Uri.EscapeDataString(PlateNo));
            }
            catch (Exception ex)
            {
                // Once the Time out Cross, the below Statement will be true
                Toast.MakeText(this, "Internet Connection Not found .!", ToastLength.Long).Show();
                return;
            }

            // Here we have Show the Last Location and Mark it on the Map
            GetLocationObject lastLocation = JsonConvert.DeserializeObject<GetLocationObject>(location);
            if (lastLocation.result != null)
            {
                LocationResult last = lastLocation.result[0];
                mtxtLastPlace.Text = last.address;
                mtxtLastUpdate.Text = last.timestamp;
                mMap.AddMarker(new MarkerOptions().SetPosition(new LatLng(double.Parse(last.latitude, CultureInfo.InvariantCulture), double.Parse(last.longitude, CultureInfo.InvariantCulture))).SetTitle(last.address));
            }

            journeyResult = JsonConvert.DeserializeObject<JourneyLogObject>(journeys);
            mAdapter = new JourneyLogAdapter(this, journeyResult.result ?? new List<JourneyLog>());
            mlistView1.Adapter = mAdapter;
        }

        // Here we have Mark the Tapped Journey and Draw its Path on the Map
        private async void mlistView1_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            selectedPosition = e.Position;
            ChangeColor = true;
            mAdapter.NotifyDataSetChanged();

            JourneyLog journey = journeyResult.result[e.Position];
            string content;
            try
            {
                content = await CommonHelperClass.FnDownloadAsync("act=ubijourneypoints&plate_no=" + Uri.EscapeDataString(PlateNo) + "&starttime=" + Uri.EscapeDataString(journey.starttime) + "&endtime=" + Uri.EscapeDataString(journey.endtime));
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Internet Connection Not found .!", ToastLength.Long).Show();
                return;
            }

            LogPointsObject path = JsonConvert.DeserializeObject<LogPointsObject>(content);
            mMap.Clear();
            if (path.points == null)
            {
                return;
            }
            PolylineOptions line = new PolylineOptions();
            foreach (Point point in path.points)
            {
                line.Add(new LatLng(double.Parse(point.lat, CultureInfo.InvariantCulture), double.Parse(point.lon, CultureInfo.InvariantCulture)));
            }
            mMap.AddPolyline(line);
            LatLng start = new LatLng(path.start_point_lat, path.start_point_lon);
            mMap.AddMarker(new MarkerOptions().SetPosition(start).SetTitle("Start").SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.MarkerSource)));
            mMap.AddMarker(new MarkerOptions().SetPosition(new LatLng(path.end_point_lat, path.end_point_lon)).SetTitle("End").SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.MarkerDest)));
            mMap.MoveCamera(CameraUpdateFactory.NewLatLngZoom(start, 14));
        }
    }
}
