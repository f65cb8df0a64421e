using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ImageResources
{
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager() {
        if (resourceManager == null) {
            resourceManager = new ResourceManager(TextLookup.ue(-939546176), typeof(ImageResources).Assembly);
        }
        return resourceManager;
    }

    internal static CultureInfo GetCulture() {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture) {
        resourceCulture = culture;
    }

    internal static Bitmap GetBitmap() {
        return (Bitmap)GetResourceManager().GetObject(TextLookup.ue(-939546165), resourceCulture);
    }
}
