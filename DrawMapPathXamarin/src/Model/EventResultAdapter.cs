/*
 * Binds EventResult rows to a timeline-style list. Each row shows the timestamp, the severity
 * joined to the description in title case, a round marker that marks "dangerous" events with a
 * different drawable, and connector lines above and below that turn green at the first and last
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using Android.Views;
using Java.Lang;
using Android.App;
using Android.Graphics;
using System.Globalization;

namespace DrawMapPathXamarin.Model
{
    public class ViewHolder : Java.Lang.Object
    {
        public TextView txtDateTime { get; set; }
        public TextView txtRound { get; set; }
        public TextView txtEvent { get; set; }
        public View lineUpper { get; set; }
        public View lineBelow { get; set; }
       
    }
    // Adapeter For Custome List
    class EventResultAdapter : BaseAdapter
    {
        private Activity activity;
        private List<EventResult> listEvent;

        // Constructor for Adapter

        public EventResultAdapter(Activity activity, List<EventResult> listEvent)
        {
            this.activity = activity;
            this.listEvent = listEvent;
        }


        // Count to Get Item Value (total Item Count)

        public override int Count
        {
            get
            {
                // listEvent must not be null, or Count throws. The DataBase select methods return
                // null on a SQLite error, so a caller has to check their result before building
                // this adapter.
                return listEvent.Count;
               
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        // To Get Item by Index

     
        public override long GetItemId(int position)
        {
            return 0;
        }

        // To Get View By Index
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
          
            // A recycled convertView still shows the previous row's text, marker and line colours.
            // Every one of them is set again below, so nothing carries over.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.list_view_data_row_drivingevent, parent, false);

          
            var txtDateTime = view.FindViewById<TextView>(Resource.Id.txtDateTime);
            var txteventValue = view.FindViewById<TextView>(Resource.Id.txtEvent);
            var txtRound = view.FindViewById<TextView>(Resource.Id.txtRound);
            var lineUpper = view.FindViewById<View>(Resource.Id.lineUpper);
                var lineBelow = view.FindViewById<View>(Resource.Id.lineBelow);

               
            // Here We have Assign the received value 
            txtDateTime.Text = listEvent[position].timestamp;
            txteventValue.Text = listEvent[position].severity +" "+listEvent[position].description;
            // ToTitleCase capitalises each word: severity "dangerous" and description "harsh
            // brake" become "Dangerous Harsh Brake".
            txteventValue.Text = new CultureInfo("en-US").TextInfo.ToTitleCase(txteventValue.Text);
            // Here we have to change the background color based on the Severity
            if (listEvent[position].severity == "dangerous")
            {
                    // The test is exact and case-sensitive, so only the lowercase "dangerous" gets
                    // the warning marker; any other severity gets round_cell.
                    txtRound.SetBackgroundResource(Resource.Drawable.round_cell_warning);
            }
            else
            {
                    txtRound.SetBackgroundResource(Resource.Drawable.round_cell);
            }

            // Here we have Selected the value from particuler positions to chage the color of Vertical Line
                int total = listEvent.Count;
                // Both lines are reset to grey first, because a reused view may still have green
                // lines from an end row.
                lineUpper.SetBackgroundColor(Color.ParseColor("#aaaaaa"));
                lineBelow.SetBackgroundColor(Color.ParseColor("#aaaaaa"));
                // With total 1, row 0 is both first and last, so both lines turn green. With total
                // 5, row 0 gets a green upper line, row 4 a green lower line, and rows 1 to 3 stay
                // grey.
                if (position == 0 && position == total - 1)
                {
                    lineUpper.SetBackgroundColor(Color.ParseColor("#C0D9AF"));
                    lineBelow.SetBackgroundColor(Color.ParseColor("#C0D9AF"));
                    return view;

                }
                else if (position == 0 && position != total - 1)
                {
                    lineUpper.SetBackgroundColor(Color.ParseColor("#C0D9AF"));
                    return view;
                }
                else if (position == total - 1)
                {
                    lineBelow.SetBackgroundColor(Color.ParseColor("#C0D9AF"));
                }
                    
                 
                return view;
            }

     }
}
