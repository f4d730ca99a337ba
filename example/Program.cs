/*
 * Prints a controller's name, brand, image sizes and profile views for the skin id given as the
 * first argument, or null when there is none.
 */
using System;
using Saitek;
using Saitek.Helpers;
using Saitek.Interfaces;

namespace CyborgKeyboard
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string skinID = args.Length > 0 ? args[0] : null;
            ControllerBase controller = new Controller();
            Console.WriteLine(controller.GetName(skinID) + ", " + controller.GetBranding(skinID));
            Console.WriteLine(controller.GetImage1(skinID).Size + ", " + controller.GetImage2(skinID).Size);
            var device = (IProfileDevice)controller;
            // No argument selects the parameterless Views() instead of Views(null).
            foreach (ProfileView view in skinID == null ? device.Views() : device.Views(skinID))
                Console.WriteLine(view.Module + ", " + view.ResourceNamespace + ", " + view.Icon + ", " + view.BackColor);
        }
    }
}
