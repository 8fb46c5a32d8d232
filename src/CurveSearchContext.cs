/// <summary>
/// Groups a curve with start, end and current index positions for a search.
/// </summary>
internal sealed class CurveSearchContext
{
	public TypesPoint.TypeCuves Curve;
	public int StartIndex;
	public int EndIndex;
	public int CurrentIndex;
}
