/*
 * A user control that shows a CAN adapter's status as a row of labels, enabling those whose flags
 * are set and disabling the rest.
 */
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
		/// Enables the label of each state the adapter status holds and greys out the others.
		/// </summary>
		public void SetUSBCanStatus(UcanDotNET.USBcanServer.eUcanCanStatus status)
		{
			// OK is compared for equality rather than tested as a bit, so its label is enabled
			// only when the status is exactly OK.
			tsOK.Enabled = status == UcanDotNET.USBcanServer.eUcanCanStatus.OK;
			tsHWTXFull.Enabled = (status & UcanDotNET.USBcanServer.eUcanCanStatus.HWTXFull) != 0;
			tsHWRXOverrun.Enabled = (status & UcanDotNET.USBcanServer.eUcanCanStatus.HWRXOverrun) != 0;
			tsTXBufFull.Enabled = (status & UcanDotNET.USBcanServer.eUcanCanStatus.TXBufFull) != 0;
			tsRXBufOverrun.Enabled = (status & UcanDotNET.USBcanServer.eUcanCanStatus.RXBufOverrun) != 0;
			tsBusErrState.Enabled = (status & UcanDotNET.USBcanServer.eUcanCanStatus.BusErrState) != 0;
		}
    }
}
