/*
 * Drives the main logger window end to end through xUnit: each test writes logger and record lines
 * to a temporary file named by the DBW_LOGGERS environment variable, builds and shows the form,
 * then pumps its message loop until a label, button or list reaches the expected state. Private
 * members such as the save dialog, its FileOk handler and the recording thread are reached by
 * reflection. Because that environment variable is process-wide, parallel test runs are turned off
 * for the whole assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DbwLogger.Tests
{
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates each file empty; Dispose deletes both, and the output file is
        /// reused as the recording target.
        /// </summary>
        private readonly String loggers_ = Path.GetTempFileName();
        private readonly String output_ = Path.GetTempFileName();
        private FormMain form_;

        public void Dispose()
        {
            form_?.Dispose();
            File.Delete(loggers_);
            File.Delete(output_);
        }

        /// <summary>Plugs in the stand-in's loggers and opens the window as Application.Run does.</summary>
        private void open(String loggers)
        {
            // The file and variable are set before the form is built, since the first checks read
            // the device list right after open returns.
            File.WriteAllText(loggers_, loggers);
            Environment.SetEnvironmentVariable("DBW_LOGGERS", loggers_);
            form_ = new FormMain();
            form_.Show();
        }

        /// <summary>Runs the window's message loop, timer ticks included, until done holds.</summary>
        private void pump(Func<bool> done)
        {
            // Fails the test through Assert.True after ten seconds; the 10 ms sleep keeps the loop
            // from spinning while background work proceeds.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done()) {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void ticks(int count, Action check = null)
        {
            // Treats 200 ms as one tick plus a 50 ms margin, so ticks(3) pumps for 650 ms, running
            // check on every pass.
            DateTime end = DateTime.Now.AddMilliseconds(200 * count + 50);
            pump(() => {
                check?.Invoke();
                return end < DateTime.Now;
            });
        }

        private T get<T>(String name) where T : Control
        {
            return (T)form_.Controls[name];
        }

        private object field(object obj, String name)
        {
            // Reads a private instance field by name; a missing field makes GetField return null
            // and the call throw.
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>What the save dialog does when the user picks a file.</summary>
        private void chooseFile(String name)
        {
            ((SaveFileDialog)field(form_, "saveFileDialog1")).FileName = name;
            // The handler is called with a null sender and arguments, so it must work from the
            // dialog's FileName alone.
            typeof(FormMain).GetMethod("saveFileDialog1_FileOk", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form_, new object[] { null, null });
        }

        private bool recording()
        {
            object thread = field(form_, "device_thread_");
            return (bool)thread.GetType().GetMethod("threadRunning").Invoke(thread, null);
        }

        private ListView list()
        {
            return get<ListView>("listDevices");
        }

        [Fact]
        public void StartShowsTitleIconAndDeviceList()
        {
            open("logger 1:4:2 1.4\n");
            Assert.Equal("Drive-By-Wire Logger v1.4", form_.Text);
            Assert.NotNull(form_.Icon);
            Assert.Equal("BUS", list().Columns[0].Text);
            Assert.Equal("Version", list().Columns[1].Text);
            Assert.Equal("1:4:2", list().Items[0].Text);
        }

        [Fact]
        public void DeviceListFollowsTheLoggersFile()
        {
            open("logger 1:4:2 1.4\nlogger 1:5:3\n");
            Assert.Equal(2, list().Items.Count);
            Assert.Equal("1.4", list().Items["1:4:2"].SubItems[1].Text);
            Assert.Single(list().Items["1:5:3"].SubItems);
            // A row without a version is never selectable for recording.
            chooseFile(output_);
            list().Items["1:5:3"].Selected = true;
            ticks(1);
            Assert.False(get<Button>("btnRecord").Enabled);

            // Dropping 1:4:2 from the file must shrink the list while keeping the remaining row
            // selected.
            File.WriteAllText(loggers_, "logger 1:5:3\n");
            pump(() => list().Items.Count == 1);
            Assert.True(list().Items["1:5:3"].Selected);
        }

        [Fact]
        public void LocationFromStringMatchesDbwMakeLocation()
        {
            open("");
            MethodInfo fromString = typeof(FormMain).GetMethod("locationFromString", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo make = typeof(FormMain).Assembly.GetType("DbwLogger.DbwLoggerDll").GetMethod("dbwMakeLocation");
            Assert.Equal(make.Invoke(null, new object[] { (byte)1, (byte)4, (byte)2 }), fromString.Invoke(form_, new object[] { "1:4:2" }));
            // Incomplete strings, with a part missing or an empty bus, give 0.
            Assert.Equal(0u, fromString.Invoke(form_, new object[] { "1:4" }));
            Assert.Equal(0u, fromString.Invoke(form_, new object[] { ":4:2" }));
        }

        [Fact]
        public void AutoSelectAndAutoRecordTakeAPluggedInLogger()
        {
            open("logger 1:5:3\n");
            get<CheckBox>("cbAutoRecord").Checked = true;
            chooseFile(output_);
            // With only the versionless logger, a tick passes without anything being selected.
            ticks(1);
            Assert.Empty(list().SelectedItems);

            // Plugging in a logger that reports a version must both select it and start recording
            // without a click.
            File.WriteAllText(loggers_, "logger 1:5:3\nlogger 2:1:1 2.0\n");
            pump(() => recording());
            Assert.True(list().Items["2:1:1"].Selected);
            Assert.True(get<Button>("btnStop").Enabled);
        }

        [Fact]
        public void RecordIsEnabledOnlyWithFileSelectionAndChannels()
        {
            open("logger 1:4:2 1.4\n");
            Button record = get<Button>("btnRecord");
            ticks(1);
            // The single versioned logger is selected after one tick, yet Record stays off until a
            // file is chosen.
            Assert.True(list().Items[0].Selected);
            Assert.False(record.Enabled);
            Assert.False(get<CheckBox>("cbTxHS2").Enabled);
            Assert.False(get<CheckBox>("cbTxPSCM").Enabled);
            Assert.False(get<CheckBox>("cbTxHS1").Enabled);

            chooseFile(output_);
            Assert.Equal(output_, get<Label>("lblFileName").Text);
            Assert.True(record.Enabled);

            // Unticking every receive and transmit box leaves no channel to record, which turns
            // Record off again.
            foreach (String name in new[] { "HS2", "PSCM", "Priv", "HS1" }) {
                get<CheckBox>("cbRx" + name).Checked = false;
                get<CheckBox>("cbTx" + name).Checked = false;
            }
            Assert.False(record.Enabled);
        }

        [Fact]
        public void RecordWritesTheTickedChannelsAndStopUnlocks()
        {
            open("logger 1:4:2 1.4\n" +
                 "msg 0 123 01 02\nmsg 1 7df 03\nerr 0 rx\nmsg 4 100 00\nmsg 2 456 aa bb\nerr 2 rx tx\nmsg 7 7e8 04\n");
            // With Priv's receive box unticked, the expected counts drop the channel 4 message;
            // channels 0 and 1 count as HS2, 2 as PSCM and 7 as HS1, and the err lines count by
            // their rx and tx flags.
            get<CheckBox>("cbRxPriv").Checked = false;
            chooseFile(output_);
            get<Button>("btnRecord").PerformClick();
            Assert.False(get<Button>("btnBrowse").Enabled);
            pump(() => get<Label>("lblCountTotal").Text == "4" && get<Label>("lblErrTxTotal").Text == "1");
            get<Button>("btnStop").PerformClick();
            pump(() => get<Button>("btnRecord").Enabled);

            byte[] data = File.ReadAllBytes(output_);
            Assert.Equal(4 * 16, data.Length);
            Assert.Equal(new byte[] { 0, 1, 2, 7 }, new[] { data[0], data[16], data[32], data[48] });
            // The first record traces the MSG_SIZE layout: "msg 0 123 01 02" gives channel 0,
            // message marker 0, length 2, a zero byte, id 0x123 little-endian as 23 01 00 00, then
            // data 01 02.
            Assert.Equal(new byte[] { 0, 0, 2, 0, 0x23, 1, 0, 0, 1, 2 }, new ArraySegment<byte>(data, 0, 10));
            Assert.Equal("2", get<Label>("lblCountHS2").Text);
            Assert.Equal("1", get<Label>("lblCountPSCM").Text);
            Assert.Equal("0", get<Label>("lblCountPriv").Text);
            Assert.Equal("1", get<Label>("lblCountHS1").Text);
            Assert.Equal("1", get<Label>("lblErrRxHS2").Text);
            Assert.Equal("1", get<Label>("lblErrRxPSCM").Text);
            Assert.Equal("1", get<Label>("lblErrTxPSCM").Text);
            Assert.Equal("2", get<Label>("lblErrRxTotal").Text);
            Assert.True(get<Button>("btnBrowse").Enabled);
            Assert.False(get<Button>("btnStop").Enabled);
        }

        [Fact]
        public void AFileThatCannotBeCreatedEndsTheRecording()
        {
            open("logger 1:4:2 1.4\n");
            // A path below an existing file cannot be created, so the recording must end by itself
            // and report it.
            chooseFile(Path.Combine(output_, "x.dbw"));
            get<Button>("btnRecord").PerformClick();
            pump(() => get<Button>("btnRecord").Enabled);
            Assert.StartsWith("Cannot create", get<TextBox>("txtStatus").Text);
        }

        [Fact]
        public void ASecondRecordingShowsNoWrappedRate()
        {
            String messages = "";
            for (int i = 0; i < 40; ++i) {
                messages += "msg 0 100 00\n";
            }
            open("logger 1:4:2 1.4\n" + messages);
            chooseFile(output_);
            for (int run = 0; run < 2; ++run) {
                get<Button>("btnRecord").PerformClick();
                // On every pass during three ticks the total rate must parse as unsigned and stay
                // at most 1000, including in the second run whose counts restart.
                ticks(3, () => Assert.True(Convert.ToUInt32(get<Label>("lblRateTotal").Text) <= 1000));
                pump(() => get<Label>("lblCountTotal").Text == "40");
                get<Button>("btnStop").PerformClick();
                pump(() => get<Button>("btnRecord").Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowEndsTheRecording()
        {
            open("logger 1:4:2 1.4\n");
            chooseFile(output_);
            get<Button>("btnRecord").PerformClick();
            Assert.True(recording());
            // Closing the form must stop the recording thread, which the loop then waits for.
            form_.Close();
            pump(() => !recording());
        }
    }
}
