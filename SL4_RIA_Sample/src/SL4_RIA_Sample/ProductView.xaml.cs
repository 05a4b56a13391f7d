/*
 * Builds the control's XAML content and, when a domain data source finishes loading with an error,
 * shows the error text in a message box.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SL4_RIA_Sample.Web;

namespace SL4_RIA_Sample {
    public partial class ProductView : UserControl {
        public ProductView() {
            InitializeComponent();
        }

        private void productDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                // Without this, the load error would be rethrown as unhandled.
                e.MarkErrorAsHandled();
            }
        }
    }
}
