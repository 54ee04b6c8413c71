/*
 * Shows the main menu reached after login and sends each tap to one of four actions. Each option
 * is made of a row layout, its icon and its label, and all three views share one handler, so a tap
 * anywhere on the row does the same thing. Daily Score, Journey Log and Setting open ScoreScreen,
 * MainActivity and Setting on top of this menu. Logout empties the "UserInfo" preferences, where
 * LoginScreen stored the plate number under "UserID", and the "DateInfo" preferences, then
 * restarts LoginScreen in a fresh task.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Plugin.Connectivity;
using System.Net.Http;
using Android.Util;
using Newtonsoft.Json;
using DrawMapPathXamarin.Model;
using Java.Lang;
using Com.Quatavo;


namespace DrawMapPathXamarin.Controller
{
    /// <summary>
    /// This Class is for the Main Menu from which the User can open the Daily Score,
    ///  the Journey Log and the Setting, or Logout
    /// </summary>
    [Activity(Label = "MainScreen", Theme="@android:style/Theme.NoTitleBar")]
   
    public class MainScreen : Activity
    {
        
        // This is All Elements Which Are Used in this Layout
        private LinearLayout mLinLogout;
        private ImageView mImageLogout;
        private TextView mTextLogout;
        private LinearLayout mLinDailyScore;
        private ImageView mImageDailyScore;
        private TextView mTextDailyScore;
        private LinearLayout mlinJourney;
        private ImageView mimgJourney;
        private TextView mtxtJourney;
        private LinearLayout mlinSetting;
        private ImageView mimageSetting;
        private TextView mtxtSetting;

        
        /// <summary>
        /// SetContentView has to run before the FindViewById calls, because they search the
        /// inflated layout; without it they return null and the Click subscriptions below throw.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {

            // Here we have Initialize the all Events
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.MainScreen);
            QuataVo.Begin(this, "YOUR_QUATAVO_APP_TOKEN");

            mLinLogout = FindViewById<LinearLayout>(Resource.Id.linLogout);
            mImageLogout = FindViewById<ImageView>(Resource.Id.imageLogout);
            mTextLogout = FindViewById<TextView>(Resource.Id.txtLogout);
            mLinDailyScore = FindViewById<LinearLayout>(Resource.Id.linDailyScore);
            mImageDailyScore = FindViewById<ImageView>(Resource.Id.imgDailyScore);
            mTextDailyScore = FindViewById<TextView>(Resource.Id.txtDailyScore);
            mlinJourney = FindViewById<LinearLayout>(Resource.Id.linJourney);
            mimgJourney = FindViewById<ImageView>(Resource.Id.imgJourney);
            mtxtJourney = FindViewById<TextView>(Resource.Id.txtJourney);
            mlinSetting = FindViewById<LinearLayout>(Resource.Id.linSetting);
            mimageSetting = FindViewById<ImageView>(Resource.Id.imageSetting);
            mtxtSetting = FindViewById<TextView>(Resource.Id.txtSetting);


            // Here is performing a OnCLick Event over Image,Text and Layout
            mLinLogout.Click += mLogout_Click;
            // The handlers ignore sender, so it makes no difference whether the layout, the image
            // or the text raised the event.
            mImageLogout.Click += mLogout_Click;
            mTextLogout.Click += mLogout_Click;
            mLinDailyScore.Click += mDailyScore_Click;
            mImageDailyScore.Click += mDailyScore_Click;
            mTextDailyScore.Click += mDailyScore_Click;
            mlinJourney.Click += mJourneyLog_Click;
            mimgJourney.Click += mJourneyLog_Click;
            mtxtJourney.Click += mJourneyLog_Click;
            mlinSetting.Click += mSetting_Click;
            mimageSetting.Click += mSetting_Click;
            mtxtSetting.Click += mSetting_Click;

       
        }

        /// <summary>
        /// This menu is not finished when ScoreScreen starts, so Back from the score screen returns
        /// here.
        /// </summary>
        private void mDailyScore_Click(object sender, EventArgs e)
        {
            Intent scoreIntent = new Intent(this, typeof(ScoreScreen));
            this.StartActivity(scoreIntent);
        }
        private void mJourneyLog_Click(object sender, EventArgs e)
        {
            // The journey log screen is MainActivity, not a class named after the journey log.
            Intent journeyIntent = new Intent(this, typeof(MainActivity));
            this.StartActivity(journeyIntent);
        }

        private void mSetting_Click(object sender, EventArgs e)
        {
            Intent settingIntent = new Intent(this, typeof(Setting));
            this.StartActivity(settingIntent);
        }


        /// <summary>
        /// Clear followed by Apply removes every key in the file, not only "UserID". Apply writes
        /// to storage in the background, and the in-memory preferences are already empty when
        /// LoginScreen starts.
        /// </summary>
        private void mLogout_Click(object sender, EventArgs e)
        {
            var prefs = Android.App.Application.Context.GetSharedPreferences("UserInfo", FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.Clear();
            prefEditor.Apply();

            var datePrefs = Android.App.Application.Context.GetSharedPreferences("DateInfo", FileCreationMode.Private);
            var datePrefEditor = datePrefs.Edit();
            datePrefEditor.Clear();
            datePrefEditor.Apply();

        
            Intent loginIntent = new Intent(this, typeof(LoginScreen));
            // NewTask together with ClearTask removes every activity in the task, including this
            // menu and any screen opened from it, so Back on LoginScreen cannot return to a
            // logged-in screen.
            loginIntent.AddFlags(ActivityFlags.ClearTop);
            loginIntent.AddFlags(ActivityFlags.NewTask);
            loginIntent.AddFlags(ActivityFlags.ClearTask);
            this.StartActivity(loginIntent);
          
        }
    }
}
