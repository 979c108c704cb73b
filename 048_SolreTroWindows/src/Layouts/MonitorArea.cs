using System.Globalization;
using System.Windows;

using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Layouts
{
    /// <summary>
    /// One arrangement of the monitors, under which saved layouts (docking, grid columns) are kept,
    /// so that each screen setup gets its own layout. Two areas are the same arrangement when their
    /// <see cref="MonitorAreaDetail"/> texts are equal.
    /// </summary>
    public class MonitorArea : ViewModelBase
    {
        private string monitorAreaDetail;

        /// <summary>
        /// Gets or sets the description of the arrangement: the virtual screen's position and size
        /// and the primary screen's size, in device-independent units.
        /// </summary>
        public string MonitorAreaDetail
        {
            get { return monitorAreaDetail; }
            set { ChangeProperty(ref monitorAreaDetail, value); }
        }

        /// <summary>
        /// Creates a new area, with a new Id, that describes the current arrangement of the
        /// monitors.
        /// </summary>
        /// <returns>The area of the current arrangement.</returns>
        public static MonitorArea GetMonitorArea()
        {
            return new MonitorArea
            {
                MonitorAreaDetail = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0},{1},{2}x{3};{4}x{5}",
                    SystemParameters.VirtualScreenLeft,
                    SystemParameters.VirtualScreenTop,
                    SystemParameters.VirtualScreenWidth,
                    SystemParameters.VirtualScreenHeight,
                    SystemParameters.PrimaryScreenWidth,
                    SystemParameters.PrimaryScreenHeight)
            };
        }
    }
}
