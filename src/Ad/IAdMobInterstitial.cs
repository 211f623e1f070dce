/*
 * Declares a contract whose single method displays an interstitial ad.
 */
namespace CalculaFarmaco.Ad
{
    public interface IAdMobInterstitial
    {
        void Show();
    }
}
