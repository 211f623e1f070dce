using System.Linq;
using CalculaFarmaco.Dispositivo;
using CalculaFarmaco.Views;
using CalculaFarmaco.Views.MasterDetailPage;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms' Device and DependencyService are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalculaFarmaco.Tests
{
    public class AppTests
    {
        [Fact]
        public void Arranca_en_el_calculo_de_farmaco_y_el_menu_abre_cada_pagina()
        {
            var raiz = Assert.IsType<RootPage>(PlataformaSimulada.Iniciar().MainPage);
            Assert.IsType<CalculoFarmacoPage>(Assert.IsType<NavigationPage>(raiz.Detail).CurrentPage);

            var menu = ((MenuPage)raiz.Master).Menu;
            Assert.Equal(new[] { "Cálculo de fármacos", "Cálculo de Gotas/minuto", "VelocidadPerfusionMenu", "VelocidadPerfusionManualMenu", "Dosis individual", "Aclaratoria" },
                menu.ItemsSource.Cast<MenuItemExtend>().Select(m => m.Text));

            var paginas = new[] { typeof(CalculoFarmacoPage), typeof(CalculoGotasPage), typeof(CalculoHidratacionPage), typeof(CalculoVelocidadManualPage), typeof(CalculoDosisPage), typeof(AcercaDe) };
            for (var fila = 0; fila < paginas.Length; fila++)
            {
                menu.NotifyRowTapped(fila, null);
                Assert.IsType(paginas[fila], ((NavigationPage)raiz.Detail).CurrentPage);
            }
        }
    }
}
