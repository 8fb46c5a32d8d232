using Xunit;

public class AngleTrackerTests
{
    [Fact]
    public void AverageOfAnglesAcrossNorthIsNorth()
    {
        AngleTracker tracker = new AngleTracker();
        tracker.Angle = 359f;
        tracker.SetSampleCount(2);
        tracker.Angle = 1f;
        tracker.Update();
        Assert.Equal(0f, tracker.Angle, 3);
        Assert.Equal(180f, tracker.OppositeAngle, 3);
    }
}
