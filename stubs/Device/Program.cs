// Stand-in for the phone's screen: starts the app on the stand-in platform, prints the side menu
// and the current page as text, and takes typed taps until the input ends:
//   menu N | type NAME TEXT | pick NAME ITEM | tap NAME | back
using System;
using System.Collections.Generic;
using System.Linq;
using CalculaFarmaco.Views.MasterDetailPage;
using Xamarin.Forms;

namespace CalculaFarmaco.Dispositivo
{
    public static class Program
    {
        public static void Main()
        {
            var raiz = (RootPage)PlataformaSimulada.Iniciar().MainPage;
            var menu = ((MenuPage)raiz.Master).Menu;
            var fila = 1;
            foreach (MenuItemExtend item in menu.ItemsSource)
                Console.WriteLine($"{fila++}. {item.Text}");
            MostrarPantalla(raiz);

            string linea;
            while ((linea = Console.ReadLine()) != null)
            {
                Console.WriteLine("> " + linea);
                try
                {
                    Ejecutar(raiz, menu, linea.Split(' ', 3));
                }
                catch (Exception)
                {
                    Console.WriteLine("No se pudo seguir: " + linea);
                }
                MostrarPantalla(raiz);
            }
        }

        static void Ejecutar(RootPage raiz, ListView menu, string[] partes)
        {
            var navegacion = (NavigationPage)raiz.Detail;
            var pagina = navegacion.CurrentPage;
            switch (partes[0])
            {
                case "menu":
                    menu.NotifyRowTapped(int.Parse(partes[1]) - 1, null);
                    break;
                case "type":
                    pagina.FindByName<Entry>(partes[1]).Text = partes.Length > 2 ? partes[2] : "";
                    break;
                case "pick":
                    var picker = pagina.FindByName<Picker>(partes[1]);
                    var indice = picker.Items.IndexOf(partes[2]);
                    if (indice < 0)
                        throw new ArgumentException(partes[2]);
                    picker.SelectedIndex = indice;
                    break;
                case "tap":
                    var vista = pagina.FindByName<View>(partes[1]);
                    if (vista is Button boton)
                        ((IButtonController)boton).SendClicked();
                    else
                        vista.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(vista);
                    break;
                case "back":
                    navegacion.PopAsync();
                    break;
                default:
                    throw new ArgumentException(partes[0]);
            }
        }

        public static IEnumerable<Element> Elementos(Element elemento)
        {
            yield return elemento;
            foreach (var hijo in ((IElementController)elemento).LogicalChildren)
                foreach (var descendiente in Elementos(hijo))
                    yield return descendiente;
        }

        static void MostrarPantalla(RootPage raiz)
        {
            Console.WriteLine("----");
            foreach (var elemento in Elementos(((NavigationPage)raiz.Detail).CurrentPage))
            {
                switch (elemento)
                {
                    case Label label:
                        Console.WriteLine(label.Text);
                        break;
                    case Entry entry:
                        Console.WriteLine($"{entry.StyleId}: [{entry.Text}]");
                        break;
                    case Picker picker:
                        Console.WriteLine($"{picker.StyleId}: {string.Join(" | ", picker.Items)} => [{picker.SelectedItem}]");
                        break;
                    case Button boton:
                        Console.WriteLine($"{boton.StyleId}: ({boton.Text})");
                        break;
                    case Image imagen:
                        Console.WriteLine($"{imagen.StyleId}: (imagen)");
                        break;
                }
            }
        }
    }
}
