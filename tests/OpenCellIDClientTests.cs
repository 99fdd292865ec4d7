/*
 * Drives Form1's location timer by hand against a local HTTP listener that answers for OpenCellID,
 * and against a cell file named by RIL_CELL that supplies the radio's values. It then reads the
 * rows Form1 puts in its list view. xUnit builds a new instance for each test, so each test gets
 * its own listener, port, cell file, stored key and form, and Dispose tears them down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Syrorel.Net.LocationSettings;
using Syrorel.Net.OpenCellID.Client;
using Xunit;

namespace Syrorel.Net.Tests
{
    /// <summary>
    /// Runs Form1 against the radio's stand-in (libril.so, fed from a cell file) and this test's own
    /// OpenCellID service on 127.0.0.1.
    /// </summary>
    public class OpenCellIDClientTests : IDisposable
    {
        private const string Found = "<rsp stat=\"ok\"><cell lat=\"52.5\" lon=\"13.25\" mcc=\"262\" mnc=\"1\" lac=\"1234\" " +
            "cellId=\"5678\" nbSamples=\"42\" range=\"1200\"/></rsp>";
        private readonly HttpListener _service = new HttpListener();
        private readonly List<string> _requests = new List<string>();
        private readonly string _cellFile = Path.GetTempFileName();
        private string _answer = Found;
        private Form1 _form;

        public OpenCellIDClientTests()
        {
            // Binding to port 0 lets the system pick a free port; the probe is then stopped so
            // that HttpListener can take the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _service.Prefixes.Add(url + "/");
            _service.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            // OpenCellClient appends "/cell/get" itself, so the URL has no trailing slash.
            Environment.SetEnvironmentVariable("OPENCELLID_URL", url);
            Environment.SetEnvironmentVariable("RIL_CELL", _cellFile);
            // The 17 numbers line up with the RILCELLTOWERINFO fields after cbSize and dwParams:
            // 262 country, 1 network, 1234 area and 5678 cell, then 7 to 19 in struct order.
            // RadioRows expects them that way, for example Timing Advanced 16 and GPRS Cell ID 17.
            File.WriteAllText(_cellFile, "262 1 1234 5678 7 8 9 10 11 12 13 14 15 16 17 18 19");

            var settings = new RegistrySettings();
            settings.OpenCellID = "test-key";
            settings.SaveApplicationKeyValues();
            _form = new Form1();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // The request path is recorded, and the body is whatever _answer holds at that
                    // moment, so a test can switch answers between ticks.
                    HttpListenerContext context = _service.GetContext();
                    _requests.Add(context.Request.Url.PathAndQuery);
                    byte[] body = Encoding.UTF8.GetBytes(_answer);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (Exception) when (!_service.IsListening)
            {
            }
        }

        public void Dispose()
        {
            _form.Dispose();
            _service.Stop();
            File.Delete(_cellFile);
        }

        /// <summary>
        /// Calls the timer handler directly, without waiting for the timer, and returns each row as
        /// its text and first subitem.
        /// </summary>
        private string[] Tick()
        {
            typeof(Form1).GetMethod("locationTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_form, new object[] { null, EventArgs.Empty });
            return LocationSettingsTests.Field<ListView>(_form, "lvPositionData").Items.Cast<ListViewItem>()
                .Select(item => item.Text + "=" + item.SubItems[1].Text).ToArray();
        }

        private static readonly string[] RadioNames = { "Base Station ID", "Broadcase Control Channel", "Cell ID",
            "GPRS BAse Station ID", "GPRS Cell ID", "Idle Time Slot", "Location Area Code", "Mobile Country Code",
            "Mobile Network Code", "Num BCCH", "Rx Level", "Rx LEvel Full", "Rx Level Sub", "Rx Quality", "Rx Quality Full",
            "Rx Quality Sub", "Timing Advanced" };

        private static string[] Rows(string[] names, params object[] values)
        {
            return names.Select((name, i) => name + "=" + values[i]).ToArray();
        }

        private static readonly string[] LocationNames = { "lat", "lon", "lac", "mcc", "mnc", "nbSamples", "range" };
        private static readonly string[] FoundRows = Rows(LocationNames, 52.5, 13.25, 1234, 262, 1, 42, 1200);
        /// <summary>
        /// The values follow RadioNames order, not file order: Base Station ID is 7, while Cell ID
        /// is 5678.
        /// </summary>
        private static readonly string[] RadioRows = Rows(RadioNames, 7, 8, 5678, 18, 17, 15, 1234, 262, 1, 19, 9, 10, 11, 12, 13, 14, 16);

        [Fact]
        public void EachTickShowsTheLocationOfTheRadiosCellThenTheRadioRows()
        {
            var expected = FoundRows.Concat(RadioRows);
            // The second tick yields the same 24 rows, not 48, and the same request, so the view
            // is refilled rather than appended to.
            Assert.Equal(expected, Tick());
            Assert.Equal(expected, Tick());
            Assert.Equal("/cell/get?key=test-key&mcc=262&mnc=1&lac=1234&cellid=5678", _requests.Distinct().Single());
        }

        [Fact]
        public void FailAnswersAndRadioErrorsLeaveZeros()
        {
            _answer = "<rsp stat=\"fail\"><err info=\"cell not found\" code=\"1\"/></rsp>";
            // A fail answer has no cell under an rsp with stat='ok', so all seven location values
            // stay 0 while the radio rows are unchanged.
            Assert.Equal(Rows(LocationNames, Enumerable.Repeat((object)0, 7).ToArray()).Concat(RadioRows), Tick());

            // With the cell file gone, the test expects every radio field to be zero, and the
            // lookup then goes out with zeros for all four codes.
            File.Delete(_cellFile);
            _answer = Found;
            Assert.Equal(FoundRows.Concat(Rows(RadioNames, Enumerable.Repeat((object)0, 17).ToArray())), Tick());
            Assert.Equal("/cell/get?key=test-key&mcc=0&mnc=0&lac=0&cellid=0", _requests.Last());
        }

        [Fact]
        public void GetLocationOffSkipsTheLookupUntilCheckedAgain()
        {
            var getLocation = LocationSettingsTests.Field<MenuItem>(_form, "miGetLocation");
            getLocation.PerformClick();
            Assert.False(getLocation.Checked);
            Assert.Equal(RadioRows, Tick());
            Assert.Empty(_requests);

            getLocation.PerformClick();
            Assert.True(getLocation.Checked);
            // 24 is the 7 location rows plus the 17 radio rows.
            Assert.Equal(24, Tick().Length);
            Assert.Single(_requests);
        }

        [Fact]
        public void ATickFromAnotherThreadIsMarshalledOntoTheWindowsThread()
        {
            string[] rows = null;
            Exception error = null;
            // The tick runs on a worker thread once the window is shown, so the list view update
            // has to reach the form's thread. Close is posted back with BeginInvoke, which ends
            // Application.Run.
            _form.Shown += (s, e) => new Thread(() =>
            {
                try { rows = Tick(); } catch (Exception ex) { error = ex; }
                _form.BeginInvoke(new MethodInvoker(_form.Close));
            }).Start();
            Application.Run(_form);
            Assert.Null(error);
            Assert.Equal(FoundRows.Concat(RadioRows), rows);
        }

        [Fact]
        public void ExitClosesTheWindowAndEndsTheMessageLoop()
        {
            // Exit is clicked from Shown, so Application.Run returns only if that click closes the
            // form, and the form must be disposed afterwards.
            _form.Shown += (s, e) => LocationSettingsTests.Field<MenuItem>(_form, "miExit").PerformClick();
            Application.Run(_form);
            Assert.True(_form.IsDisposed);
        }
    }
}
