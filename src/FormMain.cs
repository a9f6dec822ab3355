/*
 * Main window: lists the connected loggers and lets the user pick one, an output file and a set of
 * channels, then starts or stops a recording in DeviceThreads. A 200 ms timer drives the rest.
 * Each tick rescans the devices, copies the thread's status, and recomputes which controls are
 * enabled. It also refreshes the per-row counts, rates and error labels while a recording runs and
 * once more after it ends. Each label row pairs rx channel 2N with tx channel 2N+1. setButtons
 * enables Record only when a file, a device with a readable version and at least one channel are
 * chosen.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DbwLogger
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Gates the tx boxes of the HS2, PSCM and HS1 rows; the Priv tx box is enabled regardless.
        /// </summary>
        bool unlocked = false;

        /// <summary>
        /// One instance for the life of the form; the designer's Dispose asks it to stop and then
        /// disposes it.
        /// </summary>
        private readonly DeviceThreads device_thread_;

        public FormMain()
        {
            this.device_thread_ = new DeviceThreads();
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // These three tx boxes stay disabled while unlocked is false, but the designer leaves
            // them checked, so their bits are still part of the mask.
            cbTxHS2.Enabled = false;
            cbTxPSCM.Enabled = false;
            cbTxHS1.Enabled = false;
            setButtonsNoSelection();
            // first is true so nothing is recorded automatically before the window is shown; the
            // timer then repeats the scan every tick.
            refreshList(cbAutoSelect.Checked, true);
            timerUsb.Enabled = true;
        }

        private void timerUsb_Tick(object sender, EventArgs e)
        {
            refreshList(cbAutoSelect.Checked, false);
            txtStatus.Text = device_thread_.getStatus();
            bool running = device_thread_.threadRunning();
            // Read once per tick: getJustFinished clears the flag, so the tick that sees it makes
            // the last counter update after the thread has ended.
            bool justFinished = device_thread_.getJustFinished();
            if (running || justFinished) {
                // Row num covers channels 2*num (rx) and 2*num+1 (tx): HS2 labels show channels 0
                // and 1, PSCM 2 and 3, Priv 4 and 5, HS1 6 and 7, matching mask bits 0x01 to 0x80.
                for (UInt32 num = 0; num < 4; ++num) {
                    Label lblCount;
                    Label lblRate;
                    Label lblErrRx;
                    Label lblErrTx;
                    switch (num) {
                        case 0:
                            lblCount = lblCountHS2;
                            lblRate = lblRateHS2;
                            lblErrRx = lblErrRxHS2;
                            lblErrTx = lblErrTxHS2;
                            break;
                        case 1:
                            lblCount = lblCountPSCM;
                            lblRate = lblRatePSCM;
                            lblErrRx = lblErrRxPSCM;
                            lblErrTx = lblErrTxPSCM;
                            break;
                        case 2:
                            lblCount = lblCountPriv;
                            lblRate = lblRatePriv;
                            lblErrRx = lblErrRxPriv;
                            lblErrTx = lblErrTxPriv;
                            break;
                        case 3:
                            lblCount = lblCountHS1;
                            lblRate = lblRateHS1;
                            lblErrRx = lblErrRxHS1;
                            lblErrTx = lblErrTxHS1;
                            break;
                        default:
                            // Not reachable while the loop stops at 4. Without it the labels
                            // would not be definitely assigned.
                            continue;
                    }
                    UInt32 chan = num * 2;
                    // The row count adds rx and tx messages; errors come from the even slot for rx
                    // and the odd slot for tx, where incError stores them.
                    UInt32 count = device_thread_.getCount(chan + 1) + device_thread_.getCount(chan);
                    UInt32 err_rx = device_thread_.getError(chan);
                    UInt32 err_tx = device_thread_.getError(chan + 1);
                    // Rates change only while running, so after a recording ends the last rate
                    // stays shown. With the 200 ms timer, the per-tick difference times 5 is
                    // messages per second: 150 now and 120 on the label gives (150 - 120) * 5 =
                    // 150.
                    if (running) {
                        // The previous value is parsed back from the label text, so the labels
                        // hold state between ticks. btnRecord_Click sets them back to 0 when a new
                        // startRecord resets the counters.
                        UInt32 rate = (count - Convert.ToUInt32(lblCount.Text)) * 5;
                        String newRate = "" + rate;
                        if (lblRate.Text != newRate) {
                            lblRate.Text = newRate;
                        }
                    }
                    String newCount = "" + count;
                    if (lblCount.Text != newCount) {
                        lblCount.Text = newCount;
                    }
                    String newErrRx = "" + err_rx;
                    if (lblErrRx.Text != newErrRx) {
                        lblErrRx.Text = newErrRx;
                    }
                    String newErrTx = "" + err_tx;
                    if (lblErrTx.Text != newErrTx) {
                        lblErrTx.Text = newErrTx;
                    }
                }
                {
                    // The totals count only channels 0 to 7 in the same way, so each equals the
                    // sum of the four rows above.
                    UInt32 count = device_thread_.getCountTotal();
                    UInt32 err_rx = device_thread_.getErrorTotalRx();
                    UInt32 err_tx = device_thread_.getErrorTotalTx();
                    if (running) {
                        UInt32 rate = (count - Convert.ToUInt32(lblCountTotal.Text)) * 5;
                        String newRate = "" + rate;
                        if (lblRateTotal.Text != newRate) {
                            lblRateTotal.Text = newRate;
                        }
                    }
                    String newCount = "" + count;
                    if (lblCountTotal.Text != newCount) {
                        lblCountTotal.Text = newCount;
                    }
                    String newErrRx = "" + err_rx;
                    if (lblErrRxTotal.Text != newErrRx) {
                        lblErrRxTotal.Text = newErrRx;
                    }
                    String newErrTx = "" + err_tx;
                    if (lblErrTxTotal.Text != newErrTx) {
                        lblErrTxTotal.Text = newErrTx;
                    }
                }
            }
            // Runs every tick, so the controls leave the recording state on their own once
            // threadRunning turns false.
            setButtons();
        }

        /// <summary>
        /// Same layout as the mask in btnRecord_Click: bit 2N for a row's rx box and 2N+1 for its
        /// tx box; setButtons uses it only to require at least one ticked box.
        /// </summary>
        private byte getChannelBits()
        {
            return (byte)(
                (cbRxHS1.Checked         ? 0x40 : 0) |
                (cbTxHS1.Checked         ? 0x80 : 0) |
                (cbRxPriv.Checked        ? 0x10 : 0) |
                (cbTxPriv.Checked        ? 0x20 : 0) |
                (cbRxPSCM.Checked        ? 0x04 : 0) |
                (cbTxPSCM.Checked        ? 0x08 : 0) |
                (cbRxHS2.Checked         ? 0x01 : 0) |
                (cbTxHS2.Checked         ? 0x02 : 0));
        }

        /// <summary>
        /// Used whenever a prerequisite for recording is missing; it differs from setButtonsReady
        /// only in leaving Record disabled.
        /// </summary>
        private void setButtonsNoSelection()
        {
            btnBrowse.Enabled = true;
            btnRecord.Enabled = false;
            btnStop.Enabled = false;
            cbRxHS2.Enabled = true;
            cbTxHS2.Enabled = unlocked;
            cbRxPSCM.Enabled = true;
            cbTxPSCM.Enabled = unlocked;
            cbRxPriv.Enabled = true;
            cbTxPriv.Enabled = true;
            cbRxHS1.Enabled = true;
            cbTxHS1.Enabled = unlocked;
            listDevices.Enabled = true;
        }

        private void setButtonsReady()
        {
            btnBrowse.Enabled = true;
            btnRecord.Enabled = true;
            btnStop.Enabled = false;
            cbRxHS2.Enabled = true;
            cbTxHS2.Enabled = unlocked;
            cbRxPSCM.Enabled = true;
            cbTxPSCM.Enabled = unlocked;
            cbRxPriv.Enabled = true;
            cbTxPriv.Enabled = true;
            cbRxHS1.Enabled = true;
            cbTxHS1.Enabled = unlocked;
            listDevices.Enabled = true;
        }

        /// <summary>
        /// Locks the file, device and channel choices, which startRecord has already copied, so the
        /// controls match the running recording.
        /// </summary>
        private void setButtonsRecording()
        {
            btnBrowse.Enabled = false;
            btnRecord.Enabled = false;
            btnStop.Enabled = true;
            cbRxHS2.Enabled = false;
            cbTxHS2.Enabled = false;
            cbRxPSCM.Enabled = false;
            cbTxPSCM.Enabled = false;
            cbRxPriv.Enabled = false;
            cbTxPriv.Enabled = false;
            cbRxHS1.Enabled = false;
            cbTxHS1.Enabled = false;
            listDevices.Enabled = false;
        }

        private void setButtons()
        {
            // Checks in order a running thread, a chosen file, a selected row, a row with a
            // version subitem and a non-empty mask; the first that fails leaves Record disabled.
            if (device_thread_.threadRunning()) {
                setButtonsRecording();
            } else {
                if (saveFileDialog1.FileName.Length == 0) {
                    setButtonsNoSelection();
                } else {
                    if (listDevices.SelectedIndices.Count == 0) {
                        setButtonsNoSelection();
                    } else {
                        int sel = listDevices.SelectedIndices[0];
                        // A row with only its location subitem had no readable version and is
                        // treated as not selectable.
                        if (listDevices.Items[sel].SubItems.Count <= 1) {
                            setButtonsNoSelection();
                        } else {
                            if (getChannelBits() == 0) {
                                setButtonsNoSelection();
                            } else {
                                setButtonsReady();
                            }
                        }
                    }
                }
            }
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            setButtons();
        }

        private UInt32 locationFromString(String str)
        {
            int colonA = str.IndexOf(":");
            int colonB = str.IndexOf(":", colonA + 1);
            // Needs text before the first colon, a second colon after it, and text after the
            // second. Example: "1:12:3" gives colonA = 1, colonB = 4, and 4 < 5, so bytes 1, 12
            // and 3 go to dbwMakeLocation, while ":1:2" fails the check and yields 0.
            // Convert.ToByte throws for a part that is not a number from 0 to 255.
            if (0 < colonA && colonA < colonB && colonB < str.Length - 1) {
                return DbwLoggerDll.dbwMakeLocation(Convert.ToByte(str.Substring(0, colonA)),
                    Convert.ToByte(str.Substring(colonA + 1, colonB - colonA - 1)),
                    Convert.ToByte(str.Substring(colonB + 1)));
            }
            return 0;
        }

        /// <summary>
        /// Adds a row for each logger plugged in and removes the rows of loggers that are gone.
        /// Rows already listed stay, so a selection survives. With autoSelect and no row selected,
        /// the first selectable row is selected, and with Auto Record also ticked it is recorded
        /// when setButtons enables Record. first is true only on the call from FormMain_Load,
        /// before the window is shown, and then nothing is recorded.
        /// </summary>
        private void refreshList(bool autoSelect, bool first)
        {
            // Room for 128 devices of three bytes each; row names join the three bytes with
            // colons, the form locationFromString parses back.
            byte[] locations = new byte[3 * 128];
            int found = DbwLoggerDll.dbwListDevices(locations, 128);
            String[] names = new String[found];
            for (int i = 0; i < found; ++i) {
                names[i] = locations[3 * i] + ":" + locations[3 * i + 1] + ":" + locations[3 * i + 2];
            }
            ListView.ListViewItemCollection items = listDevices.Items;
            // Walks backwards so removing a row does not shift the rows still to be checked.
            for (int i = items.Count - 1; i >= 0; --i) {
                if (!names.Contains(items[i].Name)) {
                    items.RemoveAt(i);
                }
            }
            foreach (String name in names) {
                if (!items.ContainsKey(name)) {
                    // The name is both key and text, the key that ContainsKey and the removal loop
                    // match; a new row has its version read at once.
                    refreshListItem(items, items.Add(name, name, -1).Index, true);
                }
            }
            if (autoSelect && listDevices.SelectedIndices.Count == 0) {
                foreach (ListViewItem item in items) {
                    // A row with a single subitem is not selectable, as in setButtons.
                    if (1 < item.SubItems.Count) {
                        // listDevices_SelectedIndexChanged runs setButtons for the new selection.
                        item.Selected = true;
                        // Record must already be enabled, which needs a file, a row with a version
                        // and a channel, so Auto Record waits until all of these are set.
                        if (!first && cbAutoRecord.Checked && btnRecord.Enabled) {
                            btnRecord_Click(btnRecord, EventArgs.Empty);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the version of the logger on row index into its second subitem. A row whose
        /// version cannot be read keeps a single subitem. added is true for a row just added,
        /// which has no version yet.
        /// </summary>
        private void refreshListItem(ListView.ListViewItemCollection items, int index, bool added)
        {
            ListViewItem item = items[index];
            if (!added) {
                // Drops the version from a previous read, keeping subitem 0, which holds the
                // location text.
                while (1 < item.SubItems.Count) {
                    item.SubItems.RemoveAt(1);
                }
            }
            StringBuilder version = new StringBuilder(64);
            // A zero result adds nothing, so the row keeps one subitem and setButtons keeps Record
            // disabled for it.
            if (DbwLoggerDll.dbwGetVersion(locationFromString(item.Text), version, version.Capacity) != 0) {
                item.SubItems.Add(version.ToString());
            }
        }

        private void listDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 < listDevices.SelectedIndices.Count) {
                for (int i = 0; i < listDevices.SelectedIndices.Count; ++i) {
                    // Re-reading on selection lets a row whose version failed earlier become
                    // selectable.
                    refreshListItem(listDevices.Items, listDevices.SelectedIndices[i], false);
                }
            }
            setButtons();
        }

        private void cbAutoSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Both auto checkboxes use this handler; unticking Auto Select greys Auto Record but
            // keeps its tick, which refreshList ignores without autoSelect.
            cbAutoRecord.Enabled = cbAutoSelect.Checked;
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            if (listDevices.SelectedIndices.Count == 0) {
                device_thread_.setStatus("No device selected");
                return;
            }
            if (0 < listDevices.SelectedIndices.Count) {
                // listDevices has MultiSelect off, so this runs at most once.
                for (int i = 0; i < listDevices.SelectedIndices.Count; ++i) {
                    byte bits = (byte)(
                        (cbRxHS2.Checked          ? 0x01 : 0) |
                        (cbTxHS2.Checked          ? 0x02 : 0) |
                        (cbRxPSCM.Checked         ? 0x04 : 0) |
                        (cbTxPSCM.Checked         ? 0x08 : 0) |
                        (cbRxPriv.Checked         ? 0x10 : 0) |
                        (cbTxPriv.Checked         ? 0x20 : 0) |
                        (cbRxHS1.Checked          ? 0x40 : 0) |
                        (cbTxHS1.Checked          ? 0x80 : 0));
                    if (bits == 0) {
                        device_thread_.setStatus("No channels selected");
                    } else {
                        // Buttons switch before startRecord; if it returns false because a
                        // recording already runs, the next tick's setButtons still shows the
                        // recording state.
                        setButtonsRecording();
                        if (device_thread_.startRecord(
                            locationFromString(listDevices.Items[listDevices.SelectedIndices[i]].SubItems[0].Text),
                            saveFileDialog1.FileName, bits)) {
                            // The counters restart at 0, so the count labels do too, and the first
                            // rate is then the new count times 5; rate labels are not reset.
                            lblCountHS2.Text = "0";
                            lblCountPSCM.Text = "0";
                            lblCountPriv.Text = "0";
                            lblCountHS1.Text = "0";
                            lblCountTotal.Text = "0";
                        }
                    }
                }
            }
        }


        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only requests the stop; the timer sees the thread end through threadRunning and
            // getJustFinished.
            device_thread_.threadRequestStop();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // setButtons reads saveFileDialog1.FileName, so a confirmed name can enable Record at
            // once.
            lblFileName.Text = saveFileDialog1.FileName;
            setButtons();
        }
    }
}
