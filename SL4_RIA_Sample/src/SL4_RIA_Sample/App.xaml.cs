using System.Windows;

namespace SL4_RIA_Sample {
    public partial class App : Application {
        public App() {
            // Builds the XAML tree, which registers WebContext as an application lifetime object.
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e) {
            this.RootVisual = new ProductView();
        }
    }
}
