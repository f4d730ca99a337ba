// A plain stand-in for the host program's SDK, which can't be had.
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Saitek.Branding;
using Saitek.Interfaces;

namespace Saitek
{
    public abstract class ControllerBase
    {
        public abstract string GetName(string skinID);

        public virtual Bitmap GetImage1(string skinID)
        {
            return null;
        }

        public abstract Bitmap GetImage2(string skinID);

        public abstract Brand GetBranding(string skinID);
    }
}

namespace Saitek.Branding
{
    public enum Brand { Logitech }
}

namespace Saitek.Interfaces
{
    public interface IProfileDevice
    {
        ReadOnlyCollection<IProfileView> Views();

        ReadOnlyCollection<IProfileView> Views(string skinId);
    }

    public interface IProfileView
    {
        Color BackColor { get; set; }
    }
}

namespace Saitek.Helpers
{
    public class ViewInterface
    {
        public ViewInterface(Assembly assembly, string resourceNamespace)
        {
            IsValidResource = assembly.GetManifestResourceNames().Any(n => n.StartsWith(resourceNamespace + "."));
        }

        public readonly bool IsValidResource;
    }

    public static class GeneralHelpers
    {
        public static Stream OpenAssemblyStream(string name, Assembly assembly)
        {
            return assembly.GetManifestResourceStream(name);
        }
    }

    public class ProfileView : IProfileView
    {
        public string Module, ResourceNamespace, Icon;

        public Color BackColor { get; set; }
    }

    public static class ViewHelpers
    {
        public static IProfileView GetInitializedView(string viewDll, string resourceNamespace, object settings, string icon)
        {
            return new ProfileView { Module = viewDll, ResourceNamespace = resourceNamespace, Icon = icon };
        }
    }
}
