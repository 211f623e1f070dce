using CalculaFarmaco.Views.MasterDetailPage;
using Xamarin.Forms;

namespace CalculaFarmaco
{
    /// <summary>
    /// The application that the phone's host starts (on Android, LoadApplication(new App())).
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new RootPage();
        }
    }
}
