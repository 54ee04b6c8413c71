// Stand-in for Plugin.Connectivity (CrossConnectivity), which NuGet does not serve here: it
// reports the phone's network state.
using StandIn;

namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Abstractions.IConnectivity Current { get; } = new PhoneConnectivity();

        sealed class PhoneConnectivity : Abstractions.IConnectivity
        {
            public bool IsConnected => Device.NetworkConnected;
        }
    }
}
