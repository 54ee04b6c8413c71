/*
 * Shows a popup fragment with one day's counts of braking, turning and acceleration events, each
 * at a "dangerous" and a "warning" level, read from a local database. OnCreateView inflates the
 * layout and stores its views in fields. OnActivityCreated, which Android calls after
 * OnCreateView, relies on those fields when it reads the day from shared preferences, fills the
 * six counts and hooks up the cancel image. Tapping that image removes the fragment.
 */
using Android.Widget;
using Android.Content;
using Android.Runtime;
using Android.Graphics;
using Android.App;
using Android.OS;
using Android;
using Android.Views;

using Com.Google.Android.Gms.Maps;
using Com.Google.Android.Gms.Maps.Model;


using Plugin.Connectivity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DrawMapPathXamarin.Model;
namespace DrawMapPathXamarin
{
    public class EventPopup : Android.App.Fragment
    {
        private TextView mtxtDangerousBreaking, mtxtAgrresiveBreaking, mtxtDangerousTurning, mtxtAgrresiveTurning, mtxtDangerousAccelaration, mtxtAggresiveAccelaration, mtxttmp;
        private ImageView mimageCancel;
        private ImageView mImageCalender;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Passing false for attachToRoot means the container only supplies layout parameters,
            // and the fragment manager adds the returned view itself.
            View view = inflater.Inflate(Resource.Layout.EventPopup, container, false);
            mtxtDangerousBreaking = view.FindViewById<TextView>(Resource.Id.txtDangerousBreaking);
            mtxtAgrresiveBreaking = view.FindViewById<TextView>(Resource.Id.txtAgrresiveBreaking);
            mtxtDangerousTurning = view.FindViewById<TextView>(Resource.Id.txtDangerousTurning);
            mtxtAgrresiveTurning = view.FindViewById<TextView>(Resource.Id.txtAgrresiveTurning);
            mtxtDangerousAccelaration = view.FindViewById<TextView>(Resource.Id.txtDangerousAccelaration);
            mtxtAggresiveAccelaration = view.FindViewById<TextView>(Resource.Id.txtAggresiveAccelaration);
            mtxttmp = view.FindViewById<TextView>(Resource.Id.txttmp);
            mimageCancel = view.FindViewById<ImageView>(Resource.Id.imageCancel);
            mImageCalender = view.FindViewById<ImageView>(Resource.Id.imgCalender);
            return view;
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Here we have Fill the Counts per Manoeuvre of the Day which is Shown
            var prefs = Android.App.Application.Context.GetSharedPreferences("DateInfo", FileCreationMode.Private);
            // The day is a string key; when no "Date" entry is stored, today's date is used,
            // formatted as yyyy-MM-dd.
            string day = prefs.GetString("Date", System.DateTime.Today.ToString("yyyy-MM-dd"));
            DataBase db = new DataBase();
            // Each label shows the text returned by selectCountIntable for one severity and one
            // manoeuvre on that day, so the six calls cover every pairing of two severities and
            // three manoeuvres.
            mtxtDangerousBreaking.Text = db.selectCountIntable("dangerous", "braking", day);
            mtxtAgrresiveBreaking.Text = db.selectCountIntable("warning", "braking", day);
            mtxtDangerousTurning.Text = db.selectCountIntable("dangerous", "turning", day);
            mtxtAgrresiveTurning.Text = db.selectCountIntable("warning", "turning", day);
            mtxtDangerousAccelaration.Text = db.selectCountIntable("dangerous", "acceleration", day);
            mtxtAggresiveAccelaration.Text = db.selectCountIntable("warning", "acceleration", day);
            // The click handler is attached only after the counts are filled.
            mimageCancel.Click += mimageCancel_Click;
        }

        // Here we have Close the Popup
        private void mimageCancel_Click(object sender, System.EventArgs e)
        {
            // Closing the popup removes this fragment in a committed transaction, which the
            // fragment manager applies asynchronously rather than at once.
            FragmentManager.BeginTransaction().Remove(this).Commit();
        }
    }
}
