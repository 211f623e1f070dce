/*
 * Shows an interstitial ad when the page is built, then turns the picker's chosen value into a
 * result string from a fixed lookup table shown in the editor. Tapping opens a help page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalculaFarmaco.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculoHidratacionPage : ContentPage
    {
        public CalculoHidratacionPage()
        {
            InitializeComponent();
            DependencyService.Get<Ad.IAdMobInterstitial>().Show();

        }

        void BtnCalcula_Clicked(object sender, EventArgs e)
        {

            // With no selection, input is null, no branch matches and the editor is cleared.
            string input = cmbInput.SelectedItem?.ToString();

            string resultado = "";
            // The checks are independent, but their values differ, so at most one applies: "1500"
            // gives "63"; an unlisted value leaves the result empty.
            if (input == "100")
            {
                resultado = "4";
            }
            if (input == "250")
            {
                resultado = "10";
            }
            if (input == "500")
            {
                resultado = "21";
            }
            if (input == "1000")
            {
                resultado = "42";
            }
            if (input == "1500")
            {
                resultado = "63";
            }
            if (input == "2000")
            {
                resultado = "83";
            }
            if (input == "2500")
            {
                resultado = "104";
            }
            if (input == "3000")
            {
                resultado = "125";
            }


            editResultado.Text = resultado;
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The push is not awaited, so this handler returns before navigation finishes.
            Navigation.PushAsync(new CalculoHidratacionAyudaPage());


        }


    }
}
