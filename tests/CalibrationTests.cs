/*
 * Drives the station form through its calibration and levelling controls and checks what reaches a
 * connected aircraft. Each test sets GlobalVariables to fake sensor or stick readings and invokes
 * handlers by name through Station. It then reads controls back, or decodes sent frames with
 * ReadFrame, which takes a frame type and the number of floats expected. The form reads the shared
 * GlobalVariables values when its handlers run, so each test sets them before the matching Click.
 */
using System.Windows.Forms;
using AvionicsInstrumentControlDemo;
using Xunit;

namespace GroundStation.Tests
{
    public class CalibrationTests
    {
        [Fact]
        public void MagnetometerCalibrationWidensAndSendsItsLimits()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                GlobalVariables.MagX = 10; GlobalVariables.MagY = -5; GlobalVariables.MagZ = 3;
                // The first click starts calibration from the current reading, so each axis starts
                // with min and max both at that value, and Z stays at 3 through the whole test.
                station.Click("magCorrctBtn_Click_1");
                Assert.Equal("再次点击结束标定", station.Get<Button>("magCorrctBtn").Text);
                GlobalVariables.MagX = 50; GlobalVariables.MagY = -40;
                // While calibrating, ticks only widen the limits: this one takes X to 50 and Y to
                // -40, and the next lowers X's minimum to -20 while its maximum stays 50.
                station.Click("timerRTInfo_Tick");
                GlobalVariables.MagX = -20;
                station.Click("timerRTInfo_Tick");
                Assert.Equal("X_Min:-20", station.Get<Label>("minMagXLabel").Text);
                Assert.Equal("X_Max:50", station.Get<Label>("maxMagXLabel").Text);

                station.Click("magCorrctBtn_Click_1");
                // Stopping sends the six limits as min/max pairs in X, Y, Z order: X -20..50, Y
                // -40..-5 (the starting reading -5 stays the maximum), and Z 3..3.
                Assert.Equal(new[] { -20f, 50f, -40f, -5f, 3f, 3f }, station.ReadFrame(0x16, 6));
                Assert.Equal("磁力计标定", station.Get<Button>("magCorrctBtn").Text);
                GlobalVariables.MagX = 500;
                // Once calibration is off, ticks leave the limits alone, so a reading of 500 does
                // not move MagX_Max.
                station.Click("timerRTInfo_Tick");
                Assert.Equal(50, GlobalVariables.MagX_Max);
            }
        }

        [Fact]
        public void RemoteChannelsWidenWhileCalibratingAndFillTheirBars()
        {
            using (Station station = new Station())
            {
                GlobalVariables.CH1 = 1500;
                station.Click("RemoteSettingButton_Click");
                Assert.True(GlobalVariables.remoteSetting);
                station.Click("timerRTInfo_Tick");
                GlobalVariables.CH1 = 1250;
                station.Click("timerRTInfo_Tick");
                // After readings of 1500 and 1250, the test expects a minimum of 1000 rather than
                // 1250 and a maximum of 1500. The pitch bar then reads 100, the CH1 label shows
                // the raw 1250, and the roll bar stays at 0.
                Assert.Equal(new[] { 1000, 1500 }, new[] { GlobalVariables.CH1Min, GlobalVariables.CH1Max });
                Assert.Equal(100, station.Get<ProgressBar>("PitchProgressBar").Value);
                Assert.Equal("1250", station.Get<Label>("CH1_label").Text);
                Assert.Equal(0, station.Get<ProgressBar>("RollProgressBar").Value);

                // The second click ends calibration, so RemoteSettings_Click refreshes bars and
                // labels without widening: CH1 at 2000 leaves CH1Max at 1500, and the pitch bar
                // shows 200.
                station.Click("RemoteSettingButton_Click");
                GlobalVariables.CH1 = 2000;
                GlobalVariables.CH4 = 1200;
                station.Click("RemoteSettings_Click");
                Assert.Equal(1500, GlobalVariables.CH1Max);
                Assert.Equal(200, station.Get<ProgressBar>("PitchProgressBar").Value);
                Assert.Equal("1200", station.Get<Label>("CH4_label").Text);
            }
        }

        [Fact]
        public void LevelGyroAndFusionCommands()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                Assert.False(station.Get<Button>("btnClearErro").Visible);
                // Checking the box both reveals the clear button and sets isClearBias.
                station.Get<CheckBox>("checkBoxClearErro").Checked = true;
                Assert.True(station.Get<Button>("btnClearErro").Visible);
                Assert.True(GlobalVariables.isClearBias);
                GlobalVariables.RTPitch = 3f;
                GlobalVariables.RTRoll = -4f;
                // Clearing sends the current pitch and roll as a 0x14 frame and keeps the pitch as
                // BiasPitch.
                station.Click("btnClearErro_Click");
                Assert.Equal(new[] { 3f, -4f }, station.ReadFrame(0x14, 2));
                Assert.Equal(3f, GlobalVariables.BiasPitch);

                station.Click("GyroOffsetButton_Click");
                // The gyro offset command has no float payload; reading it off the stream keeps
                // the NothingSent check at the end accurate.
                station.ReadFrame(0x13, 0);

                station.Get<RadioButton>("NineAxis_radioButton").Checked = true;
                Assert.Equal(new[] { 9f }, station.ReadFrame(0x15, 1));
                // Checking SixAxis unchecks NineAxis, yet only one 0x15 frame follows, so the
                // button that loses its check sends nothing.
                station.Get<RadioButton>("SixAxis_radioButton").Checked = true;
                Assert.Equal(new[] { 6f }, station.ReadFrame(0x15, 1));
                Assert.True(station.NothingSent());
            }
        }
    }
}
