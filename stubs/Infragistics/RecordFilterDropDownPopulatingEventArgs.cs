// Stand-in for the Infragistics WPF grid: the handlers read no member of these arguments.
using System;

namespace Infragistics.Windows.DataPresenter.Events
{
    /// <summary>
    /// Arguments of the grid's RecordFilterDropDownPopulating event.
    /// </summary>
    public class RecordFilterDropDownPopulatingEventArgs : EventArgs
    {
    }
}
