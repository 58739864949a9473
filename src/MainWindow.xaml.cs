/*
 * Code-behind for the main window. The constructor builds the layout from its markup, and a grid
 * selection-changing handler is declared here.
 */
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void XamDataGrid_SelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {

        }

    }
}
