/*
 * Declares a popup contract that shows a message and can later hide it.
 */
namespace CalculaFarmaco.Modals
{
    public interface IModalPopup
    {
        void Show(string message);
        void Hidden();
    }
}
