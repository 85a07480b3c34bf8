using System;
using System.Windows;
using B3.AppKit;
using App.MovieSync;
using System.Windows.Forms.Integration;


namespace App.MovieSync
{   
    public class WpfApp : System.Windows.Application
    {     
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()  {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main() {
            WpfApp app = new WpfApp();
            app.InitializeComponent();
            app.Run();
        }
    }
}
