/*
 * Code-behind for a content page whose whole interface comes from its compiled XAML markup.
 */
using CalculaFarmaco.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoHidratacionAyudaPage : ContentPage
    {
        public CalculoHidratacionAyudaPage()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
