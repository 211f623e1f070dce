/*
 * Computes a two-decimal rate from two entry fields and opens a help page on tap; an interstitial
 * ad is requested every time the page is constructed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalculaFarmaco.Ad;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoGotasPage : ContentPage
    {
        public CalculoGotasPage()
        {
            InitializeComponent();
            DependencyService.Get<IAdMobInterstitial>().Show();
        }

        void BtnCalcula_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                // For example, 500 and 8 give 10000 / 480 = 20.83; unparsable text shows Error,
                // but a zero second field gives infinity because float division does not throw.
                double result = Math.Round(float.Parse(editVolumen.Text) * 20 / (float.Parse(editHoras.Text) * 60), 2);
                editResultado.Text = result.ToString();
            }
            catch
            {
                editResultado.Text = "Error";
            }
        }

        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new CalculoGotasAyudaPage());
        }
    }
}
