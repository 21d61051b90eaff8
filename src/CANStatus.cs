using System.Windows.Forms;

namespace eCopilotCANLogAnalyzer
{
    public partial class CANStatus : UserControl
    {
        public CANStatus()
        {
            InitializeComponent();

        }

		/// <summary>
		/// Adapter status is accepted but does not yet change the status labels.
		/// </summary>
		public void SetUSBCanStatus(UcanDotNET.USBcanServer.eUcanCanStatus status)
		{
		}
    }
}
