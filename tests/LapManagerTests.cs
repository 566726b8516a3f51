/*
 * Runs simulated races and checks LapManager's lap, waypoint and place results.
 */
using System.Linq;
using Xunit;

public class LapManagerTests
{
    [Fact]
    public void RaceCountsLapsUpToTotalLaps()
    {
        // At 0.2 rad per frame, the second car turns 40 radians, over six laps, yet reads lap 3.
        var cars = Program.Race(0.05f, 0.2f);
        Assert.Equal((1, 3), (cars[0].CurrentLap, cars[0].CurrentWaypointnumber));
        Assert.Equal(3, cars[1].CurrentLap);
    }

    [Fact]
    public void PlacingGoesByLapThenWaypointThenDistance()
    {
        // The final angles are 14 and 14.1 radians, so the second car ends just ahead.
        var cars = Program.Race(0.07f, 0.0705f);
        int[] Places() => cars.Select(c => c.CompareDistanceToOthers(cars)).ToArray();
        Assert.Equal(new[] { 2, 1 }, Places());
        cars[0].CurrentWaypointnumber = 3;
        Assert.Equal(new[] { 1, 2 }, Places());
        cars[1].CurrentLap = 3;
        Assert.Equal(new[] { 2, 1 }, Places());
    }
}
