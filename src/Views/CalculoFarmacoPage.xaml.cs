/*
 * Computes a drug quantity from three entry fields and shows an interstitial ad each time the page
 * is built. Tapping the linked element opens a help page.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalculaFarmaco.Ad;


namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoFarmacoPage : ContentPage
    {
        public CalculoFarmacoPage()
        {
            InitializeComponent();

            DependencyService.Get<IAdMobInterstitial>().Show();
        }

        void BtnCalcula_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Quantity is dose divided by available dose, times amount. For example, 250 / 500
                // * 10 gives 5.
                float resuelto = float.Parse(editDosis.Text) / float.Parse(editDosisDisponible.Text) * float.Parse(editCantidad.Text);
                // The float goes through a string into a decimal so it can be rounded to two
                // places.
                decimal Redondeado = Math.Round(decimal.Parse("" + resuelto, System.Globalization.NumberStyles.Float),2);
                editResultado.Text = Redondeado.ToString();
            }
            catch
            {
                // This covers empty or non-numeric fields. A zero available dose gives an infinite
                // float, which the decimal parse rejects, so it also ends here.
                editResultado.Text = "Error";
            }
        }

        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new CalculoFarmacoAyudaPage());

        }

    }
}
