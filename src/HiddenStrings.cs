// Placeholder for the obfuscator's string decoder, whose data is not here (../shared/DESIGN.md):
// every hidden string is the text of its own number. Nothing is decoded.
using System.Globalization;

internal static partial class ResourceStringCache
{
	internal static string GetString(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}

	internal static string cc(int id)
	{
		return GetString(id);
	}
}

[System.Flags]
internal enum DecoderFlags
{
	None = 0,
	Loaded = 1
}

internal static class h
{
	internal static string av(int id)
	{
		return ResourceStringCache.GetString(id);
	}

	internal static string aw(int id)
	{
		return ResourceStringCache.GetString(id);
	}
}

internal static class StringTable
{
	internal static string Decode(int id)
	{
		return ResourceStringCache.GetString(id);
	}
}
