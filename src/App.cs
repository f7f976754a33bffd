/*
 * Starts the WPF app on an STA thread, running the Options window.
 */
namespace JirenXUI
{
    public class App : System.Windows.Application
    {
        [System.STAThread]
        public static void Main()
        {
            new JirenXUI.App().Run(new JirenXUI.Options());
        }
    }
}
