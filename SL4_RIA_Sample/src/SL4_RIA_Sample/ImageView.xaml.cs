/*
 * Silverlight child window whose code-behind only builds the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SL4_RIA_Sample {
    public partial class ImageView : ChildWindow {
        public ImageView() {
            // Creates the controls and named fields from the matching XAML markup.
            InitializeComponent();
        }

        private void RadWindow_Loaded(object sender, RoutedEventArgs e) {
            
        }
    }
}
