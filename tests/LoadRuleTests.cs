/*
 * Tests the rules that LoadGCal keeps. Loading is skipped when it is off, when sign-in fails or
 * when the account can't be reached. An event reaching outside the shown months marks only its
 * shown days.
 */
using System;
using gKabe.Properties;
using Xunit;

namespace gKabe.Tests
{
    /// <summary>
    /// The rules that loading events rests on: when nothing is loaded, and which days an event marks.
    /// </summary>
    public class LoadRuleTests : TestWindow
    {
        [Fact]
        public void NothingIsLoadedWhenOffOrWhenSignInOrConnectionFails()
        {
            // The reset settings leave loading off, so the meeting must not show.
            WriteAccount(Entry("meeting", "Meeting", Day(10, 10), Day(10, 11)));
            Start();
            Assert.Equal("", Hover(10));

            DateTime lastLoad = Form1.LastLoadGCal;
            // InitializeView is run before each LoadGCal, so the boxes are rebuilt before each
            // load is checked.
            UseAccount("wrong");
            Window.InitializeView();
            Window.LoadGCal();
            Assert.Equal("", Hover(10));

            UseAccount("secret");
            Environment.SetEnvironmentVariable("GDATA_STUB_FILE", AccountFile + ".missing");
            Window.InitializeView();
            Window.LoadGCal();
            Assert.Equal("", Hover(10));
            // A failed load leaves LastLoadGCal unchanged.
            Assert.Equal(lastLoad, Form1.LastLoadGCal);
        }

        [Fact]
        public void EventsReachingPastTheShownMonthsMarkOnlyTheirShownDays()
        {
            // With the default range, this is the last day of the last shown month.
            DateTime nextMonthEnd = ThisMonth.AddMonths(2).AddDays(-1);
            // Long starts six months before the shown range and ends date-only on the 3rd, so it
            // marks the 1st and 2nd. Over starts on the last shown day and runs beyond the range.
            WriteAccount(
                Entry("long", "Long", ThisMonth.AddMonths(-6).ToString("yyyy-MM-dd"), Day(3)),
                Entry("over", "Over", nextMonthEnd.ToString("yyyy-MM-ddT10:00:00"), nextMonthEnd.AddDays(3).ToString("yyyy-MM-dd")));
            UseAccount("secret");
            Start();

            Assert.NotEqual("", Hover(1));
            Assert.NotEqual("", Hover(2));
            Assert.Equal("", Hover(3));
            Assert.True(CountPixels(Boxes[Settings.Default.StartMonthRel + 1], Settings.Default.EventBackColor) > 0);
        }
    }
}
