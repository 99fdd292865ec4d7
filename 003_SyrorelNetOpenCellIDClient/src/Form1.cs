/*
 * Shows live cell tower data in a two-column list that is rebuilt on every tick of a forms timer,
 * which the designer enables with a 5000 ms interval. Each tick calls UpdateDisplay. It clears the
 * list, then appends location rows from OpenCellClient if the Get Location menu item is checked,
 * then appends the radio tower fields read through RIL. The clear and display methods each check
 * InvokeRequired. If they are called off the UI thread, they re-run themselves there through
 * delegates stored once in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syrorel.Net.OpenCellID.Client
{
    public partial class Form1 : Form
    {
        #region Delegates
        /// <summary>
        /// These signatures match the display methods so Control.Invoke can call them back with the
        /// original argument.
        /// </summary>
        private delegate void DisplayCellTowerInfoDelegate(RILCELLTOWERINFO info);
        private delegate void DisplayCellTowerLocationDelegate(CellTowerLocation info);
        private delegate void VoidDelegate();
        #endregion

        #region Private Members
        private IContainer components = null;
        private OpenCellClient _openCell;
        private DisplayCellTowerInfoDelegate _displayCellTowerInfo;
        private DisplayCellTowerLocationDelegate _displayCellTowerLocationInfo;
        private VoidDelegate _clearDisplay;
        /// <summary>
        /// Starts true to match miGetLocation.Checked, which the designer sets, so the first tick
        /// already fetches location rows.
        /// </summary>
        private bool _getLocationInfo = true;
        #endregion

        #region Constructor
        public Form1()
        {
            InitializeComponent();

            // Used to marshal the display onto the UI thread when it is updated from another thread.
            _displayCellTowerInfo = new DisplayCellTowerInfoDelegate(DisplayCellTowerInfo);
            _displayCellTowerLocationInfo = new DisplayCellTowerLocationDelegate(DisplayCellTowerLocationInfo);
            _clearDisplay = new VoidDelegate(ClearDisplay);

            // The timer's first Tick is only dispatched once Application.Run pumps messages, so
            // this client exists before UpdateDisplay first uses it.
            _openCell = new OpenCellClient();
        }
        #endregion
        
        #region Protected Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The label goes in the Element column and the value in the Value column.
        /// </summary>
        private void AppendItem(string label, string value)
        {
            lvPositionData.Items.Add(new ListViewItem(new string[] { label, value }));
        }

        private void ClearDisplay()
        {
            if (this.InvokeRequired == true)
            {
                // Invoke waits until the UI thread has run the delegate, which re-enters this
                // method where InvokeRequired is false and the list is cleared.
                base.Invoke(_clearDisplay);
            }
            else
            {
                lvPositionData.Items.Clear();
            }
        }

        /// <summary>
        /// Clearing first keeps rows from piling up across ticks. With location enabled there are 7
        /// location rows followed by 17 tower rows, 24 in all; with it disabled there are only the
        /// 17 tower rows.
        /// </summary>
        private void UpdateDisplay()
        {
            ClearDisplay();

            if (this._getLocationInfo == true)
            {
                // This call runs synchronously within the tick, and the list stays empty until it
                // returns.
                CellTowerLocation info = _openCell.GetCellTowerLocation();
                DisplayCellTowerLocationInfo(info);
            }

            RILCELLTOWERINFO cellInfo = RIL.GetCellTowerInfo();
            DisplayCellTowerInfo(cellInfo);
        }

        private void DisplayCellTowerLocationInfo(CellTowerLocation info)
        {
            if (this.InvokeRequired == true)
            {
                // Invoke passes parameters positionally, so the single argument is wrapped in an
                // object array.
                base.Invoke(
                    _displayCellTowerLocationInfo,
                    new object[] { info }
                );
            }
            else
            {
                AppendItem("lat", info.lat.ToString());
                AppendItem("lon", info.lon.ToString());
                AppendItem("lac", info.lac.ToString());
                AppendItem("mcc", info.mcc.ToString());
                AppendItem("mnc", info.mnc.ToString());
                AppendItem("nbSamples", info.nbSamples.ToString());
                AppendItem("range", info.range.ToString());
            }
        }

        private void DisplayCellTowerInfo(RILCELLTOWERINFO info)
        {
            if (this.InvokeRequired == true)
            {
                base.Invoke(
                    _displayCellTowerInfo,
                    new object[] { info }
                );
            }
            else
            {
                AppendItem("Base Station ID", info.dwBaseStationID.ToString());
                AppendItem("Broadcase Control Channel", info.dwBroadcastControlChannel.ToString());
                AppendItem("Cell ID", info.dwCellID.ToString());
                AppendItem("GPRS BAse Station ID", info.dwGPRSBaseStationID.ToString());
                AppendItem("GPRS Cell ID", info.dwGPRSCellID.ToString());
                AppendItem("Idle Time Slot", info.dwIdleTimeSlot.ToString());
                AppendItem("Location Area Code", info.dwLocationAreaCode.ToString());
                AppendItem("Mobile Country Code", info.dwMobileCountryCode.ToString());
                AppendItem("Mobile Network Code", info.dwMobileNetworkCode.ToString());
                AppendItem("Num BCCH", info.dwNumBCCH.ToString());
                AppendItem("Rx Level", info.dwRxLevel.ToString());
                AppendItem("Rx LEvel Full", info.dwRxLevelFull.ToString());
                AppendItem("Rx Level Sub", info.dwRxLevelSub.ToString());
                AppendItem("Rx Quality", info.dwRxQuality.ToString());
                AppendItem("Rx Quality Full", info.dwRxQualityFull.ToString());
                AppendItem("Rx Quality Sub", info.dwRxQualitySub.ToString());
                AppendItem("Timing Advanced", info.dwTimingAdvance.ToString());
            }
        }
        #endregion

        #region Event Handlers
        private void locationTimer_Tick(object sender, EventArgs e)
        {
            UpdateDisplay();
        }

        private void miGetLocation_Click(object sender, EventArgs e)
        {
            // Flips the checkmark and copies the new state into the flag in one assignment, so the
            // two stay in step. The change applies from the next tick.
            this._getLocationInfo = miGetLocation.Checked = !miGetLocation.Checked;
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            // Closing the main form ends Application.Run in Program.Main, which exits the
            // application.
            this.Close();
        }
        #endregion
    }
}
