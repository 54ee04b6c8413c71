/*
 * Lets the user reach four outside actions from the settings screen: a feedback mail, a support
 * mail, the like page and a shared invite. OnCreate inflates the layout, starts QuataVo with the
 * app token, looks up the views and hooks every view of an action to one handler, so the row, its
 * icon and its label act alike. Both mail handlers go through SendMail and differ only by address
 * and subject. The like page link is opened by the like handler and also put into the invite text.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Com.Quatavo;

namespace DrawMapPathXamarin.Controller
{
    /// <summary>
    /// This Class is for the Setting from which the User can send a Feedback, Like the Page,
    ///  Invite a Friend or ask for Support
    /// </summary>
    [Activity(Label = "Setting", Theme = "@android:style/Theme.NoTitleBar")]
    public class Setting : Activity
    {
        private const string FeedbackMail = "feedback@example.com";
        private const string SupportMail = "support@example.com";
        /// <summary>
        /// LikePage is read by two handlers: the like row opens it and the invite text carries it,
        /// so one change here moves both.
        /// </summary>
        private const string LikePage = "https://www.example.com/TelematicsDemo";

        // This is All Elements Which Are Used in this Layout
        private LinearLayout mlinFeedback;
        private ImageView mimgFeedback;
        private TextView mtxtFeedback;
        private LinearLayout mlinLike;
        private ImageView mimgLike;
        private TextView mtxtLike;
        private LinearLayout mlinInvite;
        private ImageView mimgInvite;
        private TextView mtxtInvite;
        private LinearLayout mlinSupport;
        private ImageView mimgSupport;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            // Here we have Initialize the all Events
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Setting);
            QuataVo.Begin(this, "YOUR_QUATAVO_APP_TOKEN");

            mlinFeedback = FindViewById<LinearLayout>(Resource.Id.linFeedback);
            mimgFeedback = FindViewById<ImageView>(Resource.Id.imgFeedback);
            mtxtFeedback = FindViewById<TextView>(Resource.Id.txtFeedback);
            mlinLike = FindViewById<LinearLayout>(Resource.Id.linLike);
            mimgLike = FindViewById<ImageView>(Resource.Id.imgLike);
            mtxtLike = FindViewById<TextView>(Resource.Id.txtLike);
            mlinInvite = FindViewById<LinearLayout>(Resource.Id.linInvite);
            mimgInvite = FindViewById<ImageView>(Resource.Id.imgInvite);
            mtxtInvite = FindViewById<TextView>(Resource.Id.txtInvite);
            mlinSupport = FindViewById<LinearLayout>(Resource.Id.linSupport);
            mimgSupport = FindViewById<ImageView>(Resource.Id.imgSupport);

            // Here is performing a OnCLick Event over Image,Text and Layout
            mlinFeedback.Click += mFeedback_Click;
            // The icon and label get the same handler as their row because a child view with its
            // own click handler takes the tap itself, and the row's handler would not run.
            mimgFeedback.Click += mFeedback_Click;
            mtxtFeedback.Click += mFeedback_Click;
            mlinLike.Click += mLike_Click;
            mimgLike.Click += mLike_Click;
            mtxtLike.Click += mLike_Click;
            mlinInvite.Click += mInvite_Click;
            mimgInvite.Click += mInvite_Click;
            mtxtInvite.Click += mInvite_Click;
            mlinSupport.Click += mSupport_Click;
            mimgSupport.Click += mSupport_Click;
        }

        private void mFeedback_Click(object sender, EventArgs e)
        {
            SendMail(FeedbackMail, "Feedback");
        }

        private void mLike_Click(object sender, EventArgs e)
        {
            // ActionView with an https Uri hands the page to an app that opens web links, normally
            // the browser.
            Intent likeIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(LikePage));
            this.StartActivity(likeIntent);
        }

        private void mInvite_Click(object sender, EventArgs e)
        {
            Intent inviteIntent = new Intent(Intent.ActionSend);
            inviteIntent.SetType("text/plain");
            inviteIntent.PutExtra(Intent.ExtraText, "Drive safe with me on Telematics Demo: " + LikePage);
            // CreateChooser makes Android show the share picker titled Invite on each tap, rather
            // than sending straight to a default app.
            this.StartActivity(Intent.CreateChooser(inviteIntent, "Invite"));
        }

        private void mSupport_Click(object sender, EventArgs e)
        {
            SendMail(SupportMail, "Support");
        }

        // Here we have Open a Mail to the Address with the Subject
        private void SendMail(string address, string subject)
        {
            // ActionSendto with a mailto Uri narrows the targets to mail apps, and the subject
            // travels as ExtraSubject, for example Feedback or Support.
            Intent mailIntent = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse("mailto:" + address));
            mailIntent.PutExtra(Intent.ExtraSubject, subject);
            this.StartActivity(mailIntent);
        }
    }
}
