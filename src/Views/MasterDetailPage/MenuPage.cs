/*
 * Builds the master pane, which is a header strip holding an empty grid stacked above the menu
 * list. Menu is exposed so the owning page can handle item taps.
 */
using Xamarin.Forms;

namespace CalculaFarmaco.Views.MasterDetailPage
{
    public class MenuPage : ContentPage
    {
        public ListView Menu { get; set; }

        public MenuPage()
        {
            // A single space gives the page a title while no text shows.
            Title = " ";
            
            Icon = "bar_menu.png";
            // RootPage subscribes to ItemTapped on this instance, so assigning a different list
            // afterwards leaves the new list without that handler.
            Menu = new MenuListView();
			Menu.RowHeight = 40;

            // The grid has one 50-unit row, one auto-width column and no children, so it only sets
            // the header height.
            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength (50)},
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = GridLength.Auto}
                }
            };

            // With zero spacing, the header sits flush against the menu list.
            var stackLayout = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#E8A93A"),
                Children = {
                    new ContentView
                    {
                        // The top padding depends on the platform: 15 on iOS, 5 on Android and 0
                        // on Windows Phone.
                        Padding = new Thickness (17, Device.OnPlatform (15, 5, 0), 10, 0),
                        BackgroundColor = Color.FromHex ("#434959"),
                        Content = grid
                    },
                    Menu
                }
            };
            Content = stackLayout;
        }
    }
}
