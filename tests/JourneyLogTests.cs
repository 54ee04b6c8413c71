using System.Linq;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Gms.Maps;
using DrawMapPathXamarin;
using StandIn;
using Xunit;
using static Phone;
using Id = DrawMapPathXamarin.Resource.Id;

public class JourneyLogTests
{
    /// <summary>
    /// Returns as soon as the screen is open, so the list may still be empty and callers wait on
    /// ChildCount.
    /// </summary>
    static (ListView, GoogleMap) OpenJourneyLog()
    {
        LogIn();
        Do("tap linJourney");
        return (View<ListView>(Id.listView1), Device.Current.FragmentManager.FindFragmentById<MapFragment>(Id.map).Map);
    }

    [Fact]
    public void ListsJourneysAndDrawsTheTappedOne()
    {
        var (list, map) = OpenJourneyLog();
        Wait(() => list.ChildCount > 0);
        Assert.Equal(new[] { "40 Hill Street", Today + " 17:55:00" }, Texts(Id.txtLastPlace, Id.txtLastUpdate));
        Assert.Equal("3.129,101.6755", Assert.Single(map.Markers).Position.ToString());
        Assert.Equal(5, list.ChildCount);
        // Rows joins the three texts with spaces, so index 1 reads as date and time, duration,
        // then place for the second row.
        Assert.Equal(Today + " 08:05:00 36 min 5 Station Square", Rows(list, Id.txtDateTime, Id.txtDuration, Id.txtPlace)[1]);

        // Taps row index 1 of listView1.
        Do("item listView1 1");
        Wait(() => map.Polylines.Count == 1);
        Assert.Equal("3.1502,101.7004 3.1455,101.695 3.1412,101.6898 3.139,101.6869", string.Join(" ", map.Polylines[0].Points));
        // The last-place marker is replaced by two markers, which sit on the first and last
        // polyline points.
        Assert.Equal(new[] { "MarkerSource at 3.1502,101.7004", "MarkerDest at 3.139,101.6869" },
            map.Markers.Select(m => m.Icon.Name + " at " + m.Position));
        // Only the tapped row, index 1, has relLayer set to Gone.
        Assert.Equal(new[] { ViewStates.Visible, ViewStates.Gone, ViewStates.Visible, ViewStates.Visible, ViewStates.Visible },
            Enumerable.Range(0, 5).Select(i => list.GetChildAt(i).FindViewById<RelativeLayout>(Id.relLayer).Visibility));
    }

    [Fact]
    public void NoNetworkShowsTheToastAndLoadsNothing()
    {
        LogIn();
        // The network is cut after login, so only the journey load sees it missing.
        Device.NetworkConnected = false;
        Do("tap linJourney");
        Wait(() => Device.Toasts.Count > 0);
        Assert.Equal("Internet Connection Not found !", Assert.Single(Device.Toasts));
        Assert.Equal(0, View<ListView>(Id.listView1).ChildCount);
    }

    [Fact]
    public void MapTypeButtonsSetTheType()
    {
        var (list, map) = OpenJourneyLog();
        Wait(() => list.ChildCount > 0);
        // Normal comes last, so the loop also checks switching back from Terrain.
        foreach (var (button, type) in new[] { ("btnHybrid", GoogleMap.MapTypeHybrid), ("btnSatellite", GoogleMap.MapTypeSatellite),
            ("btnTerrain", GoogleMap.MapTypeTerrain), ("btnNormal", GoogleMap.MapTypeNormal) })
        {
            Do("tap " + button);
            Assert.Equal(type, map.MapType);
        }
    }
}
