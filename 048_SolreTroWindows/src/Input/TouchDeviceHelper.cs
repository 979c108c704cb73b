using System.Windows.Input;

namespace SolreTro.Windows.Input
{
    /// <summary>
    /// Tells whether the machine has a touch screen, so that touch themes are offered only there.
    /// </summary>
    public static class TouchDeviceHelper
    {
        /// <summary>
        /// Returns true when one of the tablet devices that WPF knows is a touch device.
        /// </summary>
        public static bool IsTouchEnabled()
        {
            foreach (TabletDevice tabletDevice in Tablet.TabletDevices)
            {
                if (tabletDevice.Type == TabletDeviceType.Touch)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
