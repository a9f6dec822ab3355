/*
 * Runs one recording at a time on a background thread and keeps the per-channel message and error
 * counters that the form reads. startRecord resets every counter and the status, and stores the
 * device location, output file and channel mask. It then starts threadRecord. The form polls the
 * getters from its timer on the UI thread while the recording thread writes the same fields
 * without locks. threadRequestStop only sets a flag that the loop checks, and the thread sets
 * just_finished_ when it ends, which getJustFinished reports once.
 */
using System;
using System.IO;
using System.Threading;

namespace DbwLogger
{
    partial class FormMain
    {
        partial class DeviceThreads : IDisposable
        {
            private Thread thread_;
            /// <summary>
            /// Set by threadRequestStop and checked by the recording loop before each read; only
            /// startRecord clears it.
            /// </summary>
            private bool stop_;
            /// <summary>
            /// Set by the recording thread when it returns, after success or failure;
            /// getJustFinished clears it as it reads it.
            /// </summary>
            private bool just_finished_;
            /// <summary>
            /// Messages written to the file during the current recording, summed over channels 0 to
            /// 7; count_0_ to count_7_ split it by the channel number in byte 0 of each message.
            /// </summary>
            private UInt32 count_total_;
            private UInt32 count_0_;
            private UInt32 count_1_;
            private UInt32 count_2_;
            private UInt32 count_3_;
            private UInt32 count_4_;
            private UInt32 count_5_;
            private UInt32 count_6_;
            private UInt32 count_7_;
            /// <summary>
            /// Error reports counted by incError: the rx and tx totals, plus slots where error_N_
            /// for an even N holds rx errors of channel N and the next slot holds its tx errors.
            /// </summary>
            private UInt32 error_total_rx_;
            private UInt32 error_total_tx_;
            private UInt32 error_0_;
            private UInt32 error_1_;
            private UInt32 error_2_;
            private UInt32 error_3_;
            private UInt32 error_4_;
            private UInt32 error_5_;
            private UInt32 error_6_;
            private UInt32 error_7_;
            /// <summary>
            /// Text for the form's status box, written by the recording thread and, only while
            /// idle, by setStatus.
            /// </summary>
            private String status_;
            private UInt32 location_;
            private String filename_;
            /// <summary>
            /// Channel mask: bit N set means messages from channel N are written and counted.
            /// </summary>
            private byte bits_;

            public DeviceThreads()
            {
                just_finished_ = false;
                status_ = "";
                location_ = 0;
                count_total_ = 0;
                count_0_ = 0;
                count_1_ = 0;
                count_2_ = 0;
                count_3_ = 0;
                count_4_ = 0;
                count_5_ = 0;
                count_6_ = 0;
                count_7_ = 0;
                error_total_rx_ = 0;
                error_total_tx_ = 0;
                error_0_ = 0;
                error_1_ = 0;
                error_2_ = 0;
                error_3_ = 0;
                error_4_ = 0;
                error_5_ = 0;
                error_6_ = 0;
                error_7_ = 0;
            }

            private void InitializeComponent()
            {
            }

            /// <summary>
            /// Read-and-clear, so each finished recording is reported to one caller only.
            /// </summary>
            public bool getJustFinished()
            {
                bool res = just_finished_;
                just_finished_ = false;
                return res;
            }

            public void setStatus(String status)
            {
                // While a recording runs the thread owns status_, so a message from the form is
                // dropped rather than overwriting it.
                if (!threadRunning()) {
                    status_ = status;
                }
            }

            public String getStatus()
            {
                return status_;
            }

            public UInt32 getLocation()
            {
                return location_;
            }

            public UInt32 getCountTotal()
            {
                return count_total_;
            }

            public UInt32 getErrorTotalRx()
            {
                return error_total_rx_;
            }

            public UInt32 getErrorTotalTx()
            {
                return error_total_tx_;
            }

            /// <summary>
            /// A channel above 7 has no counter and reads as 0.
            /// </summary>
            public UInt32 getCount(UInt32 chan)
            {
                switch (chan) {
                    case 0: return count_0_;
                    case 1: return count_1_;
                    case 2: return count_2_;
                    case 3: return count_3_;
                    case 4: return count_4_;
                    case 5: return count_5_;
                    case 6: return count_6_;
                    case 7: return count_7_;
                    default: return 0;
                }
            }

            public UInt32 getError(UInt32 chan)
            {
                switch (chan) {
                    case 0: return error_0_;
                    case 1: return error_1_;
                    case 2: return error_2_;
                    case 3: return error_3_;
                    case 4: return error_4_;
                    case 5: return error_5_;
                    case 6: return error_6_;
                    case 7: return error_7_;
                    default: return 0;
                }
            }

            /// <summary>
            /// threadRecord reads bits_ for every message, so a change during a recording affects
            /// the messages that follow.
            /// </summary>
            public void setBits(byte bits)
            {
                bits_ = bits;
            }

            public bool threadRunning()
            {
                // False before the first startRecord, while thread_ is still null, and again once
                // threadRecord has returned.
                return thread_ == null ? false : thread_.IsAlive;
            }

            public void threadRequestStop()
            {
                // Does not wait: the loop finishes its current read, closes the file and device,
                // and then sets just_finished_.
                stop_ = true;
            }

