// Stand-in for the Infragistics WPF grid: a WPF DataGrid whose context menu stands for the record
// filter drop-down. It filters nothing.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Resources;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Shows the records of DataSource and raises the filter events when its context menu opens.
    /// </summary>
    public class XamDataGrid : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource",
            typeof(IEnumerable),
            typeof(XamDataGrid),
            new PropertyMetadata(null, (grid, e) => ((XamDataGrid)grid).ItemsSource = (IEnumerable)e.NewValue));

        public XamDataGrid()
        {
            this.ContextMenu = new ContextMenu();
            this.ContextMenu.Opened += this.OnFilterDropDownOpened;
        }

        public event EventHandler<RecordFilterDropDownOpeningEventArgs> RecordFilterDropDownOpening;

        public event EventHandler<RecordFilterDropDownPopulatingEventArgs> RecordFilterDropDownPopulating;

        public event EventHandler<CustomFilterSelectionControlOpeningEventArgs> CustomFilterSelectionControlOpening;

        public IEnumerable DataSource
        {
            get { return (IEnumerable)this.GetValue(DataSourceProperty); }
            set { this.SetValue(DataSourceProperty, value); }
        }

        /// <summary>
        /// Fills the drop-down with the special operand captions and a custom filter item.
        /// </summary>
        private void OnFilterDropDownOpened(object sender, RoutedEventArgs e)
        {
            this.RecordFilterDropDownOpening?.Invoke(this, new RecordFilterDropDownOpeningEventArgs());

            this.ContextMenu.Items.Clear();
            this.ContextMenu.Items.Add(new MenuItem { Header = Customizer.GetCustomizedString("SpecialFilterOperand_ThisMonth_DisplayContent", "This Month") });
            this.ContextMenu.Items.Add(new MenuItem { Header = Customizer.GetCustomizedString("SpecialFilterOperand_ThisQuarter_DisplayContent", "This Quarter") });

            MenuItem custom = new MenuItem { Header = "(Custom)" };
            custom.Click += (item, args) => this.CustomFilterSelectionControlOpening?.Invoke(this, new CustomFilterSelectionControlOpeningEventArgs());
            this.ContextMenu.Items.Add(custom);

            this.RecordFilterDropDownPopulating?.Invoke(this, new RecordFilterDropDownPopulatingEventArgs());
        }
    }
}
