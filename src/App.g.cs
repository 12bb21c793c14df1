#pragma warning disable 1591

namespace FileExplorerExample {
    
    
    /// <summary>
    /// App
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class App : System.Windows.Application {
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
            
            #line 5 "..\..\App.xaml"
            System.Uri resourceLocater = new System.Uri("/FileExplorerExample;component/app.xaml", System.UriKind.Relative);

            #line default
            #line hidden
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.STAThreadAttribute()]
        public static void Main() {
            FileExplorerExample.App app = new FileExplorerExample.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}

#pragma warning restore 1591
