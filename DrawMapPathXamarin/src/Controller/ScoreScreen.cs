using System;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using DrawMapPathXamarin.Model;
using Com.Quatavo;

namespace DrawMapPathXamarin.Controller
{
    /// <summary>
    /// This Class is for the Daily Score: the Figures of One Day and its Risky Events,
    ///  which is Opened from the Main Menu
    /// </summary>
    [Activity(Label = "ScoreScreen", Theme = "@android:style/Theme.NoTitleBar")]
    public class ScoreScreen : Activity
    {

        // This is All Elements Which Are Used in this Layout
        private ImageView mimgleft;         // For Going One Day Back
        private TextView mtxtDateRange;     // For Showing the Day
        private ImageView mimgright;        // For Going One Day Forward
        private TextView mtxtOdometer;
        private TextView mtxtDistance;
        private TextView mtxtScore;
        private TextView mtxtTrips;
        private LinearLayout mlinDanger;
        private TextView mtxtDanger;
        private LinearLayout mlinAggresive;
        private TextView mtxtAggresive;
        private ListView mlistEvent;        // For Showing the Events of the Day
        private DateTime mDate;             // The Day which is Shown
        private string PlateNo;             // The Vehicle of the Driver who is Logged in
        private ScoreObject scoreResult;    // In This Variable We have Store the Figures Coming from Server
        private EventObject eventResult;    // In This Variable We have Store the Events Coming from Server

        protected override void OnCreate(Bundle savedInstanceState)
        {

            // Here we have Initialize the all Events
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ScoreScreen);
            QuataVo.Begin(this, "YOUR_QUATAVO_APP_TOKEN");

            mimgleft = FindViewById<ImageView>(Resource.Id.imgleft);
            mtxtDateRange = FindViewById<TextView>(Resource.Id.txtDateRange);
            mimgright = FindViewById<ImageView>(Resource.Id.imgright);
            mtxtOdometer = FindViewById<TextView>(Resource.Id.txtOdometer);
            mtxtDistance = FindViewById<TextView>(Resource.Id.txtDistance);
            mtxtScore = FindViewById<TextView>(Resource.Id.txtScore);
            mtxtTrips = FindViewById<TextView>(Resource.Id.txtTrips);
            mlinDanger = FindViewById<LinearLayout>(Resource.Id.linDanger);
            mtxtDanger = FindViewById<TextView>(Resource.Id.txtDanger);
            mlinAggresive = FindViewById<LinearLayout>(Resource.Id.linAggresive);
            mtxtAggresive = FindViewById<TextView>(Resource.Id.txtAggresive);
            mlistEvent = FindViewById<ListView>(Resource.Id.listEvent);

            // Here is performing a OnCLick Event over the Arrows and the Counts
            mimgleft.Click += mimgleft_Click;
            mimgright.Click += mimgright_Click;
            mlinDanger.Click += mEventCount_Click;
            mlinAggresive.Click += mEventCount_Click;

            // The Day Stored in Shared Preference, Today when None is Stored
            var prefs = Android.App.Application.Context.GetSharedPreferences("DateInfo", FileCreationMode.Private);
            mDate = DateTime.ParseExact(prefs.GetString("Date", DateTime.Today.ToString("yyyy-MM-dd")), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var prefsUser = Android.App.Application.Context.GetSharedPreferences("UserInfo", FileCreationMode.Private);
            PlateNo = prefsUser.GetString("UserID", "");
            downloadScoreFeedAsync();
        }

        private void mimgleft_Click(object sender, EventArgs e)
        {
            ChangeDate(-1);
        }

        private void mimgright_Click(object sender, EventArgs e)
        {
            ChangeDate(1);
        }

        // Here we have Move the Day, Store it into Shared Preference and Load it again
        private void ChangeDate(int days)
        {
            mDate = mDate.AddDays(days);
            var prefs = Android.App.Application.Context.GetSharedPreferences("DateInfo", FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.PutString("Date", mDate.ToString("yyyy-MM-dd"));
            prefEditor.Apply();
            downloadScoreFeedAsync();
        }

        // Here we have Open the Popup with the Counts per Manoeuvre over this Screen
        private void mEventCount_Click(object sender, EventArgs e)
        {
            FragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, new EventPopup()).Commit();
        }

        public async void downloadScoreFeedAsync()
        {
            string date = mDate.ToString("yyyy-MM-dd");
            mtxtDateRange.Text = date;

            // This fuctionality check the Internet Connected or Not
            if (!CommonHelperClass.FnIsConnected(this))
            {
                Toast.MakeText(this, "Internet Connection Not found !", ToastLength.Long).Show();
                return;
            }

            string score, events;
            try
            {
                score = await CommonHelperClass.FnDownloadAsync("act=ubidailyscore&plate_no=" + Uri.EscapeDataString(PlateNo) + "&date=" + date);
                events = await CommonHelperClass.FnDownloadAsync("act=ubidrivingevents&plate_no=" + Uri.EscapeDataString(PlateNo) + "&date=" + date);
            }
            catch (Exception ex)
            {
                // Once the Time out Cross, the below Statement will be true
                Toast.MakeText(this, "Internet Connection Not found .!", ToastLength.Long).Show();
                return;
            }

            // Parse The Figures into Model Class, 0 when the Day has no Trip
            scoreResult = JsonConvert.DeserializeObject<ScoreObject>(score);
            ScoreResult day = scoreResult.result != null ? scoreResult.result[0] : new ScoreResult { odometer = "0", distance = "0", average_score = "0", total_trips = "0" };
            mtxtOdometer.Text = day.odometer;
            mtxtDistance.Text = day.distance;
            mtxtScore.Text = day.average_score;
            mtxtTrips.Text = day.total_trips;

            // Here we have Store the Events into Data Base and Show them from there
            eventResult = JsonConvert.DeserializeObject<EventObject>(events);
            DataBase db = new DataBase();
            db.createdatabase();
            db.deleteTableEventResultList();
            if (eventResult.result != null)
            {
                foreach (EventResult item in eventResult.result)
                {
                    db.InsertIntoTableEventResult(item);
                }
            }
            mlistEvent.Adapter = new EventResultAdapter(this, db.selectTableEventResult());
            mtxtDanger.Text = db.selectScoreCountIntable("dangerous");
            mtxtAggresive.Text = db.selectScoreCountIntable("warning");
        }
    }
}
