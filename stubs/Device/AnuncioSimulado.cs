// Stand-in for the AdMob interstitial that the Android project registers: no ad network is
// reached, Show only prints that an ad was shown.
using System;
using CalculaFarmaco.Ad;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalculaFarmaco.Dispositivo.AnuncioSimulado))]

namespace CalculaFarmaco.Dispositivo
{
    public class AnuncioSimulado : IAdMobInterstitial
    {
        public void Show()
        {
            Console.WriteLine("(anuncio intersticial mostrado)");
        }
    }
}
