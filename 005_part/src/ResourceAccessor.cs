using System.Diagnostics;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
internal sealed class ResourceAccessor {
    private static ResourceManager resourceManager;

    /// <summary>
    /// Stays null until SetCulture is called.
    /// </summary>
    private static CultureInfo culture;

    internal ResourceAccessor() {
    }

    internal static ResourceManager GetResourceManager() {
        // Built on first call only; later calls return the same manager.
        if (ReferenceEquals(resourceManager, null)) {
            ResourceManager manager = new ResourceManager(h.av(239825373), typeof(ResourceAccessor).Assembly);
            resourceManager = manager;
        }

        return resourceManager;
    }

    internal static CultureInfo GetCulture() {
        return culture;
    }

    internal static void SetCulture(CultureInfo value) {
        culture = value;
    }
}
