/*
 * Bytes from the aircraft arrive over a serial port or a TCP connection, and a worker thread
 * passes them to DataDeal only when GlobalVariables.comMode selects that link. UI timers then read
 * GlobalVariables to redraw the instruments, the charts, the 3D view and the sensor,
 * remote-control and gain displays. Every command goes out through sendFrame over the link of the
 * same mode. Gains are addressed by name: loopNames and gainTerms give both the GlobalVariables
 * fields, reached by reflection, and the label names, and the gains can be saved to or loaded from
 * an XML table. The flags isPortAlive, isNetConnected and isChartAlive are shared between the link
 * threads and the chart timer.
 */
#region using

using System;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.Xml;
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;
using System.Management;
using Joystick;

#endregion

namespace AvionicsInstrumentControlDemo
{
    public partial class Form1 : Form
    {
        #region WIN下移动面板

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            // 按住左键拖动窗体：窗体跟随鼠标直到松开，不依赖sender，也不调用user32
            if (e.Button != MouseButtons.Left) return;
            // The form's offset from the cursor is fixed at the press, so the window keeps the
            // same point under the mouse while it moves.
            Point mouseStart = Control.MousePosition;
            Point formStart = Location;
            // Polls the button state rather than waiting for a mouse-up event; DoEvents keeps the
            // window painting during the loop, and the sleep keeps it to about one step every 10
            // ms.
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                Location = new Point(formStart.X + Control.MousePosition.X - mouseStart.X, formStart.Y + Control.MousePosition.Y - mouseStart.Y);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            // The title panel and the title label both start the same drag as the form itself.
            Form1_MouseDown(null, e);
        }
        private void labelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(null, e);
        }
        private void btnWindowSize_Click(object sender, EventArgs e)
        {
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Ends the serial link and the network service, so no thread keeps the process alive.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checking IsOpen first means closePort runs only for an open port;
            // btnCloseServer_Click returns by itself when no server runs.
            if (sPort.IsOpen) closePort();      //关闭串口及接收线程
            btnCloseServer_Click(sender, e);        //关闭网络服务及其线程
        }
        #endregion


        #region 加载/初始操作
        public Form1()
        {
            InitializeComponent();
            // 未打开的串口，openPortBtn_Click先读取其IsOpen；打开时按所选端口重新创建
            sPort = new System.IO.Ports.SerialPort();
            dataDeal = new DataDeal(sPort);
            getPortNames();
            // The chart and the player control must exist before the timers start, because
            // timerChart1_Tick and timerUnity_Tick use them on every tick.
            initChart();
            initUnity();
            timerRTInfo.Start();
            timerChart1.Start();
            timerPara.Start();
            timerUnity.Start();
        }
        //加载Unity
        AxUnityWebPlayerAXLib.AxUnityWebPlayer ax;//unity对象
        Thread sendToUnity;//向Unity线程发送信息

        private void initUnity()
        {
            // Its properties are set between BeginInit and EndInit, and the scene file is loaded
            // from the unityForCSharp folder beside the executable.
            ax = new AxUnityWebPlayerAXLib.AxUnityWebPlayer();//new
            ax.BeginInit();
            ax.CreateControl();
            ax.Location = new Point(0, 0);
            ax.Size = new Size(200, 200);
            ax.Dock = DockStyle.Fill;
            ax.src = System.Windows.Forms.Application.StartupPath + "\\unityForCSharp\\unityForCSharp.unity3d";//加加载路径  
            panelUnity.Controls.Add(ax);//添加到面板中   
            ax.EndInit();
        }

        Thread tPortDeal;
        /// <summary>
        /// Refills the port list each time the list is pressed, so a device plugged in after
        /// start-up appears; with no ports it only shows the text NULL, and any error leaves the
        /// list as it was.
        /// </summary>
        private void getPortNames()
        {
            try
            {
                string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
                if (portNames != null && portNames.Length > 0)
                {
                    serialPortNameBox.Items.Clear();     //清除列表
                    serialPortNameBox.Items.AddRange(portNames);   //添加新的端口号
                    serialPortNameBox.SelectedIndex = 0;   //默认为第一个
                    // Selects the third baud-rate entry whenever ports are found.
                    boundRateBox.SelectedIndex = 2;   //默认波特率
                }
                else
                {
                    serialPortNameBox.Text = "NULL";     //无端口时显示
                }
            }
            catch { }
        }
        #endregion
        #region 串口操作

        private void openPort()
        {
            if (serialPortNameBox.Text == string.Empty) return;
            // The port opens with 115200 baud, 8 data bits, no parity and one stop bit.
            sPort = new System.IO.Ports.SerialPort(serialPortNameBox.Text, 115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);//设置参加
            try
            {
                sPort.Open();
                if (sPort.IsOpen)
                {
                    openPortBtn.Text = "关闭串口";
                    tPortDeal = new Thread(new ThreadStart(spRxHandle));
                    // isPortAlive must be true before the thread starts, or spRxHandle's loop
                    // would test false and return at once.
                    isPortAlive = true;
                    tPortDeal.Start();
                    // The port settings stay locked while the port is open and are unlocked again
                    // by closePort.
                    panelPortPara.Enabled = false;
                    isChartAlive = true;
                    labelPortInfo.Text = sPort.PortName + " 已打开！";
                }
                else
                {
                    toolStripStatusLabel.Text = "串口打开失败";
                }
            }
            catch (Exception)
            {
                // Any failure in opening puts the button, the flags and the settings panel back to
                // the closed state.
                openPortBtn.Text = "打开串口";
                isPortAlive = false;
                if (tPortDeal != null) tPortDeal.Abort();
                panelPortPara.Enabled = true;
                isChartAlive = false;
                MessageBox.Show("端口异常！");
            }
        }
        /// <summary>
        /// Same as openPort, but for a name found by search_button_Click; it also shows that name
        /// in the port list, and on failure only shows the exception text.
        /// </summary>
        private void openPort(string portName)
        {
            if (portName == string.Empty) return;
            sPort = new System.IO.Ports.SerialPort(portName, 115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);//设置参加
            try
            {
                sPort.Open();       //串口打开
                if (sPort.IsOpen)
                {
                    openPortBtn.Text = "关闭串口";
                    tPortDeal = new Thread(new ThreadStart(spRxHandle));     //数据处理函数
                    isPortAlive = true;     //数据处理中同时需要判断该值
                    tPortDeal.Start();      //启动线程
                    serialPortNameBox.Text = portName;       //下拉列表改名
                    panelPortPara.Enabled = false;      //失能控件
                    isChartAlive = true;     //波形更新使能
                    labelPortInfo.Text = sPort.PortName + " 已打开！";       //状态栏打印
                }
                else
                {
                    toolStripStatusLabel.Text = "串口打开失败";      //状态栏打印
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());        //打开时发生异常
            }
        }
        private void closePort()
        {
            try
            {
                // Closing the port makes a ReadByte that is waiting in spRxHandle throw, and that
                // exception is caught there.
                sPort.Close();
                if (!sPort.IsOpen)
                {
                    openPortBtn.Text = "打开串口";      //按钮改名
                    isPortAlive = false;     //数据处理失能
                    tPortDeal.Abort();       //关闭线程
                    panelPortPara.Enabled = true;        //使能控件
                    isChartAlive = false;        //波形更新失能
                    labelPortInfo.Text = "串口已关闭！";       //状态栏打印
                }
            }
            catch
            {
                // If closing throws, the port is disposed and the UI still returns to the closed
                // state.
                sPort.Dispose();        //释放COM口资源
                tPortDeal.Abort();      //关闭线程
                isPortAlive = false;        //数据处理线程失能
                openPortBtn.Text = "打开串口";        //按钮改名
                labelPortInfo.Text = "串口已关闭！";        //状态栏改名
                panelPortPara.Enabled = true;       //使能控件
                isChartAlive = false;       //波形更新失能
            }
        }
        //COM口操作
        private void serialPortNameBox_MouseDown(object sender, MouseEventArgs e)
        {
            getPortNames();
        }
        private void openPortBtn_Click(object sender, EventArgs e)
        {
            if (!sPort.IsOpen) openPort();
            else closePort();
        }
        private void search_button_Click(object sender, EventArgs e)
        {
            // GetMSPComName is tried first and GetM4ComName only when it gives an empty string;
            // with neither there is nothing to open.
            String portinfo = FindPort.GetMSPComName();
            if (portinfo == String.Empty)
            {
                portinfo = FindPort.GetM4ComName();

                if (portinfo == String.Empty)
                {
                    toolStripStatusLabel.Text = "未找到匹配的COM口";
                    return;
                }
            }
            // The port name is the text between the first "(" and the first ")", so "USB Serial
            // (COM5)" gives "COM5".
            int indexof_co_1 = portinfo.IndexOf("(") + 1;
            int indexof_co_2 = portinfo.IndexOf(")");
            string portName = portinfo.Substring(indexof_co_1, indexof_co_2 - indexof_co_1);
            if (!sPort.IsOpen)
            {
                openPort(portName);
            }
            else
            {
                // An open port is closed before reopening, because openPort always creates a new
                // SerialPort for the chosen name.
                closePort();
                openPort(portName);
            }
        }
        #endregion
        #region 数据处理

        /// <summary>
        /// Runs on tPortDeal and reads one byte at a time; ReadByte blocks until a byte arrives.
        /// </summary>
        private void spRxHandle()
        {
            while (isPortAlive)
            {
                if (sPort.IsOpen)
                {
                    try
                    {
                        byte received = (byte)sPort.ReadByte();     //读缓存中有没有数据
                        // Bytes are still read in WiFi mode but are dropped, so switching modes
                        // never leaves stale serial data queued.
                        if (GlobalVariables.comMode == GlobalVariables.ComMode.Port) dataDeal.serialPortDataDeal(received);      //进行数据处理
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion
        #region 图表
        private void initChart()
        {
            // Both entries are zero, so each series starts with a single point at 0.
            int[] eulerAngle = new int[2];

            #region 左侧总折线图

            Euler_chart.Enabled = true;
            Euler_chart.Series[0].Enabled = true;
            Euler_chart.Series[0].Points.AddY(eulerAngle[0]);
            Euler_chart.ChartAreas[0].AxisY.Interval = 150;
            // The overview shows -300..300 with grid lines every 150; its X axis spans
            // wholeChartMaxLength points in ten steps, 0..1000 in steps of 100 by default.
            Euler_chart.ChartAreas[0].AxisY.ScaleView.Zoom(-300, 300);
            Euler_chart.ChartAreas[0].AxisX.Minimum = 0;
            Euler_chart.ChartAreas[0].AxisX.Maximum = wholeChartMaxLength;
            Euler_chart.ChartAreas[0].AxisX.Interval = wholeChartMaxLength / 10;
            Euler_chart.ChartAreas[0].AxisX.ScaleView.Zoom(0, wholeChartMaxLength);
            Euler_chart.Series[0].IsVisibleInLegend = false;
            Euler_chart.Series[3].Enabled = true;
            Euler_chart.Series[3].Points.AddY(eulerAngle[0]);

            #endregion

            #region 右侧局部折线图

            Euler_chart.Series[1].Points.AddY(eulerAngle[0]);
            Euler_chart.ChartAreas[1].AxisY.Interval = 90;
            // The detail area starts at -180..180 with steps of 90; trackBar1_Scroll changes this
            // range later.
            Euler_chart.ChartAreas[1].AxisY.ScaleView.Zoom(-180, 180);
            // Called directly so the detail X range matches the initial cursor selection before
            // any event fires.
            Euler_chart_CursorPositionChanged(null, null);
            Euler_chart.Series[3].IsVisibleInLegend = false;
            Euler_chart.Series[5].IsVisibleInLegend = false;
            Euler_chart.Series[7].IsVisibleInLegend = false;
            Euler_chart.Series[9].IsVisibleInLegend = false;
            Euler_chart.Series[10].IsVisibleInLegend = false;
            Euler_chart.Series[11].IsVisibleInLegend = false;
            Euler_chart.Series[13].IsVisibleInLegend = false;
            Euler_chart.Series[15].IsVisibleInLegend = false;
            #endregion

            #region 位置模式图

            // Index 0 must be selected before timerChart1_Tick uses it to pick a target value.
            Target_comboBox.SelectedIndex = 0;
            Position_Chart.Enabled = true;
            Position_Chart.Series[0].Enabled = true;
            Position_Chart.ChartAreas[0].AxisY.Interval = 1;
            // The position area starts as 0..6 on both axes with a marker at the centre, 3,3.
            Position_Chart.ChartAreas[0].AxisY.ScaleView.Zoom(0, 6);
            Position_Chart.ChartAreas[0].AxisX.Interval = 1;
            Position_Chart.ChartAreas[0].AxisX.ScaleView.Zoom(0, 6);
            Position_Chart.Series[0].Points.AddXY(3, 3);
            Position_Chart.Series[0].IsVisibleInLegend = false;

            #endregion
        }
        /// <summary>
        /// The detail area's X range follows the cursor selection in the overview area, with
        /// five grid steps across the selection. A selection from 100 to 600 gives steps of
        /// 100. initChart calls it with null arguments.
        /// </summary>
        private void Euler_chart_CursorPositionChanged(object sender, CursorEventArgs e)
        {
            Euler_chart.ChartAreas[1].AxisX.Interval = (Euler_chart.ChartAreas[0].CursorX.SelectionEnd
                - Euler_chart.ChartAreas[0].CursorX.SelectionStart) / 5;
            Euler_chart.ChartAreas[1].AxisX.Maximum = Euler_chart.ChartAreas[0].CursorX.SelectionEnd;
            Euler_chart.ChartAreas[1].AxisX.Minimum = Euler_chart.ChartAreas[0].CursorX.SelectionStart;
            Euler_chart.ChartAreas[1].AxisX.ScaleView.Zoom(Euler_chart.ChartAreas[0].CursorX.SelectionStart,
                Euler_chart.ChartAreas[0].CursorX.SelectionEnd);
        }
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // trackBar1 sets the grid step, the range is three steps each side, and OffsetTrackBar
            // shifts the centre by 6 per notch: a step of 30 with offset 0 gives -90..90, and with
            // offset 5 gives -60..120.
            int Z_WIDTH = trackBar1.Value;
            if (OffsetTrackBar.Value == 0)
            {
                Z_WIDTH = trackBar1.Value;
                Euler_chart.ChartAreas[1].AxisY.Interval = Z_WIDTH;
                Euler_chart.ChartAreas[1].AxisY.Minimum = -Z_WIDTH * 3;
                Euler_chart.ChartAreas[1].AxisY.Maximum = Z_WIDTH * 3;
                Euler_chart.ChartAreas[1].AxisY.ScaleView.Zoom(-Z_WIDTH * 3, Z_WIDTH * 3);
            }
            else
            {
                Z_WIDTH = trackBar1.Value;
                Euler_chart.ChartAreas[1].AxisY.Interval = Z_WIDTH;
                Euler_chart.ChartAreas[1].AxisY.Minimum = -Z_WIDTH * 3 + OffsetTrackBar.Value * 6;
                Euler_chart.ChartAreas[1].AxisY.Maximum = Z_WIDTH * 3 + OffsetTrackBar.Value * 6;
                Euler_chart.ChartAreas[1].AxisY.ScaleView.Zoom(-Z_WIDTH * 3 + OffsetTrackBar.Value * 6, Z_WIDTH * 3 + OffsetTrackBar.Value * 6);
            }

        }

        private void paulsChart_Checked_CheckedChanged(object sender, EventArgs e)
        {
            if (paulsChart_Checked.Checked)
            {
                // Pausing only stops new points; data keeps arriving into GlobalVariables.
                isChartAlive = false;
            }
            else
            {
                // Resuming needs a live serial or network link, or else isChartAlive stays false.
                if (isPortAlive || isNetConnected) isChartAlive = true;
            }
        }
        /// <summary>
        /// While the chart runs, adds one point to each checked series and its part twin, keeping
        /// at most wholeChartMaxLength points, and the present position to the position chart.
        /// </summary>
        private void timerChart1_Tick(object sender, EventArgs e)
        {
            if (!isChartAlive) return;
            // Its order follows Target_comboBox's items: index 0 pitch, 1 roll, 2 X rate, 3 Y
            // rate.
            float[] targets = { GlobalVariables.TargetPitch, GlobalVariables.TargetRoll, GlobalVariables.TargetGyroX, GlobalVariables.TargetGyroY };
            addChartPoint(Yaw_checkBox, 2, GlobalVariables.RTYaw);
            addChartPoint(Pitch_checkBox, 4, GlobalVariables.RTPitch);
            addChartPoint(Roll_checkBox, 6, GlobalVariables.RTRoll);
            // Height_checkBox enables both the height series (8, 9) and the height-change series
            // (10, 11).
            addChartPoint(Height_checkBox, 8, GlobalVariables.RTHeightValue);
            addChartPoint(Height_checkBox, 10, GlobalVariables.RTDeltaHeightValue);
            addChartPoint(Customize_checkBox, 12, GlobalVariables.RTCustomizeData);
            addChartPoint(Target_checkBox, 14, targets[Target_comboBox.SelectedIndex]);
            Position_Chart.Series[0].Points.AddXY(GlobalVariables.PositionX, GlobalVariables.PositionY);
        }
        private void addChartPoint(CheckBox checkBox, int series, double value)
        {
            if (!checkBox.Checked) return;
            // Series and series+1 each take the same value, so series 2 and 3 both carry yaw.
            for (int i = series; i <= series + 1; i++)       //总图与局部图各一点
            {
                Euler_chart.Series[i].Points.AddY(value);
                // Once a series passes the limit, its oldest point is dropped: with 1000 allowed,
                // the 1001st add removes the first, so the series scrolls.
                if (Euler_chart.Series[i].Points.Count > wholeChartMaxLength) Euler_chart.Series[i].Points.RemoveAt(0);
            }
        }
        /// <summary>
        /// Moves the selection, keeping its width, so that it ends at the newest point.
        /// </summary>
        private void btnChartShowCurrent_Click(object sender, EventArgs e)
        {
            double width = Euler_chart.ChartAreas[0].CursorX.SelectionEnd - Euler_chart.ChartAreas[0].CursorX.SelectionStart;
            int newest = 0;
            // The longest series gives the newest index, since unchecked series stop growing.
            foreach (Series series in Euler_chart.Series) newest = Math.Max(newest, series.Points.Count);
            Euler_chart.ChartAreas[0].CursorX.SelectionEnd = newest;
            // With a selection 200 wide and 750 points, the selection becomes 550..750.
            Euler_chart.ChartAreas[0].CursorX.SelectionStart = newest - width;
            // Setting the selection in code goes through the handler directly so the detail area
            // follows.
            Euler_chart_CursorPositionChanged(null, null);
        }
        private void btnClearData_Click(object sender, EventArgs e)
        {
            // Every series, overview and detail, is emptied, and counting starts again at zero.
            foreach (Series series in Euler_chart.Series) series.Points.Clear();
            Position_Chart.Series[0].Points.Clear();
        }
        private void btnSavePic_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PNG图片|*.png" })
            {
                // Only the attitude chart is saved; the position chart is not included.
                if (dialog.ShowDialog() == DialogResult.OK) Euler_chart.SaveImage(dialog.FileName, ChartImageFormat.Png);
            }
        }
        private void OffsetTrackBar_Scroll(object sender, EventArgs e)
        {
            trackBar1_Scroll(sender, e);        //两个滑块共同决定局部图Y轴
        }
        /// <summary>
        /// The position area becomes CenterX..CenterX+SetX by CenterY..CenterY+SetY; a field that is
        /// not a number is refused and nothing changes.
        /// </summary>
        private void SetAeraButton_Click(object sender, EventArgs e)
        {
            double centerX, centerY, setX, setY;
            // Every field must parse as a double; the first one that fails stops the checks, and
            // the view stays as it was.
            if (!double.TryParse(CenterX_textBox.Text, out centerX) || !double.TryParse(CenterY_textBox.Text, out centerY)
                || !double.TryParse(SetX_TextBox.Text, out setX) || !double.TryParse(SetY_TextBox.Text, out setY))
            {
                MessageBox.Show("请输入数字！");
                return;
            }
            // A centre of 2 and a size of 4 show 2..6 on that axis.
            Position_Chart.ChartAreas[0].AxisX.ScaleView.Zoom(centerX, centerX + setX);
            Position_Chart.ChartAreas[0].AxisY.ScaleView.Zoom(centerY, centerY + setY);
            // The centre is kept with its fraction cut off: 2.7 becomes 2.
            centerPoint = new Point((int)centerX, (int)centerY);
        }

        #endregion

        #region 网络操作

        /// <summary>
        /// The port the network service listens on, on every local address.
        /// </summary>
        private const int ServerPort = 6000;

        private void radioPort_CheckedChanged(object sender, EventArgs e)
        {
            // The mode is shared with both receive paths and with sendFrame, so it also picks the
            // link commands go out on.
            if (radioPort.Checked) GlobalVariables.comMode = GlobalVariables.ComMode.Port;
        }
        private void radioWiFi_CheckedChanged(object sender, EventArgs e)
        {
            if (radioWiFi.Checked) GlobalVariables.comMode = GlobalVariables.ComMode.WiFi;
        }
        private void btnStartServer_Click(object sender, EventArgs e)
        {
            // A second start does nothing while a server socket exists; btnCloseServer_Click sets
            // it back to null.
            if (server != null) return;     //服务已在运行
            server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // ReuseAddress lets the port be bound again soon after a stop.
            server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            server.Bind(new IPEndPoint(IPAddress.Any, ServerPort));
            // A backlog of one, since tcpAccept serves only one aircraft at a time.
            server.Listen(1);
            tcpThread = new Thread(new ThreadStart(tcpAccept));
            // A background thread does not keep the process alive after the window closes.
            tcpThread.IsBackground = true;
            tcpThread.Start();
            string addresses = "";
            // Every IPv4 unicast address of every adapter is listed, so any of them can be entered
            // on the aircraft side.
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork) addresses += " " + address.Address;
            richNetInfo.AppendText("\n网络服务已启动，端口：" + ServerPort + "\n本机地址：" + addresses);
            labelWiFiInfo.Text = "等待飞控连接，端口：" + ServerPort;
        }
        /// <summary>
        /// Runs on tcpThread: accepts the aircraft as client and reads from it on
        /// newTcpClientThread until it disconnects, then waits for the next one. Closing the
        /// server socket ends it.
        /// </summary>
        private void tcpAccept()
        {
            try
            {
                while (true)
                {
                    // Blocks until a client connects; once the server socket is closed, this
                    // throws and the loop ends.
                    client = server.Accept();
                    isNetConnected = true;
                    isChartAlive = true;
                    showNetInfo("飞控已连接：" + client.RemoteEndPoint);
                    newTcpClientThread = new Thread(new ThreadStart(tcpReceive));
                    newTcpClientThread.IsBackground = true;
                    newTcpClientThread.Start();
                    // Waiting for the receive thread keeps one client at a time; the next Accept
                    // happens only after it disconnects.
                    newTcpClientThread.Join();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }
        private void tcpReceive()
        {
            // Each Receive fills at most 1024 bytes, and only the first n of them are passed on.
            byte[] buffer = new byte[1024];
            try
            {
                int n;
                // Receive returns 0 when the peer shuts the connection down, which ends the loop
                // like an error does.
                while ((n = client.Receive(buffer)) > 0)
                {
                    if (GlobalVariables.comMode == GlobalVariables.ComMode.WiFi) dataDeal.tcpDataDeal(buffer, n);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            isNetConnected = false;
            // The chart keeps running only if the serial link is still live.
            isChartAlive = isPortAlive;
            showNetInfo("飞控已断开");
        }
        private void showNetInfo(string info)
        {
            try
            {
                // Called from the network threads, so the controls are updated on the UI thread
                // via BeginInvoke.
                BeginInvoke(new Action(() => { richNetInfo.AppendText("\n" + info); labelWiFiInfo.Text = info; }));
            }
            catch (InvalidOperationException) { }       //窗体已关闭
        }
        private void btnCloseServer_Click(object sender, EventArgs e)
        {
            if (server == null) return;     //服务未运行
            // The server is closed to stop Accept, and the client to stop Receive; otherwise
            // tcpThread would stay in its Join on the receive thread and the Join below would
            // never return.
            server.Close();
            if (client != null) client.Close();
            tcpThread.Join();
            server = null;
            client = null;
            isNetConnected = false;
            richNetInfo.AppendText("\n网络服务已停止");
        }
        #endregion
        #region 发送指令

        /// <summary>
        /// Sends 0x55, 0xAA, the type and each value as a 4-byte float in the byte order DataDeal
        /// reads, over the serial port in Port mode or the aircraft's socket in WiFi mode. With no
        /// link it says so and returns false.
        /// </summary>
        private bool sendFrame(byte type, params float[] values)
        {
            // Three header bytes plus four per value: three gains give 15 bytes, and a call with
            // no values gives only the 3-byte header.
            byte[] frame = new byte[3 + 4 * values.Length];
            frame[0] = 0x55;
            frame[1] = 0xAA;
            frame[2] = type;
            for (int i = 0; i < values.Length; i++) BitConverter.GetBytes(values[i]).CopyTo(frame, 3 + 4 * i);
            try
            {
                // The mode picks the link even when the other link is up: in WiFi mode an open
                // serial port is not used.
                if (GlobalVariables.comMode == GlobalVariables.ComMode.Port && sPort.IsOpen) sPort.Write(frame, 0, frame.Length);
                else if (GlobalVariables.comMode == GlobalVariables.ComMode.WiFi && isNetConnected) client.Send(frame);
                else
                {
                    toolStripStatusLabel.Text = "未连接飞控，指令未发送";
                    return false;
                }
            }
            catch (Exception)
            {
                toolStripStatusLabel.Text = "指令发送失败";
                return false;
            }
            return true;
        }
        #endregion
        #region 实时显示

        /// <summary>
        /// The scene object and method that take the attitude in the 3D view.
        /// </summary>
        private const string UnityObject = "Plane";
        private const string UnityMethod = "SetAttitude";
        private const string WarningText = "飞控报警！";

        private void timerRTInfo_Tick(object sender, EventArgs e)
        {
            // The instruments, text and labels are redrawn from GlobalVariables on every tick,
            // whichever link is feeding them.
            eulerInstrument.SetAttitude(GlobalVariables.RTPitch, GlobalVariables.RTRoll);
            heightInstrument.SetAltitude(GlobalVariables.RTHeightValue);
            richboxRTInfo.Text = "飞行器当前信息：\n俯仰角：" + GlobalVariables.RTPitch.ToString("F2") + "\n横滚角：" + GlobalVariables.RTRoll.ToString("F2")
                + "\n偏航角：" + GlobalVariables.RTYaw.ToString("F2") + "\n高度：" + GlobalVariables.RTHeightValue.ToString("F2")
                + "\n电池电压：" + GlobalVariables.RTBatterVoltage.ToString("F2") + "V";
            // The bar shows whole volts, clamped to 0..Maximum, so 11.8 V shows as 11.
            BatteryBar.Value = Math.Max(0, Math.Min(BatteryBar.Maximum, (int)GlobalVariables.RTBatterVoltage));
            Battery_label.Text = GlobalVariables.RTBatterVoltage.ToString("F2") + "V";
            PositionX_valuelabel.Text = "X: " + GlobalVariables.PositionX.ToString("F1");
            PositionY_valuelabel.Text = "Y: " + GlobalVariables.PositionY.ToString("F1");
            GyroX_label.Text = GlobalVariables.GyroX.ToString("F2");
            GyroY_label.Text = GlobalVariables.GyroY.ToString("F2");
            GyroZ_label.Text = GlobalVariables.GyroZ.ToString("F2");
            AccX_label.Text = GlobalVariables.AccX.ToString("F2");
            AccY_label.Text = GlobalVariables.AccY.ToString("F2");
            AccZ_label.Text = GlobalVariables.AccZ.ToString("F2");
            MagX_label.Text = GlobalVariables.MagX.ToString("F2");
            MagY_label.Text = GlobalVariables.MagY.ToString("F2");
            MagZ_label.Text = GlobalVariables.MagZ.ToString("F2");
            // While a magnetometer calibration runs, each tick widens the stored limits with the
            // present reading.
            if (magCorrecting)
            {
                widenMag(ref GlobalVariables.MagX_Min, ref GlobalVariables.MagX_Max, GlobalVariables.MagX, minMagXLabel, maxMagXLabel, "X");
                widenMag(ref GlobalVariables.MagY_Min, ref GlobalVariables.MagY_Max, GlobalVariables.MagY, minMagYLabel, maxMagYLabel, "Y");
                widenMag(ref GlobalVariables.MagZ_Min, ref GlobalVariables.MagZ_Max, GlobalVariables.MagZ, minMagZLabel, maxMagZLabel, "Z");
            }
            showRemote();
            if (GlobalVariables.isWarning) toolStripStatusLabel.Text = WarningText;
            else if (toolStripStatusLabel.Text == WarningText) toolStripStatusLabel.Text = "提示信息";
            toolStripStatusLabel.ForeColor = GlobalVariables.isWarning ? Color.Red : Color.White;
        }
        /// <summary>
        /// The reading is cut to a short before it is compared: with min -120, a reading of -150.7
        /// gives -150 as the new min.
        /// </summary>
        private static void widenMag(ref short min, ref short max, float reading, Label minLabel, Label maxLabel, string axis)
        {
            min = Math.Min(min, (short)reading);
            max = Math.Max(max, (short)reading);
            minLabel.Text = axis + "_Min:" + min;
            maxLabel.Text = axis + "_Max:" + max;
        }
        /// <summary>
        /// The remote-control tab: each channel's value and its place in Min..Max on the bar of its
        /// row, the limits widening while the remote control is being calibrated.
        /// </summary>
        private void showRemote()
        {
            showChannel(GlobalVariables.CH1, ref GlobalVariables.CH1Min, ref GlobalVariables.CH1Max, CH1_label, PitchProgressBar);
            showChannel(GlobalVariables.CH2, ref GlobalVariables.CH2Min, ref GlobalVariables.CH2Max, CH2_label, RollProgressBar);
            showChannel(GlobalVariables.CH3, ref GlobalVariables.CH3Min, ref GlobalVariables.CH3Max, CH3_label, AcceleratorProgressBar);
            showChannel(GlobalVariables.CH4, ref GlobalVariables.CH4Min, ref GlobalVariables.CH4Max, CH4_label, YawProgressBar);
            showChannel(GlobalVariables.CH5, ref GlobalVariables.CH5Min, ref GlobalVariables.CH5Max, CH5_label, FlightModeprogressBar);
            showChannel(GlobalVariables.CH6, ref GlobalVariables.CH6Min, ref GlobalVariables.CH6Max, CH6_label, HeadingprogressBar);
            showChannel(GlobalVariables.CH7, ref GlobalVariables.CH7Min, ref GlobalVariables.CH7Max, CH7_label, SafeprogressBar);
        }
        private static void showChannel(int value, ref int min, ref int max, Label label, ProgressBar bar)
        {
            // Only during remote-control calibration do Min and Max widen to take in new values.
            if (GlobalVariables.remoteSetting)
            {
                min = Math.Min(min, value);
                max = Math.Max(max, value);
            }
            label.Text = value.ToString();
            // Scales value within Min..Max to the bar: 1500 in 1000..2000 on a 100 bar gives 50;
            // equal limits show 0 to avoid dividing by zero, and values outside the limits are
            // clamped.
            bar.Value = max == min ? 0 : Math.Max(0, Math.Min(bar.Maximum, (value - min) * bar.Maximum / (max - min)));
        }
        private void timerUnity_Tick(object sender, EventArgs e)
        {
            // The attitude goes as one text "pitch,roll,yaw" to the named scene object and method
            // on every tick.
            ax.SendMessage(UnityObject, UnityMethod, GlobalVariables.RTPitch + "," + GlobalVariables.RTRoll + "," + GlobalVariables.RTYaw);
        }
        #endregion
        #region PID参数

        /// <summary>
        /// The twelve loops in the order of their gain frames: loop i is written and read back as
        /// type 0x02 + i. Each name is also the prefix of its gains in GlobalVariables
        /// (Pitch_PPara) and of its labels (Pitch_P_label).
        /// </summary>
        private static readonly string[] loopNames = { "Pitch", "Roll", "ratePitch", "rateRoll", "Yaw", "rateYaw", "Height", "accHeight", "PositionX", "PositionY", "SpeedX", "SpeedY" };
        /// <summary>
        /// P, I, D in this order: the values of a gain frame, the attributes in the XML table and k
        /// % 3 in loadPara all follow it.
        /// </summary>
        private static readonly string[] gainTerms = { "P", "I", "D" };

        private static float getGain(string loop, string term)
        {
            // The static field is named loop_termPara, such as Pitch_PPara, and is read as a
            // float.
            return (float)typeof(GlobalVariables).GetField(loop + "_" + term + "Para").GetValue(null);
        }
        private static void setGain(string loop, string term, float value)
        {
            typeof(GlobalVariables).GetField(loop + "_" + term + "Para").SetValue(null, value);
        }
        private void showGains(object loop, NumericUpDown p, NumericUpDown i, NumericUpDown d)
        {
            // The selected item is an object, and it is matched to a loop by equality, so an item
            // that is not a loop name leaves the boxes unchanged.
            if (Array.IndexOf(loopNames, loop) < 0) return;
            p.Value = (decimal)getGain((string)loop, "P");
            i.Value = (decimal)getGain((string)loop, "I");
            d.Value = (decimal)getGain((string)loop, "D");
        }
        private void sendGains(object loop, NumericUpDown p, NumericUpDown i, NumericUpDown d)
        {
            int index = Array.IndexOf(loopNames, loop);
            if (index < 0)
            {
                toolStripStatusLabel.Text = "请先选择控制对象";
                return;
            }
            // The frame type comes from the loop's place in loopNames: Yaw, at index 4, goes as
            // 0x06.
            sendFrame((byte)(0x02 + index), (float)p.Value, (float)i.Value, (float)d.Value);
        }
        private void domainPID_SelectedItemChanged(object sender, EventArgs e)
        {
            showGains(domainPID.SelectedItem, P_numericUpDown, I_numericUpDown, D_numericUpDown);
        }
        private void PositiondomainUpDown_SelectedItemChanged(object sender, EventArgs e)
        {
            showGains(PositiondomainUpDown.SelectedItem, PositionP_numericUpDown, PositionI_numericUpDown, PositionD_numericUpDown);
        }
        private void btnSetPID_Click(object sender, EventArgs e)
        {
            sendGains(domainPID.SelectedItem, P_numericUpDown, I_numericUpDown, D_numericUpDown);
        }
        private void SetParbutton2_Click(object sender, EventArgs e)
        {
            sendGains(PositiondomainUpDown.SelectedItem, PositionP_numericUpDown, PositionI_numericUpDown, PositionD_numericUpDown);
        }
        private void btnReadPara_Click(object sender, EventArgs e)
        {
            // A bare 0x0E frame carries no values; both read buttons send the same request.
            sendFrame(0x0E);        //读取全部参数
        }
        private void ReadParbutton2_Click(object sender, EventArgs e)
        {
            sendFrame(0x0E);
        }
        private void timerPara_Tick(object sender, EventArgs e)
        {
            // isParaBack is cleared before the labels refresh, so each setting, such as
            // loadPara's, redraws them once.
            if (!GlobalVariables.isParaBack) return;
            GlobalVariables.isParaBack = false;
            foreach (string loop in loopNames)
                foreach (string term in gainTerms)
                    Controls.Find(loop + "_" + term + "_label", true)[0].Text = getGain(loop, term).ToString();
        }
        private void saveParaBtn_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "XML文件|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK) savePara(dialog.FileName);
            }
        }
        /// <summary>
        /// Writes every loop's gains as one element with the attributes P, I and D.
        /// </summary>
        private void savePara(string fileName)
        {
            xmldoc = new XmlDocument();
            xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "utf-8", null));
            xmldoc.AppendChild(xmldoc.CreateElement("PIDParameters"));
            foreach (string loop in loopNames)
            {
                xmlelem = xmldoc.CreateElement(loop);
                // Invariant round-trip formatting writes each float so loadPara can read back the
                // same value under any culture.
                foreach (string term in gainTerms) xmlelem.SetAttribute(term, getGain(loop, term).ToString("R", CultureInfo.InvariantCulture));
                xmldoc.DocumentElement.AppendChild(xmlelem);
            }
            xmldoc.Save(fileName);
            toolStripStatusLabel.Text = "参数已保存";
        }
        private void loadXMLBtn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "XML文件|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK && !loadPara(dialog.FileName)) MessageBox.Show("不是有效的参数文件！");
            }
        }
        /// <summary>
        /// Reads a table written by savePara into GlobalVariables. A file that lacks a loop or a
        /// number changes nothing and gives false.
        /// </summary>
        private bool loadPara(string fileName)
        {
            // All 36 values are parsed before any are set, so a broken file leaves GlobalVariables
            // as it was.
            float[] gains = new float[loopNames.Length * gainTerms.Length];
            xmldoc = new XmlDocument();
            try
            {
                xmldoc.Load(fileName);
            }
            catch (XmlException)
            {
                // A file that is not XML gives false instead of throwing.
                return false;
            }
            for (int k = 0; k < gains.Length; k++)
            {
                // k / 3 is the loop and k % 3 the term: k = 7 reads ratePitch's I.
                xmlelem = xmldoc.DocumentElement[loopNames[k / 3]];
                if (xmlelem == null || !float.TryParse(xmlelem.GetAttribute(gainTerms[k % 3]), NumberStyles.Float, CultureInfo.InvariantCulture, out gains[k])) return false;
            }
            for (int k = 0; k < gains.Length; k++) setGain(loopNames[k / 3], gainTerms[k % 3], gains[k]);
            // Setting isParaBack makes timerPara_Tick show the loaded gains on its next tick.
            GlobalVariables.isParaBack = true;
            return true;
        }
        private void writeAllParaBtn_Click(object sender, EventArgs e)
        {
            // The write starts again from the first loop each time, and the timer sends the loops
            // one at a time.
            writeParaIndex = 0;
            progressBar1.Value = 0;
            timerWritePara.Start();
        }
        /// <summary>
        /// Writes one loop's gains per tick until all twelve are written.
        /// </summary>
        private void timerWritePara_Tick(object sender, EventArgs e)
        {
            string loop = loopNames[writeParaIndex];
            if (!sendFrame((byte)(0x02 + writeParaIndex), getGain(loop, "P"), getGain(loop, "I"), getGain(loop, "D")))
            {
                // The first failed send stops the sequence, and writeParaIndex stays at the loop
                // that failed.
                timerWritePara.Stop();
                return;
            }
            writeParaIndex++;
            // With a Maximum of 100, three loops written show 25.
            progressBar1.Value = progressBar1.Maximum * writeParaIndex / loopNames.Length;
            if (writeParaIndex == loopNames.Length)
            {
                timerWritePara.Stop();
                toolStripStatusLabel.Text = "参数表已全部写入";
            }
        }
        #endregion
        #region 手柄与运动测试

        private void SearchJoybtn_Click_1(object sender, EventArgs e)
        {
            // A new Joystick is made on each search; the timer runs only while one is found.
            joystick = new Joystick.Joystick();
            if (joystick.Find())
            {
                JoyStatuslabel.Text = "手柄已连接";
                timerJoy.Start();
            }
            else
            {
                timerJoy.Stop();
                JoyStatuslabel.Text = "未找到手柄";
            }
        }
        /// <summary>
        /// The sticks' present positions become their offsets.
        /// </summary>
        private void btnAdjust_Click_1(object sender, EventArgs e)
        {
            // The offsets can only be read from a joystick that was found, which is why the timer
            // must be running.
            if (!timerJoy.Enabled) return;      //未连接手柄
            joystick.Poll();
            joyXErro = joystick.X;
            joyYErro = joystick.Y;
            joyRxErro = joystick.Rx;
            joyRyErro = joystick.Ry;
        }
        /// <summary>
        /// Sticks less their offsets, scaled to -1000..1000. B stops, A lands, Y takes off once per
        /// press and X held for ten ticks arms.
        /// </summary>
        private void timerJoy_Tick(object sender, EventArgs e)
        {
            joystick.Poll();
            AcceleratorValue = joyScale(joystick.Y - joyYErro);     //左杆垂直
            AccYawValue = joyScale(joystick.X - joyXErro);      //左杆水平
            RubberUDValue = joyScale(joystick.Ry - joyRyErro);      //右杆垂直
            RubberRLValue = joyScale(joystick.Rx - joyRxErro);      //右杆水平
            label41.Text = AcceleratorValue.ToString();
            label40.Text = AccYawValue.ToString();
            label39.Text = RubberUDValue.ToString();
            label38.Text = RubberRLValue.ToString();
            // Buttons B1 to B4 are read as A, B, X and Y.
            bool a = (joystick.Buttons & JoystickButtons.B1) != 0, b = (joystick.Buttons & JoystickButtons.B2) != 0;
            bool x = (joystick.Buttons & JoystickButtons.B3) != 0, y = (joystick.Buttons & JoystickButtons.B4) != 0;
            Landinglabel.BackColor = a ? Color.OrangeRed : Color.Transparent;
            Stoplabel.BackColor = b ? Color.OrangeRed : Color.Transparent;
            StartRublabel.BackColor = x ? Color.OrangeRed : Color.Transparent;
            Launchlabel.BackColor = y ? Color.OrangeRed : Color.Transparent;
            // B sends the stop only while the aircraft is on.
            if (b && GlobalVariables.isPlaneOn) setPlaneOn(false);     //停止
            // isLanding keeps the landing frame to one until Y clears it.
            if (a && !GlobalVariables.isLanding)      //降落
            {
                GlobalVariables.isLanding = true;
                sendFrame(0x11, 3);
            }
            // Launch holds last tick's Y state, so the take-off frame goes only on the tick Y goes
            // down.
            if (y && !Launch)       //起飞，每次按下一次
            {
                GlobalVariables.isLanding = false;
                sendFrame(0x11, 2);
            }
            Launch = y;
            // PressX counts ticks with X held in a row, and it resets when X is released.
            PressX = x ? PressX + 1 : 0;
            // The count equals 10 only once per hold, so the frame is sent once however long X
            // stays down.
            if (PressX == 10) sendFrame(0x11, 4);       //长按X十个周期解锁
        }
        private static int joyScale(int offsetValue)
        {
            // The value is scaled by 1000/32768 and clamped: an offset of 16384 gives 500, and
            // anything past 32768 gives 1000.
            return Math.Max(-1000, Math.Min(1000, offsetValue * 1000 / 32768));
        }
        private void btnStart_Click_1(object sender, EventArgs e)
        {
            // One button toggles between start and stop.
            setPlaneOn(!GlobalVariables.isPlaneOn);
        }
        /// <summary>
        /// Starts or stops the aircraft: the flags, the control timer and the state frame.
        /// </summary>
        private void setPlaneOn(bool on)
        {
            GlobalVariables.isPlaneOn = on;
            GlobalVariables.isSendCtrlCMD = on;
            // While on, timerControl streams the stick values as 0x10 frames; turning off stops
            // the stream before the final state frame.
            timerControl.Enabled = on;
            sendFrame(0x11, on ? 1 : 0);
        }
        private void timerControl_Tick(object sender, EventArgs e)
        {
            // The four values go in the order throttle, yaw, right-left, up-down.
            if (GlobalVariables.isSendCtrlCMD) sendFrame(0x10, AcceleratorValue, AccYawValue, RubberRLValue, RubberUDValue);
        }
        private void chooseTestLoop(RadioButton radioButton, string loop)
        {
            // CheckedChanged fires on the button losing its check too, so only the newly checked
            // one sets testLoop.
            if (radioButton.Checked) testLoop = loop;
        }
        private void PitchradioButton_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(PitchradioButton, "Pitch");
        }
        private void RollradioButton_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(RollradioButton, "Roll");
        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(YawradioButton, "Yaw");
        }
        private void RatePradioButton_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(RatePradioButton, "ratePitch");
        }
        private void RateRradioButton_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(RateRradioButton, "rateRoll");
        }
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(RateYradioButton, "rateYaw");
        }
        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            chooseTestLoop(AccHradioButton, "accHeight");
        }
        private void HeightradioButton_CheckedChanged(object sender, EventArgs e)
        {
            chooseTestLoop(HeightradioButton, "Height");
        }
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            trackBarValueLabel.Text = "Value:" + trackBar2.Value;
        }
        /// <summary>
        /// Sends the experiment target for the loop under test and keeps it for the chart.
        /// </summary>
        private void trackBar2_MouseUp(object sender, MouseEventArgs e)
        {
            // testLoop is null until a test radio button is checked, and then IndexOf gives -1.
            int index = Array.IndexOf(loopNames, testLoop);
            if (index < 0)
            {
                toolStripStatusLabel.Text = "请先选择实验对象";
                return;
            }
            float value = trackBar2.Value;
            // The value is sent when the slider is released, not on every step, with the loop's
            // gain-frame type as the first value: Height goes as 8.
            sendFrame(0x12, 0x02 + index, value);
            // Only these loops keep a target for the chart; for the others the value is sent but
            // not stored.
            switch (testLoop)
            {
                case "Pitch": GlobalVariables.TargetPitch = value; break;
                case "Roll": GlobalVariables.TargetRoll = value; break;
                case "ratePitch": GlobalVariables.TargetGyroX = value; break;
                case "rateRoll": GlobalVariables.TargetGyroY = value; break;
                case "Height": GlobalVariables.targetHeight = value; break;
            }
        }
        #endregion
        #region 校准与设置

        private void checkBoxClearErro_CheckedChanged(object sender, EventArgs e)
        {
            GlobalVariables.isClearBias = checkBoxClearErro.Checked;
            btnClearErro.Visible = checkBoxClearErro.Checked;
        }
        private void btnClearErro_Click(object sender, EventArgs e)
        {
            // The present attitude becomes the bias, and it is sent in the same frame.
            GlobalVariables.BiasPitch = GlobalVariables.RTPitch;        //当前姿态作为水平零度
            GlobalVariables.BiasRoll = GlobalVariables.RTRoll;
            sendFrame(0x14, GlobalVariables.BiasPitch, GlobalVariables.BiasRoll);
        }
        private void GyroOffsetButton_Click(object sender, EventArgs e)
        {
            sendFrame(0x13);
        }
        private void SixAxis_radioButton_CheckedChanged_1(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch, and only the checked one sends,
            // so a change gives one frame of 6 or 9.
            if (SixAxis_radioButton.Checked) sendFrame(0x15, 6);
        }
        private void NineAxis_radioButton_CheckedChanged_1(object sender, EventArgs e)
        {
            if (NineAxis_radioButton.Checked) sendFrame(0x15, 9);
        }
        /// <summary>
        /// Starts a magnetometer calibration from the present reading, or ends it and sends the
        /// limits that timerRTInfo_Tick widened meanwhile.
        /// </summary>
        private void magCorrctBtn_Click_1(object sender, EventArgs e)
        {
            magCorrecting = !magCorrecting;
            if (magCorrecting)
            {
                // Min and Max both start at the present reading so the widening in
                // timerRTInfo_Tick begins from it.
                GlobalVariables.MagX_Min = GlobalVariables.MagX_Max = (short)GlobalVariables.MagX;
                GlobalVariables.MagY_Min = GlobalVariables.MagY_Max = (short)GlobalVariables.MagY;
                GlobalVariables.MagZ_Min = GlobalVariables.MagZ_Max = (short)GlobalVariables.MagZ;
                magCorrctBtn.Text = "再次点击结束标定";
            }
            else
            {
                // The six shorts are sent as floats in X, Y, Z order, Min before Max.
                sendFrame(0x16, GlobalVariables.MagX_Min, GlobalVariables.MagX_Max, GlobalVariables.MagY_Min,
                    GlobalVariables.MagY_Max, GlobalVariables.MagZ_Min, GlobalVariables.MagZ_Max);
                magCorrctBtn.Text = "磁力计标定";
            }
        }
        private void RemoteSettingButton_Click(object sender, EventArgs e)
        {
            // showChannel widens the channel limits only while this flag is set.
            GlobalVariables.remoteSetting = !GlobalVariables.remoteSetting;
            RemoteSettingButton.Text = GlobalVariables.remoteSetting ? "结束校准" : "遥控器校准";
        }
        private void RemoteSettings_Click(object sender, EventArgs e)
        {
            showRemote();
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 打开文字中括号内的网址
            int start = linkLabel1.Text.IndexOf('（') + 1;
            string address = "http://" + linkLabel1.Text.Substring(start, linkLabel1.Text.IndexOf('）') - start);
            try
            {
                // With no program to open the address, a Win32Exception is raised and the address
                // is shown instead.
                System.Diagnostics.Process.Start(address);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("无法打开浏览器，请访问：" + address);
            }
        }
        #endregion

        #region 字段

        /// <summary>
        /// Created once in the constructor and used by both receive paths.
        /// </summary>
        private DataDeal dataDeal;
        private System.IO.Ports.SerialPort sPort;
        /// <summary>
        /// The serial receive loop runs while isPortAlive; the charts grow while isChartAlive.
        /// </summary>
        private bool isPortAlive;
        private bool isNetConnected;
        /// <summary>
        /// Set when a link comes up and cleared when it goes down or the chart is paused;
        /// timerChart1_Tick adds nothing while it is false.
        /// </summary>
        private bool isChartAlive;
        /// <summary>
        /// Points kept in each series of the overview.
        /// </summary>
        private int wholeChartMaxLength = 1000;
        /// <summary>
        /// The index of the next loop timerWritePara_Tick writes, 0 to 12.
        /// </summary>
        private int writeParaIndex;
        /// <summary>
        /// Holds a loopNames entry chosen by the test radio buttons, or null before any choice.
        /// </summary>
        private string testLoop;
        private bool magCorrecting;
        /// <summary>
        /// Set by SetAeraButton_Click to the area's lower corner, with fractions cut off.
        /// </summary>
        private Point centerPoint;
        private Socket server;
        /// <summary>
        /// The connected aircraft, or null; it is replaced on each Accept, and sendFrame sends to
        /// it in WiFi mode.
        /// </summary>
        private Socket client;
        private Thread tcpThread;
        private Thread newTcpClientThread;
        private XmlDocument xmldoc;
        private XmlElement xmlelem;
        /// <summary>
        /// Stick readings taken by btnAdjust_Click_1 and subtracted from every poll, so the resting
        /// sticks read zero.
        /// </summary>
        private int joyRxErro;
        private int joyRyErro;
        private int joyXErro;
        private int joyYErro;
        private Microsoft.DirectX.DirectInput.Device myJoy;
        private Joystick.Joystick joystick;
        /// <summary>
        /// Scaled stick values in -1000..1000, refreshed by timerJoy_Tick and sent by
        /// timerControl_Tick.
        /// </summary>
        private int AcceleratorValue;
        private int AccYawValue;
        private int RubberRLValue;
        private int RubberUDValue;
        /// <summary>
        /// Ticks X has been held in a row.
        /// </summary>
        private int PressX;
        /// <summary>
        /// Y's state on the previous tick, used to send the take-off frame once per press.
        /// </summary>
        private bool Launch;

        #endregion

        #region 控件

        private Panel panel6;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private Panel panel4;
        private Button btnClearData;
        private Label label12;
        private TrackBar trackBar1;
        private Button btnChartShowCurrent;
        private Button btnSavePic;
        private Chart Euler_chart;
        private Panel panel2;
        private Button search_button;
        private Button openPortBtn;
        private ComboBox serialPortNameBox;
        private ComboBox boundRateBox;
        private Label label1;
        private Label label2;
        private TabControl Settings;
        private TabPage tabPage4;
        private Panel panel5;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private Panel panelUnity;
        private Panel panel1;
        private AttitudeIndicatorInstrumentControl eulerInstrument;
        private Panel panelPortPara;
        private RichTextBox richboxRTInfo;
        private System.Windows.Forms.Timer timerRTInfo;
        private AltimeterInstrumentControl heightInstrument;
        private CheckBox Height_checkBox;
        private CheckBox paulsChart_Checked;
        private CheckBox Yaw_checkBox;
        private CheckBox Pitch_checkBox;
        private CheckBox Roll_checkBox;
        private Panel panel8;
        private System.Windows.Forms.Timer timerChart1;
        private DomainUpDown domainPID;
        private Label SetPitchPID_label;
        private Label SetRollPID_label;
        private Label SetYawPID_label;
        private Label SetHighPID_label;
        private Label PitchP_label;
        private NumericUpDown D_numericUpDown;
        /// <summary>
        /// Gain labels are found by the name loop_term_label in timerPara_Tick, so each must keep
        /// that name for its loop.
        /// </summary>
        private Label Pitch_P_label;
        private NumericUpDown I_numericUpDown;
        private Label Roll_P_label;
        private NumericUpDown P_numericUpDown;
        private Label Yaw_P_label;
        private Label Height_P_label;
        private Label label4;
        private Label PitchI_label;
        private Label label5;
        private Label label6;
        private Button btnSetPID;
        private Button btnReadPara;
        private Label Pitch_I_label;
        private Label Height_D_label;
        private Label Roll_I_label;
        private Label Yaw_D_label;
        private Label Yaw_I_label;
        private Label Roll_D_label;
        private Label Height_I_label;
        private Label Pitch_D_label;
        private Label RollD_label;
        private GroupBox SetPID_groupBox;
        private Label label8;
        private Panel panel9;
        private System.Windows.Forms.Timer timerPara;
        /// <summary>
        /// Enabled only while the aircraft is on, as set by setPlaneOn.
        /// </summary>
        private System.Windows.Forms.Timer timerControl;
        private Button btnStart;
        private Panel panel10;
        private Label labelPortInfo;
        private Label labelWiFiInfo;
        private ProgressBar BatteryBar;
        private Label Battery_label;
        private System.Windows.Forms.Timer timerUnity;
        private Label labelMSDIV;
        private Label label17;
        private RadioButton radioWiFi;
        private RadioButton radioPort;
        private Panel panel11;
        private Button btnCloseServer;
        private RichTextBox richNetInfo;
        private Label label23;
        private Button btnStartServer;
        private Button button3;
        private Label label27;
        private Button button1;
        private Label label26;
        private Label label22;
        private Label label16;
        private Label label18;
        private TextBox textBox1;
        private Label label20;
        private Label label21;
        private Label label25;
        private Label label28;
        private Label ratePitch_I_label;
        private Label ratePitch_D_label;
        private Label accHeight_P_label;
        private Label rateRoll_D_label;
        private Label ratePitch_P_label;
        private Label accHeight_D_label;
        private Label rateYaw_P_label;
        private Label rateRoll_I_label;
        private Label rateYaw_I_label;
        private Label rateRoll_P_label;
        private Label accHeight_I_label;
        private Label rateYaw_D_label;
        private TrackBar trackBar2;
        private GroupBox groupBox1;
        private RadioButton RateRradioButton;
        private RadioButton RatePradioButton;
        private RadioButton RollradioButton;
        private RadioButton PitchradioButton;
        private RadioButton RateYradioButton;
        private RadioButton YawradioButton;
        private Label trackBarValueLabel;
        private LinkLabel linkLabel1;
        private RadioButton AccHradioButton;
        private Button loadXMLBtn;
        private Button saveParaBtn;
        private Button writeAllParaBtn;
        private ProgressBar progressBar1;
        /// <summary>
        /// Runs only after a joystick is found; btnAdjust_Click_1 reads Enabled to know one is
        /// connected.
        /// </summary>
        private System.Windows.Forms.Timer timerJoy;
        private Label label3;
        private Label label9;
        private Label label10;
        private Label Launchlabel;
        private Label StartRublabel;
        private Label Stoplabel;
        private Label Landinglabel;
        private Label label11;
        private Button btnAdjust;
        private Label label7;
        private Label JoyStatuslabel;
        private Button SearchJoybtn;
        private GroupBox groupBox2;
        private Label label19;
        private Label label13;
        private Label label29;
        private Label label30;
        private RadioButton HeightradioButton;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Shows link and command results, and turns red with the warning text while
        /// GlobalVariables.isWarning is set.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel;
        private Label label31;
        private CheckBox checkBoxClearErro;
        private Label label24;
        private Button btnClearErro;
        /// <summary>
        /// Drives the one-loop-per-tick gain write started by writeAllParaBtn_Click.
        /// </summary>
        private System.Windows.Forms.Timer timerWritePara;
        private Label label32;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label36;
        private Label label35;
        private CheckBox Customize_checkBox;
        private ComboBox Target_comboBox;
        private CheckBox Target_checkBox;
        private TrackBar OffsetTrackBar;
        private TabPage tabPage3;
        private TabPage tabPage7;
        private Chart Position_Chart;
        private Label label15;
        private Label label14;
        private TextBox SetY_TextBox;
        private TextBox SetX_TextBox;
        private GroupBox groupBox3;
        private Label label33;
        private Label label34;
        private GroupBox groupBox4;
        private TextBox textBox2;
        private Label label44;
        private TextBox textBox3;
        private Label label45;
        private Button SetAeraButton;
        private GroupBox groupBox6;
        private RadioButton SixAxis_radioButton;
        private RadioButton NineAxis_radioButton;
        private Label minMagZLabel;
        private Label maxMagZLabel;
        private Button magCorrctBtn;
        private Label minMagYLabel;
        private Label maxMagXLabel;
        private Label maxMagYLabel;
        private Label minMagXLabel;
        private GroupBox groupBox5;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label63;
        private DomainUpDown PositiondomainUpDown;
        private NumericUpDown PositionI_numericUpDown;
        private Button ReadParbutton2;
        private NumericUpDown PositionP_numericUpDown;
        private Button SetParbutton2;
        private NumericUpDown PositionD_numericUpDown;
        private Label label59;
        private Label SpeedY_P_label;
        private Label SpeedY_I_label;
        private Label SpeedY_D_label;
        private Label label55;
        private Label PositionY_P_label;
        private Label PositionY_I_label;
        private Label PositionY_D_label;
        private Label label51;
        private Label SpeedX_P_label;
        private Label SpeedX_I_label;
        private Label SpeedX_D_label;
        private Label label42;
        private Label label50;
        private Label label43;
        private Label PositionX_P_label;
        private Label PositionX_I_label;
        private Label label48;
        private Label PositionX_D_label;
        private Label PositionY_valuelabel;
        private Label PositionX_valuelabel;
        private Panel panel3;
        private TextBox CenterX_textBox;
        private Label label49;
        private TextBox CenterY_textBox;
        private Label label52;
        private TabPage RemoteSettings;
        private ProgressBar YawProgressBar;
        private ProgressBar AcceleratorProgressBar;
        private ProgressBar RollProgressBar;
        private Label label54;
        private Label label53;
        private Label label47;
        private Label label46;
        private Button RemoteSettingButton;
        private ProgressBar PitchProgressBar;
        private Label CH4_label;
        private Label CH3_label;
        private Label CH2_label;
        private Label CH1_label;
        private ProgressBar SafeprogressBar;
        private ProgressBar HeadingprogressBar;
        private ProgressBar FlightModeprogressBar;
        private Label label58;
        private Label label57;
        private Label label56;
        private ComboBox comboBox3;
        private ComboBox HeadingcomboBox1;
        private ComboBox FlightModecomboBox1;
        private ComboBox FlightModecomboBox3;
        private ComboBox comboBox6;
        private ComboBox HeadingcomboBox2;
        private ComboBox FlightModecomboBox2;
        private Label CH7_label;
        private Label CH6_label;
        private Label CH5_label;
        private TabPage RealDataTabPage;
        private Label label78;
        private Label MagZ_label;
        private Label MagY_label;
        private Label MagX_label;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label71;
        private Label AccZ_label;
        private Label AccY_label;
        private Label AccX_label;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label70;
        private Label GyroZ_label;
        private Label GyroY_label;
        private Label GyroX_label;
        private Label label61;
        private Label label60;
        private Label label69;
        private Button GyroOffsetButton;

        #endregion

    }
}
