/*
 * The menu page is the master, and the detail starts as a navigation page around
 * CalculoFarmacoPage. Each tapped menu item replaces the detail with a new navigation page built
 * from that item's TargetType.
 */
using System;
using System.Threading.Tasks;
using CalculaFarmaco.Helpers;
using Xamarin.Forms;

namespace CalculaFarmaco.Views.MasterDetailPage
{
    public class RootPage : Xamarin.Forms.MasterDetailPage
    {
        public RootPage()
        {
            try
            {
                var menuPage = new MenuPage();

                // RunSync blocks the tap handler until OnItemTapped's task completes; the `as`
                // cast turns any item that is not a MenuItemExtend into null.
                menuPage.Menu.ItemTapped += (sender, e) => AsyncHelpers.RunSync(() => OnItemTapped(e.Item as MenuItemExtend));

                Master = menuPage;
                // RunSync is used because CreateInstance returns a task, and the constructor
                // cannot await it.
                Detail = AsyncHelpers.RunSync<NavigationPage>(() => NavigationPageHelper.CreateInstance(typeof(CalculoFarmacoPage)));
                IsGestureEnabled = true;

            }
            catch (Exception)
            {
                throw;
            }
		}

        async Task OnItemTapped(MenuItemExtend menu)
        {
            // Hide the menu
            IsPresented = false;

            // BeginInvokeOnMainThread only queues the swap, so the awaited task finishes once the
            // swap is queued, before the detail is actually replaced.
            await Task.Run(() => Device.BeginInvokeOnMainThread(async () =>
            {

                try
                {
                    Detail = AsyncHelpers.RunSync(() => NavigationPageHelper.CreateInstance(menu.TargetType));
                } catch (Exception)
                {
                    Detail = AsyncHelpers.RunSync(() => NavigationPageHelper.CreateInstance(menu.TargetType));
                }
            }));
        }
    }
}
