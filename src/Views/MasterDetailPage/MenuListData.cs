/*
 * Builds the fixed side-menu list: each entry pairs a localized title and an icon name with the
 * page type to open, with the calculator pages first and the about page last.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using CalculaFarmaco.Resources;
using CalculaFarmaco.Views;

namespace CalculaFarmaco.Views.MasterDetailPage
{
    /// <summary>
    /// Extends the menu item with a page type to open and a Url; none of the entries built below
    /// sets Url, so it stays null.
    /// </summary>
    public class MenuItemExtend : MenuItem
    {
        public Type TargetType { get; set; }
        public string Url { get; set; }
    }

    public class MenuListData : List<MenuItemExtend>
    {
        /// <summary>
        /// Six entries are added in this order, which is the order any view bound to this list
        /// shows them; the five calculator pages share the chart icon.
        /// </summary>
        public MenuListData() : base()
        {

            Add(new MenuItemExtend
            {
                Text = AppResources.CalculoFarmacoMenu,
                Icon = "chart",
                TargetType = typeof(CalculoFarmacoPage)
            });

            Add(new MenuItemExtend
            {
                Text = AppResources.CalculoGotasMenu,
                Icon = "chart",
                TargetType = typeof(CalculoGotasPage)
            });

            Add(new MenuItemExtend
            {
                Text = AppResources.VelocidadPerfusionMenu,
                Icon = "chart",
                TargetType = typeof(CalculoHidratacionPage)
            });

            Add(new MenuItemExtend
            {
                Text = AppResources.VelocidadPerfusionManualMenu,
                Icon = "chart",
                TargetType = typeof(CalculoVelocidadManualPage)
            });

            Add(new MenuItemExtend
            {
                Text = AppResources.CalculoDosisMenu,
                Icon = "chart",
                TargetType = typeof(CalculoDosisPage)
            });

            // The about page is the last entry and the only one using the newspaper icon.
            Add(new MenuItemExtend
            {
                Text = AppResources.AcercaDeMenu,
                Icon = "newspaper",
                TargetType = typeof(AcercaDe)
            });
        }
    }
}
