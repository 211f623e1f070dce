/*
 * Xamarin.Forms page whose content is defined entirely by its XAML-compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CalculoGotasAyudaPage : ContentPage
	{
		public CalculoGotasAyudaPage()
		{
			InitializeComponent();
		}
	}
}
