/*
 * Starts the WPF application. Main creates App, sets Window1.xaml as the startup window, then Run
 * shows that window and blocks until the application shuts down.
 */
using System;
using System.Windows;

namespace TextWrappingGridView
{
    public class App : System.Windows.Application
    {
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main()
        {
            TextWrappingGridView.App app = new TextWrappingGridView.App();
            app.InitializeComponent();
            app.Run();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
    }
}
