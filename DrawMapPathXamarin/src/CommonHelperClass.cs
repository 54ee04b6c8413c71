using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Net;
using Android.Content;

/// <summary>
/// This Class is for contain the Method whichis used in Commonly on a Differnet Activity
/// 
/// </summary>
namespace DrawMapPathXamarin
{
    static class CommonHelperClass
    {
        /// <summary>
        /// /// This method is used to Check Internet Connection is Available or Not 
        /// Conned to Websever 
        /// </summary>
        /// <param name="context">  // context of a Present activity</param>
        /// <returns>true or false</returns>
        internal static bool FnIsConnected(Context context)
        {
            try
            {
                ConnectivityManager connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
                NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
                if ((activeConnection != null) && activeConnection.IsConnected)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
            return false;
        }

        /// <summary>
        /// This method gives the Address of the Telematics Server: the TELEMATICS_URL setting
        /// when it is set, else the Address of the Demo Server
        /// </summary>
        internal static string FnGetServerUrl()
        {
            return Environment.GetEnvironmentVariable("TELEMATICS_URL") ?? "http://203.0.113.10/TelematicsDemo/Controller/pda_controller.jsp";
        }

        /// <summary>
        /// This method Sends the Request for an act of the Telematics Server and gives its Response
        /// </summary>
        /// <param name="query">the act and its parameters</param>
        /// <returns>the Response in JSON Format</returns>
        internal static async Task<string> FnDownloadAsync(string query)
        {
            using HttpClient client = new HttpClient();
            client.Timeout = TimeSpan.FromMilliseconds(30000);
            return await client.GetStringAsync(FnGetServerUrl() + "?" + query + "&outputtype=json");
        }

    }
}
