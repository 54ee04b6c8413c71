using System;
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


    }
}
