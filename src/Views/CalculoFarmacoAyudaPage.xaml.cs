/*
 * Xamarin.Forms page whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoFarmacoAyudaPage : ContentPage
    {
        public CalculoFarmacoAyudaPage()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
