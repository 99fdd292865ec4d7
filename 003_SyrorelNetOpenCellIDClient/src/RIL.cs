using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Syrorel.Net.OpenCellID.Client
{
    /// <summary>
    /// The serving cell as ril.dll returns it: cbSize, dwParams, then the fields in ril.h's order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RILCELLTOWERINFO
    {
        public uint cbSize;
        public uint dwParams;
        public uint dwMobileCountryCode;
        public uint dwMobileNetworkCode;
        public uint dwLocationAreaCode;
        public uint dwCellID;
        public uint dwBaseStationID;
        public uint dwBroadcastControlChannel;
        public uint dwRxLevel;
        public uint dwRxLevelFull;
        public uint dwRxLevelSub;
        public uint dwRxQuality;
        public uint dwRxQualityFull;
        public uint dwRxQualitySub;
        public uint dwIdleTimeSlot;
        public uint dwTimingAdvance;
        public uint dwGPRSCellID;
        public uint dwGPRSBaseStationID;
        public uint dwNumBCCH;
    }

    /// <summary>
    /// Wrapper of the phone's Radio Interface Layer (ril.dll)
    /// </summary>
    public class RIL
    {
        private delegate void RILRESULTCALLBACK(uint dwCode, int hrCmdID, IntPtr lpData, uint cbData, uint dwParam);
        private delegate void RILNOTIFYCALLBACK(uint dwCode, IntPtr lpData, uint cbData, uint dwParam);

        private const uint RIL_RESULT_OK = 0x00000001;

        [DllImport("ril.dll")]
        private static extern int RIL_Initialize(uint dwIndex, RILRESULTCALLBACK pfnResult, RILNOTIFYCALLBACK pfnNotify,
            uint dwNotificationClasses, uint dwParam, out IntPtr lphRil);

        [DllImport("ril.dll")]
        private static extern int RIL_GetCellTowerInfo(IntPtr hRil);

        [DllImport("ril.dll")]
        private static extern int RIL_Deinitialize(IntPtr hRil);

        // Held in a static field so that the delegate handed to the radio is never collected.
        private static readonly RILRESULTCALLBACK _resultCallback = new RILRESULTCALLBACK(CellTowerInfoCallback);
        private static readonly AutoResetEvent _resultReceived = new AutoResetEvent(false);
        private static RILCELLTOWERINFO _cellTowerInfo;

        /// <summary>
        /// Asks the radio for the serving cell and waits for its answer; an error answer leaves
        /// every field zero.
        /// </summary>
        public static RILCELLTOWERINFO GetCellTowerInfo()
        {
            IntPtr hRil;
            _cellTowerInfo = new RILCELLTOWERINFO();

            if (RIL_Initialize(1, _resultCallback, null, 0, 0, out hRil) < 0)
                return _cellTowerInfo;

            if (RIL_GetCellTowerInfo(hRil) >= 0)
                _resultReceived.WaitOne();

            RIL_Deinitialize(hRil);
            return _cellTowerInfo;
        }

        private static void CellTowerInfoCallback(uint dwCode, int hrCmdID, IntPtr lpData, uint cbData, uint dwParam)
        {
            if (dwCode == RIL_RESULT_OK)
                _cellTowerInfo = (RILCELLTOWERINFO)Marshal.PtrToStructure(lpData, typeof(RILCELLTOWERINFO));

            _resultReceived.Set();
        }
    }
}
