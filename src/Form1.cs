#region using

using System;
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
        }
        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards with a null sender, so Form1_MouseDown must not rely on sender.
            Form1_MouseDown(null, e);
        }
        private void labelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Same forwarding as the panel, so dragging the title acts like dragging the form.
            Form1_MouseDown(null, e);
        }
        private void btnWindowSize_Click(object sender, EventArgs e)
        {
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region 加载/初始操作
        //加载Unity
        AxUnityWebPlayerAXLib.AxUnityWebPlayer ax;//unity对象
        Thread sendToUnity;//向Unity线程发送信息

        /// <summary>
        /// The ActiveX player is wrapped in BeginInit and EndInit so src and the layout are applied
        /// as one batch. CreateControl runs first so the control has a handle before its properties
        /// are set.
        /// </summary>
        private void initUnity()
        {
            ax = new AxUnityWebPlayerAXLib.AxUnityWebPlayer();//new
            ax.BeginInit();
            ax.CreateControl();
            ax.Location = new Point(0, 0);
            ax.Size = new Size(200, 200);
            // Dock Fill overrides the 200x200 size once the control is added to panelUnity.
            ax.Dock = DockStyle.Fill;
            // The scene file is loaded from the unityForCSharp folder under the executable's
            // directory. Moving the program without that folder leaves the view empty.
            ax.src = System.Windows.Forms.Application.StartupPath + "\\unityForCSharp\\unityForCSharp.unity3d";//加加载路径  
            panelUnity.Controls.Add(ax);//添加到面板中   
            ax.EndInit();
        }

        Thread tPortDeal;
        private void getPortNames()
        {
            try
            {
                // The list, the default selection and the default baud index are reset only when
                // at least one port exists. Otherwise only the text shows "NULL" and the old items
                // stay.
                string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
                if (portNames != null && portNames.Length > 0)
                {
                    serialPortNameBox.Items.Clear();     //清除列表
                    serialPortNameBox.Items.AddRange(portNames);   //添加新的端口号
                    serialPortNameBox.SelectedIndex = 0;   //默认为第一个
                    // Index 2 assumes boundRateBox has at least three entries.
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
            // An empty port name means there is nothing to open. "NULL", which is shown when no
            // ports exist, is not caught here and fails in Open.
            if (serialPortNameBox.Text == string.Empty) return;
            // The port always opens at 115200 baud, 8 data bits, no parity and one stop bit,
            // whatever boundRateBox shows.
            sPort = new System.IO.Ports.SerialPort(serialPortNameBox.Text, 115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);//设置参加
            try
            {
                sPort.Open();
                if (sPort.IsOpen)
                {
                    openPortBtn.Text = "关闭串口";
                    // isPortAlive is set before the receive thread starts so the loop in
                    // spRxHandle sees true on its first test and does not exit at once.
                    tPortDeal = new Thread(new ThreadStart(spRxHandle));
                    isPortAlive = true;
                    tPortDeal.Start();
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
                // Rolls the UI and flags back to the closed state when opening throws, and stops a
                // receive thread left over from an earlier open.
                openPortBtn.Text = "打开串口";
                isPortAlive = false;
                if (tPortDeal != null) tPortDeal.Abort();
                panelPortPara.Enabled = true;
                isChartAlive = false;
                MessageBox.Show("端口异常！");
            }
        }
        private void openPort(string portName)
        {
            if (portName == string.Empty) return;
            // Same fixed line settings as the parameterless overload. The name comes from the
            // caller rather than the combo box.
            sPort = new System.IO.Ports.SerialPort(portName, 115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);//设置参加
            try
            {
                sPort.Open();       //串口打开
                if (sPort.IsOpen)
                {
                    openPortBtn.Text = "关闭串口";
                    // The receive thread is created only after the port reports open, and
                    // isPortAlive is set before Start so its loop does not end on the first check.
                    tPortDeal = new Thread(new ThreadStart(spRxHandle));     //数据处理函数
                    isPortAlive = true;     //数据处理中同时需要判断该值
                    tPortDeal.Start();      //启动线程
                    // The combo box is updated to the name that was opened, so a later openPort()
                    // without arguments reuses it.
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
        /// <summary>
        /// Closing clears isPortAlive and aborts the receive thread so it stops blocking on a
        /// closed port. If Close throws, the catch path disposes the port and resets the same UI
        /// state anyway.
        /// </summary>
        private void closePort()
        {
            try
            {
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
                // Dispose releases the COM handle even when Close failed, so the port can be
                // opened again.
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
            // The port list is refreshed each time the drop-down is pressed, so newly plugged
            // devices appear.
            getPortNames();
        }
        private void openPortBtn_Click(object sender, EventArgs e)
        {
            // Toggles on the current port state. sPort must already exist when the button is first
            // clicked.
            if (!sPort.IsOpen) openPort();
            else closePort();
        }
        private void search_button_Click(object sender, EventArgs e)
        {
            // Looks for an MSP-matched device first and falls back to the M4 lookup. An empty
            // string from both means no match.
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
            // The device description carries the port name in parentheses. For "USB Serial Device
            // (COM5)" the open index is 17 and the close index is 22, so the substring is "COM5".
            // This assumes the text contains both "(" and ")".
            int indexof_co_1 = portinfo.IndexOf("(") + 1;
            int indexof_co_2 = portinfo.IndexOf(")");
            string portName = portinfo.Substring(indexof_co_1, indexof_co_2 - indexof_co_1);
            if (!sPort.IsOpen)
            {
                openPort(portName);
            }
            else
            {
                closePort();
                openPort(portName);
            }
        }
        #endregion
        #region 数据处理

        /// <summary>
        /// Runs on its own thread and loops until isPortAlive is cleared. ReadByte blocks until a
        /// byte arrives, and a read error is swallowed so the loop keeps going. Every byte is taken
        /// off the port, but it is passed to the parser only while the communication mode is Port,
        /// so serial bytes are dropped in Wi-Fi mode.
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
        /// <summary>
        /// Every series that is enabled here gets one zero point so the chart has data to lay out
        /// the axes from.
        /// </summary>
        private void initChart()
        {
            // Both entries stay 0, so only eulerAngle[0] is used and each seeded point is 0.
            int[] eulerAngle = new int[2];

            #region 左侧总折线图

            Euler_chart.Enabled = true;
            Euler_chart.Series[0].Enabled = true;
            Euler_chart.Series[0].Points.AddY(eulerAngle[0]);
            Euler_chart.ChartAreas[0].AxisY.Interval = 150;
            // The overview area shows -300..300 in steps of 150, a wider range than the detail
            // area.
            Euler_chart.ChartAreas[0].AxisY.ScaleView.Zoom(-300, 300);
            Euler_chart.ChartAreas[0].AxisX.Minimum = 0;
            Euler_chart.ChartAreas[0].AxisX.Maximum = wholeChartMaxLength;
            // Ten X grid steps across the full history length. This uses integer division when
            // wholeChartMaxLength is an integer.
            Euler_chart.ChartAreas[0].AxisX.Interval = wholeChartMaxLength / 10;
            Euler_chart.ChartAreas[0].AxisX.ScaleView.Zoom(0, wholeChartMaxLength);
            Euler_chart.Series[0].IsVisibleInLegend = false;
            Euler_chart.Series[3].Enabled = true;
            Euler_chart.Series[3].Points.AddY(eulerAngle[0]);

            #endregion

            #region 右侧局部折线图

            Euler_chart.Series[1].Points.AddY(eulerAngle[0]);
            Euler_chart.ChartAreas[1].AxisY.Interval = 90;
            // The detail area starts at -180..180 in steps of 90. trackBar1_Scroll changes this
            // later.
            Euler_chart.ChartAreas[1].AxisY.ScaleView.Zoom(-180, 180);
            // The detail area's X range follows the cursor selection in the overview area, with
            // five grid steps across the selection. A selection from 100 to 600 gives steps of
            // 100.
            Euler_chart.ChartAreas[1].AxisX.Interval = (Euler_chart.ChartAreas[0].CursorX.SelectionEnd
                - Euler_chart.ChartAreas[0].CursorX.SelectionStart) / 5;
            Euler_chart.ChartAreas[1].AxisX.Maximum = Euler_chart.ChartAreas[0].CursorX.SelectionEnd;
            Euler_chart.ChartAreas[1].AxisX.Minimum = Euler_chart.ChartAreas[0].CursorX.SelectionStart;
            Euler_chart.ChartAreas[1].AxisX.ScaleView.Zoom(Euler_chart.ChartAreas[0].CursorX.SelectionStart,
                Euler_chart.ChartAreas[0].CursorX.SelectionEnd);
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

            // A default target is selected before any position data is drawn.
            Target_comboBox.SelectedIndex = 0;
            Position_Chart.Enabled = true;
            Position_Chart.Series[0].Enabled = true;
            Position_Chart.ChartAreas[0].AxisY.Interval = 1;
            // The position area is a 0..6 grid in both axes with unit steps. The seed point (3,3)
            // sits in its centre.
            Position_Chart.ChartAreas[0].AxisY.ScaleView.Zoom(0, 6);
            Position_Chart.ChartAreas[0].AxisX.Interval = 1;
            Position_Chart.ChartAreas[0].AxisX.ScaleView.Zoom(0, 6);
            Position_Chart.Series[0].Points.AddXY(3, 3);
            Position_Chart.Series[0].IsVisibleInLegend = false;

            #endregion
        }
        /// <summary>
        /// Sets the right-hand Y axis to six steps of the track bar value, centred on
        /// OffsetTrackBar.Value * 6. Width 30 with offset 0 gives -90..90; width 30 with offset 5
        /// gives -60..120.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            int Z_WIDTH = trackBar1.Value;
            // With a zero offset both branches give the same range, since the offset term is 0.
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

        /// <summary>
        /// Pausing only stops chart updates. Resuming turns them back on only when a serial or
        /// network link is alive, so the chart does not run without a data source.
        /// </summary>
        private void paulsChart_Checked_CheckedChanged(object sender, EventArgs e)
        {
            if (paulsChart_Checked.Checked)
            {
                isChartAlive = false;
            }
            else
            {
                if (isPortAlive || isNetConnected) isChartAlive = true;
            }
        }

        #endregion

        #region 字段

        /// <summary>
        /// Parser for incoming frames. spRxHandle feeds it one byte at a time from the receive
        /// thread.
        /// </summary>
        private DataDeal dataDeal;
        private Point centerPoint;
        private Socket server;
        private Socket client;
        private Thread tcpThread;
        private Thread newTcpClientThread;
        private XmlDocument xmldoc;
        private XmlElement xmlelem;
        /// <summary>
        /// Joystick axis offsets, kept apart from the raw axis values.
        /// </summary>
        private int joyRxErro;
        private int joyRyErro;
        private int joyXErro;
        private int joyYErro;
        private Microsoft.DirectX.DirectInput.Device myJoy;
        private Joystick.Joystick joystick;
        private int AcceleratorValue;
        private int AccYawValue;
        private int RubberRLValue;
        private int RubberUDValue;
        private int PressX;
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
        private ToolStripStatusLabel toolStripStatusLabel;
        private Label label31;
        private CheckBox checkBoxClearErro;
        private Label label24;
        private Button btnClearErro;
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
