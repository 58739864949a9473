// Stand-in for the third-party WPF data grid, which no package registry here serves: only the
// members the program uses. WPF's own DataGrid does the real work of showing, editing and
// selecting the rows.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(XamDataGrid),
            new PropertyMetadata(null, (d, e) => ((XamDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        /// <summary>
        /// Raised when the selection changes, before the change is announced.
        /// </summary>
        public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectedItemsChanging != null)
                SelectedItemsChanging(this, new SelectedItemsChangingEventArgs());
            base.OnSelectionChanged(e);
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class SelectedItemsChangingEventArgs : EventArgs
    {
    }
}
