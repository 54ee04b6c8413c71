/*
 * Drives the daily score screen through typed phone commands and checks the shown figures, the
 * event rows, the row backgrounds, the severity popup, moving between days, the offline toast and
 * the event table's counts. Most tests log in, open the screen and then wait for the list's
 * adapter, because the load finishes after the tap. The expected figures depend on the data the
 * server answers with for today and yesterday.
 */
using Android.Widget;
using DrawMapPathXamarin;
using DrawMapPathXamarin.Model;
using StandIn;
using Xunit;
using static Phone;
using Id = DrawMapPathXamarin.Resource.Id;

public class DailyScoreTests
{
    static ListView OpenDailyScore()
    {
        LogIn();
        Do("tap linDailyScore");
        var list = View<ListView>(Id.listEvent);
        // The tap only starts the load and the adapter is set later, so asserting before this
        // would race the load.
        Wait(() => list.Adapter != null);
        return list;
    }

    static void Tap(string id, ListView list)
    {
        var before = list.Adapter;
        Do("tap " + id);
        // Each day's load sets a new adapter object, so a changed reference, not changed contents,
        // shows that the arrow's day has arrived.
        Wait(() => list.Adapter != before);
    }

    [Fact]
    public void ShowsTheDaysFiguresAndEvents()
    {
        ListView list = OpenDailyScore();
        Assert.Equal(new[] { Today, "10514.4", "20.5", "78.5", "2", "1", "3" },
            Texts(Id.txtDateRange, Id.txtOdometer, Id.txtDistance, Id.txtScore, Id.txtTrips, Id.txtDanger, Id.txtAggresive));
        Assert.Equal(new[] { "Dangerous Braking " + Today + " 08:12:30", "Warning Turning " + Today + " 08:20:10",
                "Warning Braking " + Today + " 17:41:05", "Warning Acceleration " + Today + " 17:50:00" },
            Rows(list, Id.txtEvent, Id.txtDateTime));

        // Reads what the code set as a row child's background: a colour string or a drawable name.
        string Background(int row, int id) => list.GetChildAt(row).FindViewById<Android.Views.View>(id).BackgroundName;
        Assert.Equal(new[] { "round_cell_warning", "round_cell" }, new[] { Background(0, Id.txtRound), Background(1, Id.txtRound) });
        // Colours read back in uppercase because the stub's ParseColor uppercases its text.
        Assert.Equal(new[] { "#C0D9AF", "#AAAAAA", "#AAAAAA", "#C0D9AF" },
            new[] { Background(0, Id.lineUpper), Background(0, Id.lineBelow), Background(3, Id.lineUpper), Background(3, Id.lineBelow) });
    }

    [Fact]
    public void PopupCountsTheDayAndArrowsLoadAndStoreAnother()
    {
        ListView list = OpenDailyScore();
        Do("tap linDanger");
        Wait(() => View<TextView>(Id.txtDangerousTurning) != null);
        Assert.Equal(new[] { "1", "1", "0", "1", "0", "1" }, Texts(Id.txtDangerousBreaking, Id.txtAgrresiveBreaking,
            Id.txtDangerousTurning, Id.txtAgrresiveTurning, Id.txtDangerousAccelaration, Id.txtAggresiveAccelaration));
        Do("tap imageCancel");
        Wait(() => View<TextView>(Id.txtDangerousTurning) == null);

        Tap("imgleft", list);
        Assert.Equal(new[] { Yesterday, "10493.9", "22.7", "84", "2", "1", "0" },
            Texts(Id.txtDateRange, Id.txtOdometer, Id.txtDistance, Id.txtScore, Id.txtTrips, Id.txtDanger, Id.txtAggresive));
        Assert.Equal(new[] { "Dangerous Turning" }, Rows(list, Id.txtEvent));
        Assert.Equal("#C0D9AF #C0D9AF", list.GetChildAt(0).FindViewById<Android.Views.View>(Id.lineUpper).BackgroundName + " "
            + list.GetChildAt(0).FindViewById<Android.Views.View>(Id.lineBelow).BackgroundName);

        // From yesterday, two taps right reach today and then tomorrow, a day with no trips or
        // events, so every figure is 0 and the list has no rows.
        Tap("imgright", list);
        Tap("imgright", list);
        string tomorrow = System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
        Assert.Equal(new[] { tomorrow, "0", "0", "0", "0", "0", "0" },
            Texts(Id.txtDateRange, Id.txtOdometer, Id.txtDistance, Id.txtScore, Id.txtTrips, Id.txtDanger, Id.txtAggresive));
        Assert.Equal(0, list.ChildCount);
        // The day being shown is also stored under Date in the DateInfo preferences.
        Assert.Equal(tomorrow, Android.App.Application.Context.GetSharedPreferences("DateInfo", Android.Content.FileCreationMode.Private).GetString("Date", null));
    }

    [Fact]
    public void NoNetworkShowsTheToastAndLoadsNothing()
    {
        LogIn();
        // The network goes off only after logging in, so only the tap on the screen sees no
        // connection, which gives exactly one toast and leaves the adapter null.
        Device.NetworkConnected = false;
        Do("tap linDailyScore");
        Assert.Equal("Internet Connection Not found !", Assert.Single(Device.Toasts));
        Assert.Null(View<ListView>(Id.listEvent).Adapter);
    }

    [Fact]
    public void DataBaseCountsBySeverityDescriptionAndDay()
    {
        Start();
        var db = new DataBase();
        db.createdatabase();
        // Emptying the table first keeps rows left over from earlier tests out of the counts.
        db.deleteTableEventResultList();
        foreach (var (severity, description, timestamp) in new[] { ("warning", "braking", Today + " 08:00:00"),
            ("warning", "braking", Yesterday + " 09:00:00"), ("warning", "turning", Today + " 10:00:00"), ("dangerous", "braking", Today + " 11:00:00") })
            db.InsertIntoTableEventResult(new EventResult { severity = severity, description = description, timestamp = timestamp });
        // Of the two warning braking rows, only one is dated today, so the count is 1; the
        // severity count spans every day and finds three warnings among the four rows.
        Assert.Equal("1", db.selectCountIntable("warning", "braking", Today));
        Assert.Equal("3", db.selectScoreCountIntable("warning"));
        Assert.Equal(4, db.selectTableEventResult().Count);
    }
}