            public bool startRecord(UInt32 location, String filename, byte bits)
            {
                // A second call while a recording runs changes nothing and returns false.
                if (!threadRunning()) {
                    stop_ = false;
                    just_finished_ = false;
                    count_total_ = 0;
                    count_0_ = 0;
                    count_1_ = 0;
                    count_2_ = 0;
                    count_3_ = 0;
                    count_4_ = 0;
                    count_5_ = 0;
                    count_6_ = 0;
                    count_7_ = 0;
                    error_total_rx_ = 0;
                    error_total_tx_ = 0;
                    error_0_ = 0;
                    error_1_ = 0;
                    error_2_ = 0;
                    error_3_ = 0;
                    error_4_ = 0;
                    error_5_ = 0;
                    error_6_ = 0;
                    error_7_ = 0;
                    status_ = "";
                    location_ = location;
                    filename_ = filename;
                    bits_ = bits;
                    // Every field is set before Start, so the new thread sees the reset counters
                    // and the new location, file and mask.
                    thread_ = new Thread(threadRecord);
                    thread_.Start();
                    return true;
                }
                return false;
            }

            /// <summary>
            /// The recording thread. It writes each message received on a channel whose bit is set
            /// in bits_ to the file, as the logger delivered it, counts the messages and the bus
            /// error reports, and ends by itself once stop_ is set.
            /// </summary>
            private void threadRecord()
            {
                // A negative handle means the device could not be opened; the thread then ends
                // with just_finished_ set and no file created.
                int handle = DbwLoggerDll.dbwOpen(location_);
                if (handle < 0) {
                    status_ = "Cannot open the device";
                    just_finished_ = true;
                    return;
                }
                FileStream file;
                try {
                    // FileMode.Create replaces an existing file of that name. If creation fails,
                    // the device handle is closed before returning so it is not left open.
                    file = new FileStream(filename_, FileMode.Create, FileAccess.Write);
                } catch (Exception e) {
                    DbwLoggerDll.dbwClose(handle);
                    status_ = "Cannot create " + filename_ + ": " + e.Message;
                    just_finished_ = true;
                    return;
                }
                status_ = "Recording to " + filename_;
                byte[] msg = new byte[DbwLoggerDll.MSG_SIZE];
                // Each pass reads at most one message into msg; a result of 0 or less means
                // nothing was read, and the loop only checks stop_ again.
                while (!stop_) {
                    if (0 < DbwLoggerDll.dbwRead(handle, msg, 100)) {
                        // Byte 0 is the channel and byte 1 the error flags, bit 0 for rx and bit 1
                        // for tx; an error report is counted and never written. Example: msg[0]=2,
                        // msg[1]=3 raises error_2_, error_3_ and both totals. With msg[1]=0 on
                        // channel 4, the message is written only if bits_ has 0x10 set.
                        UInt32 chan = msg[0];
                        if (msg[1] != 0) {
                            incError(chan, (msg[1] & 1) != 0, (msg[1] & 2) != 0);
                        } else if ((bits_ & (1 << (int)chan)) != 0) {
                            // The whole MSG_SIZE buffer is written each time, so the file is a
                            // sequence of fixed-size records.
                            file.Write(msg, 0, msg.Length);
                            incCount(chan);
                        }
                    }
                }
                // The file is closed before the final status and just_finished_ are set, so the
                // form's last update comes after the file is complete.
                file.Close();
                DbwLoggerDll.dbwClose(handle);
                status_ = "Recorded " + count_total_ + " messages to " + filename_;
                just_finished_ = true;
            }

            /// <summary>
            /// A channel outside 0 to 7 leaves every counter unchanged, count_total_ included.
            /// </summary>
            private void incCount(UInt32 chan)
            {
                switch (chan) {
                    case 0: ++count_total_; ++count_0_; break;
                    case 1: ++count_total_; ++count_1_; break;
                    case 2: ++count_total_; ++count_2_; break;
                    case 3: ++count_total_; ++count_3_; break;
                    case 4: ++count_total_; ++count_4_; break;
                    case 5: ++count_total_; ++count_5_; break;
                    case 6: ++count_total_; ++count_6_; break;
                    case 7: ++count_total_; ++count_7_; break;
                    default: return;
                }
            }

            /// <summary>
            /// Only even channels carry error reports. The tx flag of channel N goes to the slot of
            /// channel N+1, which is why the form reads rx from getError(N) and tx from
            /// getError(N+1). Reports on odd or out-of-range channels are not counted.
            /// </summary>
            private void incError(UInt32 chan, bool rx, bool tx)
            {
                switch (chan) {
                    case 0: if (rx) { ++error_total_rx_; ++error_0_; } if (tx) { ++error_total_tx_; ++error_1_; } break;
                    case 2: if (rx) { ++error_total_rx_; ++error_2_; } if (tx) { ++error_total_tx_; ++error_3_; } break;
                    case 4: if (rx) { ++error_total_rx_; ++error_4_; } if (tx) { ++error_total_tx_; ++error_5_; } break;
                    case 6: if (rx) { ++error_total_rx_; ++error_6_; } if (tx) { ++error_total_tx_; ++error_7_; } break;
                    default: return;
                }
            }

            #region Disposable

            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion // Disposable
        }
    }
}
