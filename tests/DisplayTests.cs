/*
 * Checks what the form shows. This covers chart setup at start, readouts and instruments fed from
 * GlobalVariables on the real-time tick, chart series filled on the chart tick, and the zoom
 * controls of both charts. Tests set GlobalVariables and private fields through Station, run
 * handlers by name, then read controls and private fields back. The chart tick adds points only
 * while isChartAlive is true, so tests set it directly instead of sending telemetry.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AvionicsInstrumentControlDemo;
using Xunit;

namespace GroundStation.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void StartsWithSeededChartsAndClosesCleanly()
        {
            // This is not in a using block because the test disposes the station itself and then
            // checks what disposal did.
            Station station = new Station();
            Chart chart = station.Get<Chart>("Euler_chart");
            // The Euler chart has a selection area (index 0), a detail area (index 1) and sixteen
            // series. At start, series 3 and the position chart's series 0 each hold one seeded
            // point.
            Assert.Equal(2, chart.ChartAreas.Count);
            Assert.Equal(16, chart.Series.Count);
            Assert.Single(chart.Series[3].Points);
            Assert.Single(station.Get<Chart>("Position_Chart").Series[0].Points);
            Assert.Equal(0.6, chart.ChartAreas[1].AxisX.Interval, 6);

            station.Click("btnStartServer_Click");
            // The thread is fetched before disposal so its state can still be read afterwards;
            // disposing must close the form and end the server thread.
            Thread server = station.Get<Thread>("tcpThread");
            station.Dispose();
            Assert.True(station.Form.IsDisposed);
            Assert.False(server.IsAlive);
        }

        [Fact]
        public void LiveDisplayShowsTelemetry()
        {
            using (Station station = new Station())
            {
                GlobalVariables.RTPitch = 10f;
                GlobalVariables.RTRoll = -20f;
                GlobalVariables.RTHeightValue = 150f;
                GlobalVariables.RTBatterVoltage = 11.6f;
                GlobalVariables.GyroY = 1.25f;
                GlobalVariables.PositionX = 2.5f;
                GlobalVariables.isWarning = true;
                // One tick formats every readout from the shared values. A voltage of 11.6 fills
                // the battery bar to 11 and shows as 11.60V, and the height appears with two
                // decimals in the rich text box.
                station.Click("timerRTInfo_Tick");

                Assert.Equal(11, station.Get<ProgressBar>("BatteryBar").Value);
                Assert.Equal("11.60V", station.Get<Label>("Battery_label").Text);
                Assert.Equal("1.25", station.Get<Label>("GyroY_label").Text);
                Assert.Equal("X: 2.5", station.Get<Label>("PositionX_valuelabel").Text);
                Assert.Contains("150.00", station.Get<RichTextBox>("richboxRTInfo").Text);
                Assert.Equal("飞控报警！", station.Get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                // The status label switches between the warning caption and the normal caption on
                // each tick, following isWarning.
                GlobalVariables.isWarning = false;
                station.Click("timerRTInfo_Tick");
                Assert.Equal("提示信息", station.Get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                object horizon = station.Get<object>("eulerInstrument"), altimeter = station.Get<object>("heightInstrument");
                // The instruments hold attitude and height as doubles in private fields.
                Assert.Equal(10.0, Station.Private<double>(horizon, "pitch"));
                Assert.Equal(-20.0, Station.Private<double>(horizon, "roll"));
                Assert.Equal(150.0, Station.Private<double>(altimeter, "height"));

                station.Click("timerUnity_Tick");
                // The Unity tick records the attitude as SetAttitude call text with pitch, roll
                // and 0.
                Assert.Equal("Plane.SetAttitude(10,-20,0)", Station.Private<string>(station.Get<object>("ax"), "lastMessage"));
            }
        }

        [Fact]
        public void ChartTickAddsToCheckedSeriesWithinTheLimit()
        {
            using (Station station = new Station())
            {
                Chart chart = station.Get<Chart>("Euler_chart");
                // Clearing empties the seeded series, so the point counts below start from zero.
                station.Click("btnClearData_Click");
                Assert.Empty(chart.Series[2].Points);
                station.Get<CheckBox>("Roll_checkBox").Checked = false;
                station.Get<ComboBox>("Target_comboBox").SelectedIndex = 2;
                GlobalVariables.RTPitch = 12f;
                GlobalVariables.TargetGyroX = 33f;
                GlobalVariables.PositionY = 4f;

                // With isChartAlive still false, the tick adds nothing.
                station.Click("timerChart1_Tick");
                Assert.Empty(chart.Series[4].Points);
                station.Set("isChartAlive", true);
                station.Click("timerChart1_Tick");
                // Pitch 12 lands in series 4 and 5, and target index 2 puts TargetGyroX into
                // series 15. With Roll unchecked, series 6 and 7 stay empty, while series 11 still
                // gets a point.
                Assert.Equal(12.0, chart.Series[4].Points[0].YValue);
                Assert.Equal(12.0, chart.Series[5].Points[0].YValue);
                Assert.Equal(33.0, chart.Series[15].Points[0].YValue);
                Assert.Single(chart.Series[11].Points);
                Assert.Empty(chart.Series[6].Points);
                Assert.Empty(chart.Series[7].Points);
                // PositionY reaches the position chart's first series on the same tick.
                Assert.Equal(4.0, station.Get<Chart>("Position_Chart").Series[0].Points[0].YValue);

                // With the limit lowered to 3, five more ticks leave series 2 at exactly three
                // points.
                station.Set("wholeChartMaxLength", 3);
                for (int i = 0; i < 5; i++) station.Click("timerChart1_Tick");
                Assert.Equal(3, chart.Series[2].Points.Count);

                // With paulsChart_Checked ticked, one more tick still leaves the count at 3.
                station.Get<CheckBox>("paulsChart_Checked").Checked = true;
                station.Click("timerChart1_Tick");
                Assert.Equal(3, chart.Series[2].Points.Count);
            }
        }

        [Fact]
        public void DetailAreaFollowsTheSelectionAndShowCurrentKeepsItsWidth()
        {
            using (Station station = new Station())
            {
                Chart chart = station.Get<Chart>("Euler_chart");
                chart.ChartAreas[0].CursorX.SelectionStart = 100;
                chart.ChartAreas[0].CursorX.SelectionEnd = 600;
                // The handler copies area 0's selection to the detail axis: 100 to 600 becomes its
                // range, with an interval of 100 for that 500 width.
                station.Call("Euler_chart_CursorPositionChanged", chart, new CursorEventArgs(chart.ChartAreas[0], chart.ChartAreas[0].AxisX));
                Axis detail = chart.ChartAreas[1].AxisX;
                Assert.Equal(new[] { 100.0, 600.0, 100.0 }, new[] { detail.Minimum, detail.Maximum, detail.Interval });

                station.Set("isChartAlive", true);
                for (int i = 0; i < 9; i++) station.Click("timerChart1_Tick");
                // After nine live ticks, showing current slides the detail view to end at 10 and
                // keeps the 500 width, so the minimum is 10 - 500 = -490.
                station.Click("btnChartShowCurrent_Click");
                Assert.Equal(new[] { -490.0, 10.0 }, new[] { detail.Minimum, detail.Maximum });
            }
        }

        [Fact]
        public void PositionAreaTakesNumbersAndRefusesWords()
        {
            using (Station station = new Station())
            {
                Axis x = station.Get<Chart>("Position_Chart").ChartAreas[0].AxisX;
                station.Get<TextBox>("CenterX_textBox").Text = "2";
                station.Get<TextBox>("SetX_TextBox").Text = "10";
                // The X box gives the view's left edge and the width box is added to it, giving a
                // view from 2 to 2 + 10 = 12.
                station.Click("SetAeraButton_Click");
                Assert.Equal(new[] { 2.0, 12.0 }, new[] { x.ScaleView.ViewMinimum, x.ScaleView.ViewMaximum });

                station.Get<TextBox>("SetY_TextBox").Text = "wide";
                station.Get<TextBox>("CenterX_textBox").Text = "5";
                // A non-numeric width raises exactly one dialog. The view stays at 2..12 even
                // though the X box now says 5, so the new X value is not applied either.
                Assert.Equal(1, station.DismissDialogs(() => station.Click("SetAeraButton_Click")));
                Assert.Equal(new[] { 2.0, 12.0 }, new[] { x.ScaleView.ViewMinimum, x.ScaleView.ViewMaximum });
            }
        }
    }
}
