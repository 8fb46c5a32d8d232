/*
 * Serves bitmaps from the assembly's embedded resources through one shared ResourceManager and a
 * settable culture. Every bitmap property goes through GetBitmap, which gets the manager and looks
 * up the named object.
 */
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace RutaRsx {
[DebuggerNonUserCode]
internal sealed class Resource1 {
    private static ResourceManager resourceManager;

    /// <summary>
    /// Stays null until SetCulture is called, and lookups then fall back to the current UI culture.
    /// </summary>
    private static CultureInfo culture;

    internal Resource1() {
    }

    internal static ResourceManager GetResourceManager() {
        if (ReferenceEquals(resourceManager, null)) {
            // Built on the first call and reused by every later call.
            resourceManager = new ResourceManager(h.av(239825373), typeof(Resource1).Assembly);
        }

        return resourceManager;
    }

    internal static CultureInfo GetCulture() {
        return culture;
    }

    internal static void SetCulture(CultureInfo value) {
        culture = value;
    }

    /// <summary>
    /// Iconos de las listas y de la tecla USB, leidos del conjunto de recursos.
    /// </summary>
    internal static System.Drawing.Bitmap Job_32 { get { return GetBitmap("Job_32"); } }
    internal static System.Drawing.Bitmap Fert_30 { get { return GetBitmap("Fert_30"); } }
    internal static System.Drawing.Bitmap Apply_USB_32 { get { return GetBitmap("Apply_USB_32"); } }
    internal static System.Drawing.Bitmap Apply_USB2_32 { get { return GetBitmap("Apply_USB2_32"); } }
    internal static System.Drawing.Bitmap Range_32 { get { return GetBitmap("Range_32"); } }

    private static System.Drawing.Bitmap GetBitmap(string name) {
        // A missing name gives null, and an object that is not a Bitmap throws
        // InvalidCastException.
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(name, culture);
    }
}
}
