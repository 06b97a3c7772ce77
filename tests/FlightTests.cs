/*
 * Covers the flying controls: a gamepad read from a Linux joystick device file, the start/stop
 * button with its control timer, and the experiment slider that sets a loop's target. The gamepad
 * test points JOYSTICK_DIR at a temporary directory holding a named pipe js0 and writes raw
 * joystick events into it. It polls the Joystick until each event has been read before ticking the
 * form. Commands are checked by decoding frames from the connected aircraft with ReadFrame, and
 * NothingSent checks that no extra frame followed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AvionicsInstrumentControlDemo;
using Xunit;

namespace GroundStation.Tests
{
    public class FlightTests
    {
        /// <summary>Writes one Linux joystick event: time, value, type (1 button, 2 axis), number.</summary>
        private static void Event(Stream js, int type, int number, int value)
        {
            // The eight bytes are a 4-byte time left at zero, a 16-bit value at offset 4 in host
            // byte order, then type and number. Flushing hands each event to the reader at once.
            byte[] e = new byte[8];
            BitConverter.GetBytes((short)value).CopyTo(e, 4);
            e[6] = (byte)type;
            e[7] = (byte)number;
            js.Write(e, 0, 8);
            js.Flush();
        }

        /// <summary>
        /// Writes the four stick axes the form reads, joystick axes 0, 1, 3 and 4, as x, y, rx and
        /// ry.
        /// </summary>
        private static void Axes(Stream js, int x, int y, int rx, int ry)
        {
            Event(js, 2, 0, x);
            Event(js, 2, 1, y);
            Event(js, 2, 3, rx);
            Event(js, 2, 4, ry);
        }

        [Fact]
        public void GamepadSticksAndButtons()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gs-js-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // mkfifo makes js0 a named pipe, so the writes below reach the Joystick as a live
            // event stream.
            Process.Start("mkfifo", Path.Combine(dir, "js0")).WaitForExit();
            Environment.SetEnvironmentVariable("JOYSTICK_DIR", dir);
            using (Station station = new Station().ConnectAircraft())
            {
                // Searching finds js0 under JOYSTICK_DIR, and the label then shows the connected
                // caption.
                station.Click("SearchJoybtn_Click_1");
                Assert.Equal("手柄已连接", station.Get<Label>("JoyStatuslabel").Text);
                Joystick.Joystick pad = station.Get<Joystick.Joystick>("joystick");
                using (FileStream js = new FileStream(Path.Combine(dir, "js0"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    Axes(js, 1000, 2000, 3000, 4000);
                    // Poll reports axes shifted by 32768, so a raw 4000 reads as 36768.
                    Station.WaitFor(() => { pad.Poll(); return pad.Ry == 4000 + 32768; });
                    // btnAdjust takes these positions as the rest point. timerJoy is stopped so
                    // the test runs its ticks by hand.
                    station.Click("btnAdjust_Click_1");
                    station.Get<Timer>("timerJoy").Stop();
                    // Each axis moves from its rest point by +16384, -8192, +29767 and -3277,
                    // which makes ry 723. The labels then show the converted offsets -250, 500,
                    // -100 and 908.
                    Axes(js, 1000 + 16384, 2000 - 8192, 3000 + 29767, 4000 - 3277);
                    Station.WaitFor(() => { pad.Poll(); return pad.Ry == 723 + 32768; });
                    station.Click("timerJoy_Tick");
                    Assert.Equal(new[] { "-250", "500", "-100", "908" },
                        new[] { "label41", "label40", "label39", "label38" }.Select(l => station.Get<Label>(l).Text));

                    GlobalVariables.isPlaneOn = true;
                    // Button number 1 reads as B2; with the plane on, one tick switches it off and
                    // sends 0x11 with 0.
                    Event(js, 1, 1, 1);
                    Station.WaitFor(() => { pad.Poll(); return pad.Buttons == JoystickButtons.B2; });
                    station.Click("timerJoy_Tick");
                    Assert.False(GlobalVariables.isPlaneOn);
                    Assert.Equal(new[] { 0f }, station.ReadFrame(0x11, 1));

                    Event(js, 1, 1, 0);
                    Event(js, 1, 3, 1);
                    Station.WaitFor(() => { pad.Poll(); return pad.Buttons == JoystickButtons.B4; });
                    // Holding B4 for three ticks sends a single 0x11 frame with 2, so a held
                    // button does not repeat.
                    for (int i = 0; i < 3; i++) station.Click("timerJoy_Tick");
                    Assert.Equal(new[] { 2f }, station.ReadFrame(0x11, 1));
                    Assert.True(station.NothingSent());

                    Event(js, 1, 3, 0);
                    Event(js, 1, 2, 1);
                    Station.WaitFor(() => { pad.Poll(); return pad.Buttons == JoystickButtons.B3; });
                    // While B3 is held, it sends nothing for nine ticks and sends 0x11 with 4 on
                    // the tenth.
                    for (int i = 0; i < 9; i++) station.Click("timerJoy_Tick");
                    Assert.True(station.NothingSent());
                    station.Click("timerJoy_Tick");
                    Assert.Equal(new[] { 4f }, station.ReadFrame(0x11, 1));
                }
            }
            // Clears the variable so later stations do not search the deleted directory.
            Environment.SetEnvironmentVariable("JOYSTICK_DIR", null);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartSendsControlUntilStopped()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                // The first click switches the plane on, starts timerControl and sends 0x11 with
                // 1.
                station.Click("btnStart_Click_1");
                Assert.True(GlobalVariables.isPlaneOn && GlobalVariables.isSendCtrlCMD);
                Assert.True(station.Get<Timer>("timerControl").Enabled);
                Assert.Equal(new[] { 1f }, station.ReadFrame(0x11, 1));

                // These private stick values go out together on each control tick as one 0x10
                // frame, in this order.
                station.Set("AcceleratorValue", 300);
                station.Set("AccYawValue", -20);
                station.Set("RubberRLValue", 40);
                station.Set("RubberUDValue", -500);
                station.Click("timerControl_Tick");
                Assert.Equal(new[] { 300f, -20f, 40f, -500f }, station.ReadFrame(0x10, 4));

                // A second click reverses each of those steps and sends 0x11 with 0.
                station.Click("btnStart_Click_1");
                Assert.False(GlobalVariables.isPlaneOn || GlobalVariables.isSendCtrlCMD);
                Assert.False(station.Get<Timer>("timerControl").Enabled);
                Assert.Equal(new[] { 0f }, station.ReadFrame(0x11, 1));
            }
        }

        [Fact]
        public void ExperimentTargetGoesToTheLoopUnderTest()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                TrackBar slider = station.Get<TrackBar>("trackBar2");
                MouseEventArgs up = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                slider.Value = 7;
                // Releasing the slider before a loop is chosen only sets the status text.
                station.Call("trackBar2_MouseUp", slider, up);
                Assert.Equal("请先选择实验对象", station.Get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                Assert.True(station.NothingSent());

                // Scroll refreshes the value label only; MouseUp is what sends.
                station.Click("trackBar2_Scroll");
                Assert.Equal("Value:7", station.Get<Label>("trackBarValueLabel").Text);
                station.Get<RadioButton>("PitchradioButton").Checked = true;
                station.Call("trackBar2_MouseUp", slider, up);
                // The frame holds the chosen loop's code (2 for pitch, 4 for the rate P loop
                // below) and then the slider value, which is also stored as that loop's target.
                Assert.Equal(new[] { 2f, 7f }, station.ReadFrame(0x12, 2));
                Assert.Equal(7f, GlobalVariables.TargetPitch);

                station.Get<RadioButton>("RatePradioButton").Checked = true;
                slider.Value = -3;
                station.Call("trackBar2_MouseUp", slider, up);
                Assert.Equal(new[] { 4f, -3f }, station.ReadFrame(0x12, 2));
                Assert.Equal(-3f, GlobalVariables.TargetGyroX);
            }
        }

        [Fact]
        public void NoKeyHeldIsNotTheSKey()
        {
            // HasFlag on None is false only if S is a nonzero flag, and the second check keeps the
            // two values distinct.
            Assert.False(GlobalVariables.KeyCode.None.HasFlag(GlobalVariables.KeyCode.S));
            Assert.NotEqual(GlobalVariables.KeyCode.S, GlobalVariables.KeyCode.None);
        }
    }
}
