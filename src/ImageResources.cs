/*
 * Builds one ResourceManager over this assembly on first use and reuses it to fetch six bitmaps, a
 * selected and a plain image for each of three pages. Each bitmap is looked up by a name from
 * ResourceStringCache.GetString and cast to Bitmap. Every lookup passes the culture stored by
 * SetCulture; while that culture is null, the ResourceManager uses the current UI culture.
 */
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
[DebuggerNonUserCode]
internal sealed class ImageResources
{
	private static ResourceManager resourceManager;
	private static CultureInfo resourceCulture;

	internal ImageResources()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		// The manager is created on the first call and kept in the static field for every later
		// call.
		if (object.ReferenceEquals(resourceManager, null))
		{
			resourceManager = new ResourceManager(ResourceStringCache.GetString(1069465793), typeof(ImageResources).Assembly);
		}

		return resourceManager;
	}

	internal static CultureInfo GetCulture()
	{
		return resourceCulture;
	}

	internal static void SetCulture(CultureInfo culture)
	{
		// Only lookups made after this call use the new culture; bitmaps already returned are not
		// reloaded.
		resourceCulture = culture;
	}

	internal static Bitmap GetPage1SelectedBitmap()
	{
		// A name with no stored object yields null, and an object that is not a Bitmap makes the
		// cast throw InvalidCastException.
		return (Bitmap)GetResourceManager().GetObject(ResourceStringCache.GetString(1069465822), resourceCulture);
	}

	internal static Bitmap GetPage1Bitmap()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStringCache.GetString(1069465834), resourceCulture);
	}

	internal static Bitmap GetPage2SelectedBitmap()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStringCache.GetString(1069465849), resourceCulture);
	}

	internal static Bitmap GetPage2Bitmap()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStringCache.GetString(1069465845), resourceCulture);
	}

	internal static Bitmap GetPage3SelectedBitmap()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStringCache.GetString(1069465604), resourceCulture);
	}

	internal static Bitmap GetPage3Bitmap()
	{
		return (Bitmap)GetResourceManager().GetObject(ResourceStringCache.GetString(1069465616), resourceCulture);
	}
}
