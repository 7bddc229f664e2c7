// Stand-in for the Infragistics WPF grid: the handlers read no member of these arguments.
using System;

namespace Infragistics.Windows.DataPresenter.Events
{
    /// <summary>
    /// Arguments of the grid's RecordFilterDropDownOpening event.
    /// </summary>
    public class RecordFilterDropDownOpeningEventArgs : EventArgs
    {
    }
}
