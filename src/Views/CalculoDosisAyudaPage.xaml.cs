/*
 * Code-behind for a Xamarin.Forms page whose layout is built entirely from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoDosisAyudaPage : ContentPage
    {
        public CalculoDosisAyudaPage()
        {
            // Builds the XAML-declared controls, which exist only after this runs.
            InitializeComponent();
        }
    }
}
