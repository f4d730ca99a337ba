/*
 * Supplies a keyboard device's profile views, display name, images and branding, drawing on
 * resources embedded in the executing assembly. Views builds up to two views: a bitmap view for
 * the chosen skin and a grid view. It falls back to the default skin namespace when the requested
 * skin's resources are not valid. Both images come from the default skin's resources, whatever
 * skin ID is passed.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Saitek.Branding;
using Saitek.Helpers;
using Saitek.Interfaces;

namespace CyborgKeyboard
{
    public class Controller : Saitek.ControllerBase, IProfileDevice
    {
        private const string defaultSkinID = "_18d74164_8b1d_4ddd_b9ce_28239d1c8dc9";
        private const string Namespace = "CyborgKeyboard";

        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views()
        {
            return Views(defaultSkinID);
        }

        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views(string skinId)
        {
            var views = new List<IProfileView>();
            // The read-only collection wraps the list, so views added below still appear in what
            // is returned.
            var collection = new ReadOnlyCollection<IProfileView>(views);

            // For example, skinId "ab-cd" gives "CyborgKeyboard._ab_cd"; a null or empty ID uses
            // the default skin namespace.
            string resourceNamespace = string.IsNullOrEmpty(skinId) ? Namespace + "." + defaultSkinID:Namespace + "." + "_" + skinId.Replace('-', '_');
            ViewInterface vi = new ViewInterface(Assembly.GetExecutingAssembly(), resourceNamespace);
            if (!vi.IsValidResource)
                resourceNamespace = Namespace + "." + defaultSkinID;

            views.Clear();
            // The icon resource is looked up under the namespace chosen above; a view that comes
            // back null is left out.
            IProfileView view = ViewHelpers.GetInitializedView("BmpView.dll", resourceNamespace, null, resourceNamespace + ".cyborg_keyboard.ico");
            if (view != null)
            {
                view.BackColor = Color.Black;
                views.Add(view);
            }

            view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
            if (view != null)
            {
                views.Add(view);
            }

            return collection;
        }

        public override string GetName(string skinID)
        {
            return "Cyborg Keyboard";
        }

        public override Bitmap GetImage1(string skinID)
        {
            // If the PNG stream cannot be opened, the base class image is returned unchanged.
            Bitmap image = base.GetImage1(skinID);
            string resourceNamespace = Namespace + "." + defaultSkinID;
            var stream = GeneralHelpers.OpenAssemblyStream(resourceNamespace + ".cyb_Keyboard.png", Assembly.GetExecutingAssembly());
            if (null != stream)
                image = new Bitmap(stream);
            return image;
        }

        public override Bitmap GetImage2(string skinID)
        {
            return GetImage1(skinID);
        }

        public override Brand GetBranding(string skinID)
        {
            return Brand.Logitech;
        }
    }
}
