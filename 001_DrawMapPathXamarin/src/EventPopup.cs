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
using Java.Util;


using Plugin.Connectivity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Android.App.ActionBar;
namespace DrawMapPathXamarin
{
    /// <summary>
    /// Popup fragment with the risky-manoeuvre count fields; every view field stays null until
    /// OnCreateView has run.
    /// </summary>
    public class EventPopup : Android.App.Fragment
    {
        private TextView mtxtDangerousBreaking, mtxtAgrresiveBreaking, mtxtDangerousTurning, mtxtAgrresiveTurning, mtxtDangerousAccelaration, mtxtAggresiveAccelaration, mtxettmp;
        private ImageView mimageCancel;
        private ImageView mImageCalender;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself; attaching here would add it twice.
            View view = inflater.Inflate(Resource.Layout.EventPopup, container, false);
            // FindViewById returns null when the id is absent from the EventPopup layout, so each
            // field may be null if the layout changes.
            mtxtDangerousBreaking = view.FindViewById<TextView>(Resource.Id.txtDangerousBreaking);
            mtxtAgrresiveBreaking = view.FindViewById<TextView>(Resource.Id.txtAgrresiveBreaking);
            mtxtDangerousTurning = view.FindViewById<TextView>(Resource.Id.txtDangerousTurning);
            mtxtAgrresiveTurning = view.FindViewById<TextView>(Resource.Id.txtAgrresiveTurning);
            mtxtDangerousAccelaration = view.FindViewById<TextView>(Resource.Id.txtDangerousAccelaration);
            mtxtAggresiveAccelaration = view.FindViewById<TextView>(Resource.Id.txttmp);
            mtxettmp = view.FindViewById<TextView>(Resource.Id.txttmp);
            mimageCancel = view.FindViewById<ImageView>(Resource.Id.imageCancel);
            mImageCalender = view.FindViewById<ImageView>(Resource.Id.imgCalender);
            return view;
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }
    }
}
