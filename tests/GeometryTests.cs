/*
 * Unit tests for the averaging angle tracker, the moving average filter and the placeholder
 * bitmaps given by the two resource classes.
 */
using Xunit;

public class AngleTrackerTests
{
    [Fact]
    public void UpdateAveragesTheHistoryCircularly()
    {
        AngleTracker tracker = new AngleTracker();
        tracker.Angle = 359f;
        // The new count fills the whole history with the current angle, here 359.
        tracker.SetSampleCount(2);
        Assert.Equal(new float[] { 359f, 359f }, tracker.Angles);
        tracker.Angle = 1f;
        tracker.Update();
        // 359 and 1 average to 0, not 180; the opposite angle is 180.
        Assert.Equal(0f, tracker.Angle, 3);
        Assert.Equal(180f, tracker.OppositeAngle, 3);
        tracker.Angle = 100f;
        tracker.Update();
        // The history now holds 1 and 100, since 359 has dropped out. Their mean is 50.5, and the
        // opposite angle is 50.5 + 180 = 230.5.
        Assert.Equal(50.5f, tracker.Angle, 3);
        Assert.Equal(230.5f, tracker.OppositeAngle, 3);
    }

    [Fact]
    public void ResetFillsTheHistoryWithTheCurrentAngle()
    {
        AngleTracker tracker = new AngleTracker();
        tracker.Angle = 10f;
        tracker.SetSampleCount(3);
        tracker.Angle = 270f;
        // needsReset is set directly. Update must refill the history with 270 and clear the flag.
        tracker.needsReset = true;
        tracker.Update();
        Assert.False(tracker.needsReset);
        Assert.Equal(new float[] { 270f, 270f, 270f }, tracker.Angles);
        Assert.Equal(270f, tracker.Angle, 3);
        Assert.Equal(90f, tracker.OppositeAngle, 3);
    }

    [Fact]
    public void ASampleCountSetOnOneTrackerLeavesTheOtherAsItWas()
    {
        AngleTracker other = new AngleTracker();
        // The count set on another tracker must leave this one at its default of 5. The Update
        // call checks that it still runs on its own history.
        new AngleTracker().SetSampleCount(40);
        Assert.Equal(5, other.GetSampleCount());
        other.Update();
    }
}

public class MovingAverageFilterTests
{
    [Fact]
    public void AveragesOverTheWindowAndClearsWhenOff()
    {
        MovingAverageFilter filter = new MovingAverageFilter();
        filter.WindowSize = 2;
        filter.UseAveraging = false;
        // With averaging off, Update leaves Average at 0.
        filter.Update();
        Assert.Equal(0f, filter.Average);
        filter.UseAveraging = true;
        filter.Average = 10f;
        filter.Update();
        // The window of 2 starts from zeros: (0 + 10) / 2 = 5, then (10 + 20) / 2 = 15.
        Assert.Equal(5f, filter.Average);
        filter.Average = 20f;
        filter.Update();
        Assert.Equal(15f, filter.Average);
        filter.UseAveraging = false;
        filter.Update();
        filter.UseAveraging = true;
        filter.Average = 8f;
        filter.Update();
        // Turning averaging off and on cleared the window, so 8 averages with a zero: (0 + 8) / 2
        // = 4.
        Assert.Equal(4f, filter.Average);
    }
}

public class ResourceTests
{
    [Fact]
    public void ResourceSetsGiveTheirPlaceholderBitmaps()
    {
        Assert.NotNull(ImageResources.GetPage1SelectedBitmap());
        Assert.NotNull(ImageResources.GetPage3Bitmap());
        Assert.NotNull(Resources2.GetPrimaryBitmap());
        Assert.NotNull(Resources2.GetSecondaryBitmap());
    }
}
