/*
 * An options window that the user can drag, close, use to end running processes whose name comes
 * from Module.c, and use to switch a top-most flag. InitializeComponent loads the window's markup,
 * and the loader then calls Connect for each named element, which stores it in a field and
 * attaches its handlers. The top-most choice is kept in two places: Core.MainWindow.isToggled for
 * the running program, and Core.Settings.Default.RobloxTopMost, which is saved and read back when
 * the window loads.
 */
namespace JirenXUI
{
    public class Options : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        
        internal JirenXUI.Options JirenXOptions;
        
        internal System.Windows.Controls.Button closeButton;
        
        internal System.Windows.Controls.Label panel1;
        
        internal System.Windows.Controls.Label creditsSubLabel;
        
        internal System.Windows.Controls.CheckBox killRobloxCheck;
        
        internal System.Windows.Controls.CheckBox topMostCheck;
        
        /// <summary>
        /// Static, so every Options window shares one value; while it is true, Drag_Click skips
        /// DragMove.
        /// </summary>
        public static bool DragLocked;
        
        /// <summary>
        /// Set by InitializeComponent so that a second call returns without loading the markup
        /// again.
        /// </summary>
        private bool _contentLoaded;
        
        public Options()
        {
            this.InitializeComponent();
        }

        private void killRobloxCheck_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Acts only when the box is ticked, and the handler clears the box at the end, so the
            // box works like a one-shot button.
            if ((this.killRobloxCheck.IsChecked == true))
            {
                System.Diagnostics.Process[] robloxList = System.Diagnostics.Process.GetProcessesByName(
                Module.c(42594, 10652, 185));
                for (int i = 0; (i < robloxList.Length); i = (i + 1))
                {
                    // Kill throws for a process that cannot be ended, and the catch skips it so
                    // the rest of the list is still tried.
                    try
                    {
                        robloxList[i].Kill();
                    }
                    catch (System.Exception)
                    {
                        continue;
                    }
                }
                // Clearing the box lets it be ticked again, and this handler is not attached to
                // Unchecked.
                this.killRobloxCheck.IsChecked = false;
            }
            
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Close();
            // The timer belongs to Core.MainWindow, not this window, and is stopped after Close.
            Core.MainWindow.universalTimer.Stop();
        }

        private void Drag_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only a left-button press starts a drag, because DragMove throws unless the left
            // mouse button is down.
            if (((e.ChangedButton == System.Windows.Input.MouseButton.Left) 
                        && (JirenXUI.Options.DragLocked != true)))
            {
                this.DragMove();
            }
            
        }

        private void topMost_CheckedChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // IsChecked is a bool?, so a null value passes neither test and leaves isToggled
            // unchanged, yet GetValueOrDefault still saves false.
            if ((this.topMostCheck.IsChecked == true))
            {
                Core.MainWindow.isToggled = true;
            }
            
            if ((this.topMostCheck.IsChecked == false))
            {
                Core.MainWindow.isToggled = false;
            }
            
            Core.Settings.Default.RobloxTopMost = this.topMostCheck.IsChecked.GetValueOrDefault();
            // Saving lets topMost_Loaded restore the choice the next time the window loads.
            Core.Settings.Default.Save();
        }

        private void topMost_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // If this changes the box's value, Checked or Unchecked fires, so
            // topMost_CheckedChanged also sets isToggled and saves again.
            this.topMostCheck.IsChecked = Core.Settings.Default.RobloxTopMost;
        }
        
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(Module.c(48467, 16548, 69), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Each id matches one named element in the markup, and its case casts target to that
            // element's type, stores it, and subscribes its handlers.
            switch (connectionId)
            {
                case 1:
                // Id 1 is the window itself, so a press anywhere on it can start a drag, and
                // Loaded restores the top-most box.
                this.JirenXOptions = ((JirenXUI.Options)(target));
                this.JirenXOptions.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.Drag_Click);
                this.JirenXOptions.Loaded += new System.Windows.RoutedEventHandler(this.topMost_Loaded);
                return;
                case 2:
                this.killRobloxCheck = ((System.Windows.Controls.CheckBox)(target));
                this.killRobloxCheck.Checked += new System.Windows.RoutedEventHandler(this.killRobloxCheck_Checked);
                this.killRobloxCheck.Unloaded += new System.Windows.RoutedEventHandler(this.killRobloxCheck_Checked);
                return;
                case 3:
                this.panel1 = ((System.Windows.Controls.Label)(target));
                return;
                case 4:
                this.creditsSubLabel = ((System.Windows.Controls.Label)(target));
                return;
                case 5:
                this.closeButton = ((System.Windows.Controls.Button)(target));
                this.closeButton.Click += new System.Windows.RoutedEventHandler(this.Button_Click);
                return;
                case 6:
                this.topMostCheck = ((System.Windows.Controls.CheckBox)(target));
                // Checked and Unchecked share one handler, which reads IsChecked to tell them
                // apart.
                this.topMostCheck.Checked += new System.Windows.RoutedEventHandler(this.topMost_CheckedChanged);
                this.topMostCheck.Unchecked += new System.Windows.RoutedEventHandler(this.topMost_CheckedChanged);
                return;
            }
            this._contentLoaded = true;
        }
    }
}
