/*
 * Code-behind for a content page whose constructor only loads its compiled XAML layout.
 */
using CalculaFarmaco.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AcercaDe : ContentPage
    {
        public AcercaDe()
        {
            // Builds the controls declared in XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
