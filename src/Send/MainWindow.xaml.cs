using System.Windows;

namespace Send {
    public partial class MainWindow : Window {
        public MainWindow() { InitializeComponent(); }
    }
}
