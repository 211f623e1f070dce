/*
 * Converts an entered dose into a volume using the given mg-per-ml concentration, shows an ad when
 * the page opens, and links to a help page.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalculaFarmaco.Ad;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoDosisPage : ContentPage
    {
        public CalculoDosisPage()
        {
            InitializeComponent();

            // Mostramos publicidad
            DependencyService.Get<IAdMobInterstitial>().Show();

        }


        private void BtnCalcula_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Volume is dose times ml over mg, rounded to two decimals; for example, a dose of
                // 10 with 5 ml per 250 mg gives 10*5/250 = 0.2.
                double dResultado = Math.Round(float.Parse(editDosis.Text) * float.Parse(editConcentracionMl.Text) / float.Parse(editConcentracionMg.Text), 2);
                editResultado.Text = dResultado.ToString();
            }
            catch
            {
                // Any empty or unparsable field ends here.
                editResultado.Text = "Error";
            }
         }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            this.Navigation.PushAsync(new CalculoDosisAyudaPage());
        }
    }
}
