// Stand-in for the Quatavo analytics SDK (Com.Quatavo.QuataVo): keeps the context and token that
// it was begun with and sends nothing.
using Android.Content;

namespace Com.Quatavo
{
    public static class QuataVo
    {
        public static Context Context { get; private set; }
        public static string Token { get; private set; }

        public static void Begin(Context context, string token)
        {
            Context = context;
            Token = token;
        }
    }
}
