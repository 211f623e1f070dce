/*
 * A XAML markup extension that resolves its Text as a key into the assembly's string resources,
 * using the current culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Helpers
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        // Nombre de la ruta donde se encuentran los archivos .resx
        const string ResourceId = "CalculaFarmaco.Resources.AppResources";

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key returns null before any resource manager is built.
            if (Text == null)
                return null;

            // A new manager is built on every call, reading resources from the assembly that holds
            // this class.
            ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

            // ResourceManager returns null for a key it cannot find.
            return resmgr.GetString(Text, CultureInfo.CurrentCulture);
        }
    }
}
