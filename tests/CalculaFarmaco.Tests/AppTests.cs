using System.Globalization;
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
        // Starts the app as the device does and taps side-menu row N.
        static Page Abrir(int fila)
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var raiz = (RootPage)PlataformaSimulada.Iniciar().MainPage;
            ((MenuPage)raiz.Master).Menu.NotifyRowTapped(fila - 1, null);
            return ((NavigationPage)raiz.Detail).CurrentPage;
        }

        static string[] Textos(Page pagina)
        {
            // Label texts come in depth-first order, each element before its logical children, so
            // the Take and index checks below depend on that order.
            return Program.Elementos(pagina).OfType<Label>().Select(l => l.Text).ToArray();
        }

        [Fact]
        public void Arranca_en_el_calculo_de_farmaco_y_el_menu_abre_cada_pagina()
        {
            // Before any row is tapped, the detail is expected to show a CalculoFarmacoPage.
            var raiz = Assert.IsType<RootPage>(PlataformaSimulada.Iniciar().MainPage);
            Assert.IsType<CalculoFarmacoPage>(Assert.IsType<NavigationPage>(raiz.Detail).CurrentPage);

            var menu = ((MenuPage)raiz.Master).Menu;
            Assert.Equal(new[] { "Cálculo de fármacos", "Cálculo de Gotas/minuto", "VelocidadPerfusionMenu", "VelocidadPerfusionManualMenu", "Dosis individual", "Aclaratoria" },
                menu.ItemsSource.Cast<MenuItemExtend>().Select(m => m.Text));

            var paginas = new[] { typeof(CalculoFarmacoPage), typeof(CalculoGotasPage), typeof(CalculoHidratacionPage), typeof(CalculoVelocidadManualPage), typeof(CalculoDosisPage), typeof(AcercaDe) };
            // Tapped by 0-based index, so each row is checked against the page type at the same
            // position in paginas as its text holds in the menu list above.
            for (var fila = 0; fila < paginas.Length; fila++)
            {
                menu.NotifyRowTapped(fila, null);
                Assert.IsType(paginas[fila], ((NavigationPage)raiz.Detail).CurrentPage);
            }
        }

        // Each entry is NAME=VALUE: an Entry gets the text, a Picker selects the item.
        [Theory]
        [InlineData(1, "editDosis=500;editDosisDisponible=250;editCantidad=5", "10")]
        [InlineData(2, "editVolumen=500;editHoras=4", "41.67")]
        [InlineData(3, "cmbInput=1000", "42")]
        [InlineData(4, "editVolumen=500;editHoras=4;spinnerTiempo=Horas", "125")]
        [InlineData(4, "editVolumen=500;editHoras=30;spinnerTiempo=Minutos", "1000")]
        [InlineData(5, "editDosis=250;editConcentracionMg=500;editConcentracionMl=5", "2.5")]
        // Error paths that the calculators check.
        [InlineData(1, "editDosis=;editDosisDisponible=250;editCantidad=5", "Error")]
        [InlineData(1, "editDosis=500;editDosisDisponible=0;editCantidad=5", "Error")]
        [InlineData(2, "editVolumen=abc;editHoras=4", "Error")]
        [InlineData(3, "", "")]
        [InlineData(4, "editVolumen=500;editHoras=1.5;spinnerTiempo=Horas", "Error")]
        [InlineData(4, "editVolumen=500;editHoras=4", "Error")]
        [InlineData(5, "editDosis=250;editConcentracionMg=;editConcentracionMl=5", "Error")]
        public void Calcula_el_resultado(int fila, string entradas, string resultado)
        {
            var pagina = Abrir(fila);
            // Empty entries are dropped, so the empty string for row 3 sets nothing and only
            // clicks the button, whose expected result is an empty editResultado.
            foreach (var entrada in entradas.Split(';').Where(e => e != ""))
            {
                // "editDosis=" splits into NAME "editDosis" and an empty VALUE, which is how the
                // empty-field error cases are set up.
                var partes = entrada.Split('=');
                var vista = pagina.FindByName<View>(partes[0]);
                // A value that is not among the Picker's items gives IndexOf -1, so SelectedIndex
                // becomes -1. The case without spinnerTiempo leaves the Picker unset and expects
                // "Error".
                if (vista is Picker picker)
                    picker.SelectedIndex = picker.Items.IndexOf(partes[1]);
                else
                    ((Entry)vista).Text = partes[1];
            }
            ((IButtonController)pagina.FindByName<Button>("btnCalcula")).SendClicked();

            // The text is compared exactly, so the rounding and the decimal separator must both
            // match, for example "41.67" for row 2.
            Assert.Equal(resultado, pagina.FindByName<Entry>("editResultado").Text);
        }

        [Theory]
        [InlineData(1, typeof(CalculoFarmacoAyudaPage), "Cálculo de Fármaco")]
        [InlineData(2, typeof(CalculoGotasAyudaPage), "Calcular Gotas x min")]
        [InlineData(3, typeof(CalculoHidratacionAyudaPage), "Calcular velocidad de perfusion")]
        [InlineData(4, typeof(CalculoHidratacionAyudaPage), "Calcular velocidad de perfusion")]
        [InlineData(5, typeof(CalculoDosisAyudaPage), "Calcular dosis individual",
            "Este ítem calcula la dosis individual a administrar según la concentración deseada",
            "Luego, presione el botón \"Calcular\" para obtener el valor de la dosis a administrar",
            "Luego, presione el botón \"Calcular\" para obtener el valor de la dosis final a utilizar")]
        public void La_ayuda_abre_su_pagina(int fila, System.Type tipo, params string[] textos)
        {
            var pagina = Abrir(fila);
            var ayuda = pagina.FindByName<Image>("ayuda");
            // Single fails the test if the help image has no TapGestureRecognizer or has more than
            // one.
            ayuda.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(ayuda);

            // The help page is expected on top of the same NavigationPage that holds the
            // calculator, which is the calculator page's parent.
            var abierta = ((NavigationPage)pagina.Parent).CurrentPage;
            Assert.IsType(tipo, abierta);
            // Only the first textos.Length labels are compared, so rows 1 to 4 check just the
            // title label. Rows 3 and 4 expect the same help page type and title.
            Assert.Equal(textos, Textos(abierta).Take(textos.Length));
        }

        [Fact]
        public void La_aclaratoria_muestra_sus_textos()
        {
            // Row 6 opens AcercaDe. Only the first label, the second-to-last and the start of the
            // last are checked, so labels added between them do not fail the test.
            var textos = Textos(Abrir(6));

            Assert.Equal("Descripción General y Contenidos", textos.First());
            Assert.Equal("Términos y Condiciones", textos[textos.Length - 2]);
            Assert.StartsWith("1) ES OBLIGATORIO leer previamente", textos.Last());
        }
    }
}
