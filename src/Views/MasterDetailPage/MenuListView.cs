/*
 * Builds the side menu list from MenuListData, showing each item's Text in white with its Icon as
 * the image, and selects the first entry.
 */
using Xamarin.Forms;
using CalculaFarmaco.Resources;

namespace CalculaFarmaco.Views.MasterDetailPage
{
    public class MenuListView : ListView
    {
        public MenuListView()
        {
            SeparatorColor = Color.Transparent;
            var data = new MenuListData();
            ItemsSource = data;
            VerticalOptions = LayoutOptions.FillAndExpand;
            BackgroundColor = Color.FromHex("#E8A93A");

            // Bindings go by property name, so every item needs Text and Icon properties; the
            // TextCell properties apply because ImageCell derives from TextCell.
            var cell = new DataTemplate(typeof(ImageCell));
            cell.SetBinding(TextCell.TextProperty, "Text");
            cell.SetValue(TextCell.TextColorProperty, Color.White);
            cell.SetBinding(ImageCell.ImageSourceProperty, "Icon");

            ItemTemplate = cell;

            // This assumes the menu data holds at least one item.
            SelectedItem = data[0];
        }
    }
}
