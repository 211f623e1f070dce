/*
 * Code-behind for a page that turns an entered volume and time into a rounded infusion rate: the
 * constructor fills the time-unit picker and shows an interstitial ad, the button handler reads
 * the picker and both fields to compute and display the rate, and a tap opens a help page.
 */
using System;

using CalculaFarmaco.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoVelocidadManualPage : ContentPage
    {
		public CalculoVelocidadManualPage()
		{
			InitializeComponent();
            spinnerTiempo.Items.Add(AppResources.Horas);
            spinnerTiempo.Items.Add(AppResources.Minutos);
            // The ad is fetched through the dependency service each time this page is constructed,
            // so every new instance shows it.
            DependencyService.Get<Ad.IAdMobInterstitial>().Show();
		}
        /// <summary>
        /// Time can be given in hours or minutes. Any picker item other than AppResources.Horas, the
        /// text that the picker holds for hours, takes the minutes branch.
        /// </summary>
        private void BtnCalcula_Clicked(object sender, EventArgs e)
        {
            // A null picker selection or text that fails to parse throws inside this block and is
            // shown as Error instead of a result.
            try
            {
                var seleccionado = spinnerTiempo.SelectedItem.ToString();
                float nVolumen = float.Parse(editVolumen.Text) ;
                int nHoras =  int.Parse(editHoras.Text);

                if (seleccionado.Equals(AppResources.Horas))
                {
                    float totalVolumen = nVolumen * 20;
                    int totalMinutos = nHoras * 60;

                    // The result is volume times 20, divided by minutes, times 3: for 500 and 2
                    // hours, 10000 / 120 * 3 = 250.
                    float resultadoTotal = totalVolumen / totalMinutos * 3 ;

                    // Math.Round sends a value exactly halfway between two integers to the even
                    // one, so 2.5 shows as 2.
                    editResultado.Text = Math.Round(resultadoTotal).ToString(); ;
                }else{
                    float totalVolumen = nVolumen * 20;
                    // The entered number is already minutes here, so 500 and 120 gives the same
                    // 250 as 2 hours above; a time of 0 throws nothing, because the division is
                    // done in floating point.
                    float totalMinutos = nHoras;
                    float resultadoTotal = totalVolumen / totalMinutos * 3 ;
                    editResultado.Text = Math.Round(resultadoTotal).ToString(); ;


                }
             }
            catch (System.Exception)
            {
               
                editResultado.Text = "Error" ; 
            }


        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The push is not awaited, so the handler returns before navigation finishes.
            Navigation.PushAsync(new CalculoHidratacionAyudaPage());
        }
    }
}
