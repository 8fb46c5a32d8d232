[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{

    /// <summary>
    /// Built by GetResourceManager on its first call and reused by every later lookup.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceManager;

    /// <summary>
    /// Stays null until SetCulture is called; a null culture makes GetObject use the current UI
    /// culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources2()
    {
    }

    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            resourceManager = new global::System.Resources.ResourceManager(h.aw(2024768986), typeof(Resources2).Assembly);
        }
        return resourceManager;
    }

    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(global::System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static global::System.Drawing.Bitmap GetPrimaryBitmap()
    {
        // GetObject returns null for an unknown name, so this returns null; an object that is not
        // a Bitmap throws InvalidCastException.
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(h.aw(2024768977), resourceCulture);
    }

    internal static global::System.Drawing.Bitmap GetSecondaryBitmap()
    {
        // Uses the same cached manager and culture as GetPrimaryBitmap, with a different resource
        // key.
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(h.aw(2024769017), resourceCulture);
    }
}
