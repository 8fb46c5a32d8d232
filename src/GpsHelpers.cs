/*
 * Holds plain data records for measurements, 3D vectors and point pairs, plus two smoothing
 * helpers. AngleTracker keeps a buffer of recent angles in degrees with matching tangents, sized
 * by SetSampleCount, and Update replaces Angle with the buffer's averaged value and derives the
 * angle half a turn away. MovingAverageFilter reads its new sample from Average and overwrites it
 * with the mean of the last WindowSize samples, using one history buffer shared by every instance.
 */
using System;

internal sealed class Measurement
{
    public double Minimum;

    public double Maximum;

    public double Average;

    public double[] Samples = new double[15];
}
internal sealed class AngleTracker
{
    public bool IsEnabled;

    public bool needsReset;

    public bool IsLocked;

    public float Angle;

    public float OppositeAngle;

    private int position;

    internal float[] Angles = new float[30];

    internal float[] Tangents = new float[30];

    private int sampleCount = 5;

    public int GetSampleCount()
    {
        return this.sampleCount;
    }

    public void SetSampleCount(int count)
    {
        this.sampleCount = count;
        // Each tracker keeps its own sample count, the length of its own arrays.
        this.Angles = new float[this.sampleCount];
        this.Tangents = new float[this.sampleCount];
        // Degrees are converted to radians, so each slot starts as the current angle and its
        // tangent; Angle 45 fills Tangents with about 1.
        float tangent = (float)Math.Tan(Math.PI * this.Angle / 180.0);
        for (int index = 0; index < this.sampleCount; index++)
        {
            this.Angles[index] = this.Angle;
            this.Tangents[index] = tangent;
        }
    }

    public void Update()
    {
        if (this.needsReset)
        {
            this.needsReset = false;
            for (int index = 0; index < this.sampleCount; index++)
            {
                _GeometryWelvobex.GeometryGua.Angle.AverageGrade360(this.Angles, this.sampleCount, this.Angle);
            }
        }
        this.Angle = _GeometryWelvobex.GeometryGua.Angle.AverageGrade360(this.Angles, this.sampleCount, this.Angle);
        // Wraps past a full turn: Angle 200 gives 380, then 20; exactly 360 is kept.
        this.OppositeAngle = this.Angle + 180f;
        if (this.OppositeAngle > 360f)
        {
            this.OppositeAngle = this.OppositeAngle - 360f;
        }
    }
}
internal sealed class Vector3D
{
    public double X;

    public double Y;

    public double Z;
}
internal sealed class MovingAverageFilter
{
    public int WindowSize = 5;

    public float Average;

    public bool UseAveraging;

    /// <summary>
    /// Static, so all filters share one history; a WindowSize above 15 overruns it.
    /// </summary>
    private static float[] history = new float[15];

    public void Update()
    {
        if (this.UseAveraging)
        {
            float sum = 0f;
            for (int index = this.WindowSize - 1; index > 0; index--)
            {
                MovingAverageFilter.history[index] = MovingAverageFilter.history[index - 1];
                sum = sum + MovingAverageFilter.history[index];
            }
            // The new sample goes into slot 0 after the shift; with WindowSize 5, older samples
            // 1,1,1,1 and a new 6 give (4+6)/5 = 2.
            MovingAverageFilter.history[0] = this.Average;
            sum = sum + this.Average;
            this.Average = sum / (float)this.WindowSize;
            return;
        }
        // With averaging off, the shared history is zeroed so a later enable starts from zeros.
        for (int index = 0; index < this.WindowSize; index++)
        {
            MovingAverageFilter.history[index] = 0f;
        }
        this.Average = 0f;
    }
}
internal sealed class PointPair
{
    public TypesPoint.CPointD StartPoint;

    public TypesPoint.CPointD EndPoint;

    public TypesPoint.CPointS SnapPoint;

    public string FirstLabel;

    public string SecondLabel;
}
