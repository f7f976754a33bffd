/*
 * Holds a static timer and toggle flag that the options window stops and sets.
 */
namespace Core
{
    public class MainWindow : System.Windows.Window
    {
        public static System.Windows.Threading.DispatcherTimer universalTimer = new System.Windows.Threading.DispatcherTimer();

        public static bool isToggled;
    }
}
