using System;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Net;
using Plugin.Connectivity;
using System.Net.Http;
using Android.Util;
using Newtonsoft.Json;
using DrawMapPathXamarin.Model;
using Com.Quatavo;

namespace DrawMapPathXamarin.Controller
{
    /// <summary>
    /// This Class is for User Can Login into this Application
    ///  which is used When Application is laungch First Time
    /// </summary>
    [Activity(Label = "LoginScreen", MainLauncher = true, Theme = "@style/MyCustomTheme")]
    public class LoginScreen : Activity
    {


        // This is All Elements Which Are Used in this Layout
        private EditText mUserName; // For Getting The User Name
        private EditText mPassword; // For Getting The Password
        private Button mLogin;      // For To Login Application
        private RelativeLayout mrelLoading; // For Show the Loading Layout
        private TextView mtxtProgress;      // For Setting the Text in Loading Layout
        private WebClient mClient;          // To Create a Client For Get the Data from Server
        private Uri mUrl;                   // For Set The Url
        private ProgressBar mProgressBar;   // For Showing The Progress Of Loading From Server
        private RootObject result;          // In This Variable We have Store the Data Coming from Server in JSON Format
        private string PlateNo;             // This is Used to Store the Data for Showing in Header Layout
        private string wUrl;                // For Set The Complete Url for Getting the Data From Server
        private LoginResultObject loginResult;
       
        protected override void OnCreate(Bundle savedInstanceState)
        {
           
            // Here we have Initialize the all Events
            base.OnCreate(savedInstanceState);
            QuataVo.Begin(this, "YOUR_QUATAVO_APP_TOKEN");
            SetContentView(Resource.Layout.LoginScreen);

            mUserName = FindViewById<EditText>(Resource.Id.emailOrNameEditText);
            mPassword = FindViewById<EditText>(Resource.Id.pwdEditText);
            mLogin = FindViewById<Button>(Resource.Id.loginBtn);
            mProgressBar = FindViewById<ProgressBar>(Resource.Id.pbLoading);
            mrelLoading = FindViewById<RelativeLayout>(Resource.Id.relLoading);
            mtxtProgress = FindViewById<TextView>(Resource.Id.txtProgress);

            // Here is performing a OnCLick Event over Login Button
            mLogin.Click +=mLogin_Click;
        }
              
        private void mLogin_Click(object sender, EventArgs e)
        {


            // Here We have Check the Validate the Blank or Null Value
            if (mUserName.Length() ==0 || mPassword.Length() ==0)
            {
                Toast.MakeText(this, "UserId and Password Are Blank !", ToastLength.Long).Show();
                return;
            }

            // This fuctionality check the Internet Connected or Not
            if (!CrossConnectivity.Current.IsConnected)
            {
                Toast.MakeText(this, "Internet Connection Not found !", ToastLength.Long).Show();
                return;
            }

            // Set the Complete Url for Get the Data From Server
            wUrl = CommonHelperClass.FnGetServerUrl() + "?act=ubidriverlogin&username=" + Uri.EscapeDataString(mUserName.Text) + "&password=" + Uri.EscapeDataString(mPassword.Text) + "&outputtype=json";
            // Call the Method for Send the Request to Server and get Response into JSON Array
            downloadLoginFeedAsync(wUrl);
        }

        // This Event Access Once Request is Completed and it collects the Data and send the result here
        private void mClient_DownloadDataComplete(object sender, DownloadDataCompletedEventArgs e)
        {
            // This a Part of Thread in Which you have to get the Data and Save that Data into Shared
            // Preferences
            RunOnUiThread(() =>
            {
                string content = Encoding.UTF8.GetString(e.Result);
                if (content.Equals("{}") || content.Equals(null) || content.Equals(""))
                {
                    mrelLoading.Visibility = ViewStates.Gone;
                    mtxtProgress.Text = "";
                    Toast.MakeText(this, "Credentials not Match !", ToastLength.Long).Show();
                    return;
                }
                else
                {
                    // Parse The Result into Model Class
                    result = JsonConvert.DeserializeObject<RootObject>(content);
                    PlateNo = result.result[0].plate_no.ToString();

                    // Here we have To Store the Result into Shared Preference
                    var prefs = Android.App.Application.Context.GetSharedPreferences("UserInfo", FileCreationMode.Private);
                    var prefEditor = prefs.Edit();
                    prefEditor.PutString("UserID", PlateNo);

                    prefEditor.Apply();

                    // At  Last On Success Moving to Another Activity
                    mrelLoading.Visibility = ViewStates.Gone;
                    mtxtProgress.Text = "";
                    Intent loggedIntent = new Intent(this, typeof(MainScreen));
                    loggedIntent.AddFlags(ActivityFlags.ClearTop);
                    loggedIntent.AddFlags(ActivityFlags.NewTask);
                    loggedIntent.AddFlags(ActivityFlags.ClearTask);
                    this.StartActivity(loggedIntent);
                }
            });

        }

        public async void downloadLoginFeedAsync(string url)
        {
            // For Showing the Loading Screen
            mrelLoading.Visibility = ViewStates.Visible;
             mtxtProgress.Text = "Authenticating Please Wait ..!!";
             using HttpClient client = new HttpClient();
              client.Timeout = TimeSpan.FromMilliseconds(30000);
             var response = client.GetStringAsync(url);
              string content="";
              try
              {
                  content = await response;
              }
              catch (Exception ex)
              {
                  // Once the Time out Cross, the below Statement will be true
                  mrelLoading.Visibility = ViewStates.Gone;
                  mtxtProgress.Text = "";
                  Toast.MakeText(this, "Internet Connection Not found .!", ToastLength.Long).Show();
                  return;
              }



             Console.Out.WriteLine("Response Body: \r\n {0}", content);
                   if (content.Length>2)
                    {
                        loginResult = JsonConvert.DeserializeObject<LoginResultObject>(content);
                        RunOnUiThread(() =>
                        {
                            PlateNo = loginResult.result[0].plate_no.ToString();
                            var prefs = Android.App.Application.Context.GetSharedPreferences("UserInfo", FileCreationMode.Private);
                            var prefEditor = prefs.Edit();
                            prefEditor.PutString("UserID", PlateNo);

                            prefEditor.Apply();

                            // At  Last On Success Moving to Another Activity
                            mrelLoading.Visibility = ViewStates.Gone;
                            mtxtProgress.Text = "";
                            Intent loggedIntent = new Intent(this, typeof(MainScreen));
                            loggedIntent.AddFlags(ActivityFlags.ClearTop);
                            loggedIntent.AddFlags(ActivityFlags.NewTask);
                            loggedIntent.AddFlags(ActivityFlags.ClearTask);
                            this.StartActivity(loggedIntent);
                        });
                    }
                else
                {
                    mrelLoading.Visibility = ViewStates.Gone;
                    mtxtProgress.Text = "";
                    Toast.MakeText(this, "Credentials not Match !", ToastLength.Long).Show();
                }

            }
        }
    }
