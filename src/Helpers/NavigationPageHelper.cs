/*
 * Creates a page by reflection from its type and wraps it in a navigation page with a fixed bar
 * background color and white bar text.
 */
using System;
using System.Resources;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CalculaFarmaco.Helpers
{
    public static class NavigationPageHelper
    {
        public static async Task<NavigationPage> CreateInstance(Type type)
        {
            // Activator needs a public parameterless constructor on the type, and the cast fails
            // if the created object is not a Page.
            var instance = new NavigationPage((Page)Activator.CreateInstance(type))
            {
                BarBackgroundColor = Color.FromHex("#CAECEB"),
                BarTextColor = Color.White,
            };
            return instance;
        }
    }
}
