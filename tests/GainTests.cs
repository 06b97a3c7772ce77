/*
 * Tests the gain table in four ways: setting one PID loop over the link, reading every gain back
 * from an aircraft reply, saving and loading the table as a file, and writing all loops in
 * sequence. Gains finds the float fields of GlobalVariables whose names end in Para, and the save
 * and load round trip checks them one by one. Sent frames are decoded with ReadFrame, and replies
 * are written into the aircraft's TCP stream.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AvionicsInstrumentControlDemo;
using Xunit;

namespace GroundStation.Tests
{
    public class GainTests
    {
        private static FieldInfo[] Gains()
        {
            // Only float fields ending in Para count as gains.
            return typeof(GlobalVariables).GetFields().Where(f => f.Name.EndsWith("Para") && f.FieldType == typeof(float)).ToArray();
        }

        [Fact]
        public void SetOneLoopThenReadAllBack()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                DomainUpDown loops = station.Get<DomainUpDown>("domainPID");
                // With no loop selected, the button only sets the status text and sends nothing.
                station.Click("btnSetPID_Click");
                Assert.Equal("请先选择控制对象", station.Get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                Assert.True(station.NothingSent());

                GlobalVariables.rateRoll_IPara = 0.25f;
                loops.SelectedIndex = loops.Items.IndexOf("rateRoll");
                Assert.Equal(0.25m, station.Get<NumericUpDown>("I_numericUpDown").Value);
                station.Get<NumericUpDown>("P_numericUpDown").Value = 1.5m;
                station.Get<NumericUpDown>("D_numericUpDown").Value = 0.125m;
                station.Click("btnSetPID_Click");
                Assert.Equal(new[] { 1.5f, 0.25f, 0.125f }, station.ReadFrame(0x05, 3));

                DomainUpDown positionLoops = station.Get<DomainUpDown>("PositiondomainUpDown");
                positionLoops.SelectedIndex = positionLoops.Items.IndexOf("SpeedX");
                station.Get<NumericUpDown>("PositionP_numericUpDown").Value = 3m;
                station.Click("SetParbutton2_Click");
                Assert.Equal(new[] { 3f, 0f, 0f }, station.ReadFrame(0x0C, 3));

                station.Click("btnReadPara_Click");
                station.ReadFrame(0x0E, 0);
                // The reply is a 160-byte 0x02 block of 24 floats, each i/4. The first, 0.25, is
                // Pitch P, and the eighteenth, 18/4 = 4.5, is rateRoll D.
                byte[] block = Station.Frame(0x02, 160, Enumerable.Range(1, 24).Select(i => i / 4f).ToArray());
                station.Aircraft.GetStream().Write(block, 0, block.Length);
                Station.WaitFor(() => station.Get<Label>("Pitch_P_label").Text == "0.25");
                Assert.Equal("4.5", station.Get<Label>("rateRoll_D_label").Text);
                // The test expects isParaBack to be false once this reply is shown on the labels.
                Assert.False(GlobalVariables.isParaBack);
            }
        }

        [Fact]
        public void SavedTableLoadsBackAndAnythingElseIsRefused()
        {
            using (Station station = new Station())
            {
                FieldInfo[] gains = Gains();
                // There are 36 gains, and each gets a distinct value i + 0.1, so a field loaded
                // into the wrong place fails the round trip.
                Assert.Equal(36, gains.Length);
                for (int i = 0; i < gains.Length; i++) gains[i].SetValue(null, i + 0.1f);
                string table = Path.GetTempFileName(), other = Path.GetTempFileName();
                // savePara and loadPara take a file path, and loadPara returns whether the table
                // was accepted.
                station.Call("savePara", table);
                foreach (FieldInfo gain in gains) gain.SetValue(null, -1f);

                Assert.True((bool)station.Call("loadPara", table));
                for (int i = 0; i < gains.Length; i++) Assert.Equal(i + 0.1f, (float)gains[i].GetValue(null));
                Assert.True(GlobalVariables.isParaBack);

                GlobalVariables.isParaBack = false;
                File.WriteAllText(other, "P=1");
                // A file that is not a saved table is refused.
                Assert.False((bool)station.Call("loadPara", other));
                // A table with one loop renamed and the 0.1 value changed is refused as a whole:
                // gains[0] keeps 0.1 and isParaBack stays false.
                File.WriteAllText(other, File.ReadAllText(table).Replace("SpeedY", "Other").Replace("\"0.1\"", "\"9\""));
                Assert.False((bool)station.Call("loadPara", other));
                Assert.Equal(0.1f, (float)gains[0].GetValue(null));
                Assert.False(GlobalVariables.isParaBack);
                File.Delete(table);
                File.Delete(other);
            }
        }

        [Fact]
        public void WriteAllSendsTheTwelveLoopsInOrder()
        {
            using (Station station = new Station().ConnectAircraft())
            {
                GlobalVariables.Yaw_PPara = 6f;
                GlobalVariables.SpeedY_DPara = 13f;
                station.Click("writeAllParaBtn_Click");
                // Each write tick sends the next loop, so twelve ticks cover frame types 0x02
                // through 0x0D in order.
                for (int i = 0; i < 12; i++) station.Click("timerWritePara_Tick");
                for (byte type = 0x02; type <= 0x0D; type++)
                {
                    float[] values = station.ReadFrame(type, 3);
                    // Yaw is type 0x06; SpeedY is type 0x0D, with D as its third value.
                    if (type == 0x06) Assert.Equal(6f, values[0]);
                    if (type == 0x0D) Assert.Equal(13f, values[2]);
                }
                // After the last loop the bar reads 90, the timer stops and the status reports the
                // table as written.
                Assert.Equal(90, station.Get<ProgressBar>("progressBar1").Value);
                Assert.False(station.Get<Timer>("timerWritePara").Enabled);
                Assert.Equal("参数表已全部写入", station.Get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
            }
        }
    }
}
