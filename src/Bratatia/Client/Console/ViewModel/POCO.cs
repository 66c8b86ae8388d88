/*
 * Enums naming the console's tabs and the possible outcomes of a popup.
 */
namespace Bratatia.Client.Console.ViewModel
{
    public enum ConsoleTabs
    {
        Home,
        SecurityHistory,
        Scan,
        Settings
    }

    public enum PopupButtonResult
    {
        Cancel,
        Secondary,
        Primary,
        Timeout
    }
}
