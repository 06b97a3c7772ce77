/*
 * Exercises the receive and send paths. DataDeal decodes serial bytes and TCP blocks into
 * GlobalVariables. The tests also cover the size-limited queue, the WiFi server, and the serial
 * port over a pair of pseudo-terminals. Serial decoding takes one byte per call, while tcpDataDeal
 * takes a whole buffer and its length. Frames are built with Station.Frame from a type, a total
 * length and floats.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AvionicsInstrumentControlDemo;
using Xunit;

namespace GroundStation.Tests
{
    public class LinkTests
    {
        private static void Feed(DataDeal deal, params byte[] bytes)
        {
            // Feeds the bytes one at a time, as a serial port delivers them.
            foreach (byte b in bytes) deal.serialPortDataDeal(b);
        }

        [Fact]
        public void SerialFramesAreDecodedByType()
        {
            using (new Station())
            {
                // DataDeal is built with null here, and decoding still writes into
                // GlobalVariables.
                DataDeal deal = new DataDeal(null);
                // A 16-byte type 0x00 frame carries pitch, roll and yaw as floats.
                Feed(deal, Station.Frame(0x00, 16, 1.5f, -2.5f, 90f));
                Assert.Equal(new[] { 1.5f, -2.5f, 90f }, new[] { GlobalVariables.RTPitch, GlobalVariables.RTRoll, GlobalVariables.RTYaw });

                byte[] data = Station.Frame(0x01, 16, 120f, 3f, 4f);
                // Byte 15 of a type 0x01 frame is the battery reading, scaled by 0.085, so 148
                // gives 12.58.
                data[15] = 148;
                Feed(deal, data);
                Assert.Equal(120f, GlobalVariables.RTHeightValue);
                Assert.Equal(4f, GlobalVariables.PositionY);
                Assert.Equal(148 * 0.085f, GlobalVariables.RTBatterVoltage);

                // Type 0x21 carries AccZ as its third float.
                Feed(deal, Station.Frame(0x21, 16, 0.1f, 0.2f, 9.8f));
                Assert.Equal(9.8f, GlobalVariables.AccZ);

                Assert.False(GlobalVariables.isParaBack);
                Feed(deal, Station.Frame(0x0C, 16, 1f, 2f, 3f));
                Assert.Equal(new[] { 1f, 2f, 3f }, new[] { GlobalVariables.SpeedX_PPara, GlobalVariables.SpeedX_IPara, GlobalVariables.SpeedX_DPara });
                Assert.True(GlobalVariables.isParaBack);
            }
        }

        [Fact]
        public void SerialWarningIsClearedByANormalFrameAndABadHeaderIsDropped()
        {
            using (new Station())
            {
                DataDeal deal = new DataDeal(null);
                // The bytes 0x55 0xAA 0xFF raise isWarning, and the next ordinary frame clears it.
                Feed(deal, 0x55, 0xAA, 0xFF);
                Assert.True(GlobalVariables.isWarning);
                Feed(deal, Station.Frame(0x00, 16, 1f, 1f, 1f));
                Assert.False(GlobalVariables.isWarning);

                // 0x55 then a wrong byte: the partial frame is dropped and the next frame decodes.
                Feed(deal, 0x55, 0x00);
                Feed(deal, Station.Frame(0x00, 16, 7f, 8f, 9f));
                Assert.Equal(7f, GlobalVariables.RTPitch);
            }
        }

        [Fact]
        public void TcpBlockHoldsTelemetryAndTheGainBlockAndDropsACutFrame()
        {
            using (new Station())
            {
                DataDeal deal = new DataDeal(null);
                byte[] gains = Station.Frame(0x02, 160, Enumerable.Range(1, 24).Select(i => (float)i).ToArray());
                // Bytes 157 and 158 are read as a little-endian 16-bit BasicPara, so 0x34 followed
                // by 0x12 gives 0x1234.
                gains[157] = 0x34;
                gains[158] = 0x12;
                // One buffer holds a telemetry frame, the 24-float gain block, and only the first
                // 30 bytes of a second 48-byte telemetry frame.
                byte[] block = Station.Frame(0x01, 48, 10f, 20f, 30f, 40f, 11.1f).Concat(gains).Concat(Station.Frame(0x01, 48, 99f).Take(30)).ToArray();
                deal.tcpDataDeal(block, block.Length);

                // Gains are applied before tcpDataDeal returns, but telemetry only later, so the
                // test waits for the height before checking the rest.
                Assert.Equal(new[] { 1f, 2f, 3f }, new[] { GlobalVariables.Pitch_PPara, GlobalVariables.Pitch_IPara, GlobalVariables.Pitch_DPara });
                Assert.Equal(24f, GlobalVariables.accHeight_DPara);
                Assert.Equal(0x1234, GlobalVariables.BasicPara);
                Assert.True(GlobalVariables.isParaBack);
                Station.WaitFor(() => GlobalVariables.RTHeightValue == 40f);
                // The 48-byte telemetry frame carries pitch, roll, yaw, height and battery
                // voltage.
                Assert.Equal(new[] { 10f, 20f, 30f, 11.1f }, new[] { GlobalVariables.RTPitch, GlobalVariables.RTRoll, GlobalVariables.RTYaw, GlobalVariables.RTBatterVoltage });
                // After a pause pitch is still 10, so the cut frame carrying 99 was never applied.
                Thread.Sleep(150);
                Assert.Equal(10f, GlobalVariables.RTPitch);
            }
        }

        [Fact]
        public void LimitedQueueDropsTheOldestPastItsLimit()
        {
            // With a limit of 2, a third Enqueue drops the oldest item, 1.
            LimitedQueue<int> queue = new LimitedQueue<int>(2);
            queue.Enqueue(1);
            queue.Enqueue(2);
            queue.Enqueue(3);
            Assert.Equal(2, queue.Count);
            Assert.Equal(2, queue.Dequeue());
        }

        [Fact]
        public void WiFiLinkReceivesTelemetryAndCarriesFrames()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                // Once the aircraft connects, the network box shows 6000.
                Assert.Contains("6000", station.Get<RichTextBox>("richNetInfo").Text);
                byte[] frame = Station.Frame(0x01, 48, 5f, 6f, 7f, 8f, 12f);
                // A 48-byte frame over TCP updates telemetry and sets isChartAlive, which lets the
                // chart tick add points.
                station.Aircraft.GetStream().Write(frame, 0, frame.Length);
                Station.WaitFor(() => GlobalVariables.RTYaw == 7f);
                Assert.Equal(8f, GlobalVariables.RTHeightValue);
                Assert.True(station.Get<bool>("isChartAlive"));

                // Commands go back to the aircraft over the same connection.
                station.Click("GyroOffsetButton_Click");
                station.ReadFrame(0x13, 0);

                // Closing the aircraft side clears isNetConnected. Closing the server twice must
                // be accepted, and it ends the server thread.
                station.Aircraft.Close();
                Station.WaitFor(() => !station.Get<bool>("isNetConnected"));
                station.Click("btnCloseServer_Click");
                station.Click("btnCloseServer_Click");
                Assert.False(station.Get<Thread>("tcpThread").IsAlive);
            }
        }

        [Fact]
        public void NoLinkSendsNothingAndSaysSo()
        {
            using (Station station = new Station())
            {
                station.Click("GyroOffsetButton_Click");
                // With no link open, the command is not sent and the status label says so.
                Assert.Equal("未连接飞控，指令未发送", station.Get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
            }
        }

        /// <summary>Needs socat and the pty shim preloaded (LD_PRELOAD), as .ci/run does.</summary>
        [Fact]
        public void SerialLinkOverAPtyPair()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gs-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string station = Path.Combine(dir, "station"), aircraft = Path.Combine(dir, "aircraft");
            // socat links two raw pseudo-terminals; the station opens one path while the test
            // plays the aircraft on the other.
            using (Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + station + " pty,raw,echo=0,link=" + aircraft))
            using (Station s = new Station())
            {
                try
                {
                    Station.WaitFor(() => File.Exists(station) && File.Exists(aircraft));
                    ComboBox names = s.Get<ComboBox>("serialPortNameBox");
                    // The pty path is not among the listed ports, so it is added and selected by
                    // hand.
                    names.Items.Add(station);
                    names.SelectedItem = station;
                    Assert.Equal(0, s.DismissDialogs(() => s.Click("openPortBtn_Click")));
                    Assert.True(s.Get<bool>("isPortAlive"));
                    // The aircraft side opens at 115200 baud, 8 data bits, no parity and one stop
                    // bit.
                    using (SerialPort port = new SerialPort(aircraft, 115200, Parity.None, 8, StopBits.One) { ReadTimeout = 3000 })
                    {
                        port.Open();
                        byte[] frame = Station.Frame(0x22, 16, 100f, -200f, 300f);
                        port.Write(frame, 0, frame.Length);
                        // Type 0x22 carries MagZ as its third float.
                        Station.WaitFor(() => GlobalVariables.MagZ == 300f);

                        s.Click("btnReadPara_Click");
                        // The read command goes out on the serial line as an empty 0x0E frame.
                        Station.ReadFrame(port.BaseStream, 0x0E, 0);
                    }
                    // A second click on the same button closes the port.
                    s.Click("openPortBtn_Click");
                    Assert.False(s.Get<SerialPort>("sPort").IsOpen);
                }
                finally
                {
                    // socat is killed even if an assertion fails, so the ptys do not outlive the
                    // test.
                    socat.Kill();
                }
            }
        }
    }
}
