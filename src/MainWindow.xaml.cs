/*
 * Main window whose button opens a new, separate Window2 on each click; the generated Connect
 * method wires Button_Click to it.
 */
using System.Windows;
using System.Windows.Controls;

namespace FileExplorerExample
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Window2 w2 = new Window2();
            w2.Show();
        }

        private void OpenTest(object sender, RoutedEventArgs e)
        {      
        }
    }
}
