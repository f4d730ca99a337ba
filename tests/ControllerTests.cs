/*
 * Checks that Controller reports a fixed name, brand and 64 by 32 images, and that every way of
 * asking for views, with or without a skin id, yields the same two views built on the default
 * skin.
 */
using System.Drawing;
using System.Linq;
using Saitek;
using Saitek.Branding;
using Saitek.Helpers;
using Saitek.Interfaces;
using Xunit;

namespace CyborgKeyboard.Tests
{
    public class ControllerTests
    {
        private const string defaultSkin = "CyborgKeyboard._18d74164_8b1d_4ddd_b9ce_28239d1c8dc9";

        /// <summary>
        /// The first three cases call Views(skinId) with null, the default skin's id and an unknown
        /// id, and the last calls Views(); all must give identical results.
        /// </summary>
        [Theory]
        [InlineData(false, null)]
        [InlineData(false, "18d74164-8b1d-4ddd-b9ce-28239d1c8dc9")]
        [InlineData(false, "no-such-skin")]
        [InlineData(true, null)]
        public void ViewsUseTheDefaultSkin(bool noArgument, string skinId)
        {
            IProfileDevice device = new Controller();
            // Cast<ProfileView> throws InvalidCastException if a returned view is of another
            // IProfileView type.
            var views = (noArgument ? device.Views() : device.Views(skinId)).Cast<ProfileView>().ToList();
            Assert.Equal(new[] { "BmpView.dll", "GridPlusView.dll" }, views.Select(v => v.Module));
            Assert.Equal(defaultSkin, views[0].ResourceNamespace);
            Assert.Equal(defaultSkin + ".cyborg_keyboard.ico", views[0].Icon);
            Assert.Equal(Color.Black, views[0].BackColor);
        }

        [Fact]
        public void NameBrandAndPicture()
        {
            ControllerBase controller = new Controller();
            Assert.Equal("Cyborg Keyboard", controller.GetName(null));
            Assert.Equal(Brand.Logitech, controller.GetBranding(null));
            Assert.Equal(new Size(64, 32), controller.GetImage1(null).Size);
            Assert.Equal(new Size(64, 32), controller.GetImage2(null).Size);
        }
    }
}
