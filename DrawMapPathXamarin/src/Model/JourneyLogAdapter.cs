/*
 * Binds JourneyLog entries to list rows that show the address, a date and a duration. When
 * MainActivity.ChangeColor is true, the overlay relLayer is shown on every row except the one at
 * MainActivity.selectedPosition. The adapter reads both static fields each time a row is bound, so
 * a row looks the way those fields are when GetView runs.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Java.Lang;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace DrawMapPathXamarin.Model
{
    public class JourneyLogViewHolder : Java.Lang.Object
    {
        public TextView txtDateTime { get; set; }
        public TextView txtPlace { get; set; }
        public TextView txtDuration { get; set; }
        public RelativeLayout relLayer { get; set; }
        public RelativeLayout relParent { get; set; }
    }

    // Adapeter For Custome List
    class JourneyLogAdapter : BaseAdapter
    {
        private Activity activity;
        private List<JourneyLog> listJourneyLog;

        // Constructor for Adapter
        public JourneyLogAdapter(Activity activity, List<JourneyLog> listJourneyLog)
        {
            this.activity = activity;
            this.listJourneyLog = listJourneyLog;
        }

        // Count to Get Item Value (total Item Count)
        public override int Count
        {
            get
            {
                return listJourneyLog.Count;
             
            }
        }

        // To Get Item by Index
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }
        public override long GetItemId(int position)
        {
            return 0;
        }

        // To Get View By Index
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            
            // The overlay and all texts are set again below, so a recycled row keeps none of its
            // old state.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.list_view_data_journeylog, parent, false);
            var txtDateTime = view.FindViewById<TextView>(Resource.Id.txtDateTime);
            var txtPlace = view.FindViewById<TextView>(Resource.Id.txtPlace);
            var txtDuration = view.FindViewById<TextView>(Resource.Id.txtDuration);
            var relLayer = view.FindViewById<RelativeLayout>(Resource.Id.relLayer);
            var relParent = view.FindViewById<RelativeLayout>(Resource.Id.relParent);

            // Here We have Assign the received value 
            txtPlace.Text = listJourneyLog[position].address.ToString();
            // The overlay is hidden by default, and the check below never shows it for the
            // selected row. While ChangeColor is true, the selected row is the only one without
            // it.
            relLayer.Visibility = ViewStates.Gone;
            // datetime must hold a '|': "A|B" puts A in the date field and B in the duration
            // field. A value with no '|' makes values[1] throw IndexOutOfRangeException.
            string[] values = listJourneyLog[position].datetime.Split('|');
            txtDateTime.Text = values[0];
            txtDuration.Text = values[1];

            // Here We have Change the color a click christerstic
            if (position != MainActivity.selectedPosition)
            {
                if (MainActivity.ChangeColor == true)
                {
                    relLayer.Visibility = ViewStates.Visible;
                }
                else
                {
                    relLayer.Visibility = ViewStates.Gone;

                }
            }

               
                return view;
            }

    }
}
