/*
 * RadWatermarkTextBox whose Label is derived from LabelTextBox and WatermarkTextBoxType. Both
 * setters rerun SetLabelLocation, so the result is the same whichever property is set first.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public class WatermarkTextBox : RadWatermarkTextBox
    {
        private string labelTextBox;
        private WatermarkTextBoxType watermarkTextBoxType;

        public string LabelTextBox
        {
            get
            {
                return labelTextBox;
            }
            set
            {
                labelTextBox = value;
                SetLabelLocation();
            }
        }

        public WatermarkTextBoxType WatermarkTextBoxType
        {
            get
            {
                return watermarkTextBoxType;
            }
            set
            {
                watermarkTextBoxType = value;
                SetLabelLocation();
            }
        }

        public bool ShowTextBoxLabel
        {
            // A null Label is not equal to string.Empty, so it counts as shown.
            get { return this.Label != string.Empty; }
        }

        private void SetLabelLocation()
        {
            // Wide clears the Label and Narrow copies LabelTextBox into it; any other value leaves
            // Label as it is.
            switch (this.WatermarkTextBoxType)
            {
                case WatermarkTextBoxType.Wide:
                    this.Label = string.Empty;
                    break;
                case WatermarkTextBoxType.Narrow:
                    this.Label = LabelTextBox;
                    break;
            }
        }
    }
}
