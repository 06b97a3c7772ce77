using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AvionicsInstrumentControlDemo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ChartArea chartArea1 = new ChartArea();
            ChartArea chartArea2 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Series series9 = new Series();
            Series series10 = new Series();
            Series series11 = new Series();
            Series series12 = new Series();
            Series series13 = new Series();
            Series series14 = new Series();
            Series series15 = new Series();
            Series series16 = new Series();
            Title title1 = new Title();
            ChartArea chartArea3 = new ChartArea();
            Legend legend2 = new Legend();
            Series series17 = new Series();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            tabControl1 = new TabControl();
            tabPage2 = new TabPage();
            panelUnity = new Panel();
            panel1 = new Panel();
            richboxRTInfo = new RichTextBox();
            label31 = new Label();
            checkBoxClearErro = new CheckBox();
            label24 = new Label();
            btnClearErro = new Button();
            tabPage1 = new TabPage();
            panel4 = new Panel();
            OffsetTrackBar = new TrackBar();
            labelMSDIV = new Label();
            panel8 = new Panel();
            Target_checkBox = new CheckBox();
            Target_comboBox = new ComboBox();
            Customize_checkBox = new CheckBox();
            Height_checkBox = new CheckBox();
            Pitch_checkBox = new CheckBox();
            Roll_checkBox = new CheckBox();
            Yaw_checkBox = new CheckBox();
            paulsChart_Checked = new CheckBox();
            btnClearData = new Button();
            label12 = new Label();
            trackBar1 = new TrackBar();
            btnChartShowCurrent = new Button();
            btnSavePic = new Button();
            Euler_chart = new Chart();
            tabPage7 = new TabPage();
            panel3 = new Panel();
            Position_Chart = new Chart();
            PositionY_valuelabel = new Label();
            PositionX_valuelabel = new Label();
            groupBox4 = new GroupBox();
            textBox2 = new TextBox();
            label44 = new Label();
            textBox3 = new TextBox();
            label45 = new Label();
            groupBox3 = new GroupBox();
            CenterX_textBox = new TextBox();
            label49 = new Label();
            CenterY_textBox = new TextBox();
            label52 = new Label();
            SetAeraButton = new Button();
            label34 = new Label();
            label33 = new Label();
            SetX_TextBox = new TextBox();
            label15 = new Label();
            SetY_TextBox = new TextBox();
            label14 = new Label();
            panel6 = new Panel();
            panel10 = new Panel();
            linkLabel1 = new LinkLabel();
            label17 = new Label();
            radioWiFi = new RadioButton();
            BatteryBar = new ProgressBar();
            radioPort = new RadioButton();
            Battery_label = new Label();
            labelWiFiInfo = new Label();
            labelPortInfo = new Label();
            Settings = new TabControl();
            tabPage4 = new TabPage();
            panel5 = new Panel();
            panel11 = new Panel();
            btnCloseServer = new Button();
            richNetInfo = new RichTextBox();
            label23 = new Label();
            btnStartServer = new Button();
            panel2 = new Panel();
            button3 = new Button();
            panelPortPara = new Panel();
            serialPortNameBox = new ComboBox();
            boundRateBox = new ComboBox();
            button1 = new Button();
            label27 = new Label();
            label26 = new Label();
            search_button = new Button();
            label16 = new Label();
            label2 = new Label();
            textBox1 = new TextBox();
            label18 = new Label();
            label1 = new Label();
            label22 = new Label();
            openPortBtn = new Button();
            tabPage5 = new TabPage();
            SetPID_groupBox = new GroupBox();
            writeAllParaBtn = new Button();
            progressBar1 = new ProgressBar();
            saveParaBtn = new Button();
            loadXMLBtn = new Button();
            panel9 = new Panel();
            ratePitch_I_label = new Label();
            ratePitch_D_label = new Label();
            accHeight_P_label = new Label();
            rateRoll_D_label = new Label();
            ratePitch_P_label = new Label();
            accHeight_D_label = new Label();
            rateYaw_P_label = new Label();
            rateRoll_I_label = new Label();
            rateYaw_I_label = new Label();
            rateRoll_P_label = new Label();
            accHeight_I_label = new Label();
            rateYaw_D_label = new Label();
            label20 = new Label();
            label21 = new Label();
            label25 = new Label();
            label28 = new Label();
            PitchP_label = new Label();
            RollD_label = new Label();
            Pitch_I_label = new Label();
            Pitch_D_label = new Label();
            PitchI_label = new Label();
            SetYawPID_label = new Label();
            SetRollPID_label = new Label();
            Height_P_label = new Label();
            SetHighPID_label = new Label();
            Roll_D_label = new Label();
            Pitch_P_label = new Label();
            Height_D_label = new Label();
            SetPitchPID_label = new Label();
            Yaw_P_label = new Label();
            Roll_I_label = new Label();
            Yaw_I_label = new Label();
            Roll_P_label = new Label();
            Height_I_label = new Label();
            Yaw_D_label = new Label();
            label8 = new Label();
            domainPID = new DomainUpDown();
            I_numericUpDown = new NumericUpDown();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            btnReadPara = new Button();
            P_numericUpDown = new NumericUpDown();
            btnSetPID = new Button();
            D_numericUpDown = new NumericUpDown();
            tabPage6 = new TabPage();
            btnAdjust = new Button();
            label7 = new Label();
            JoyStatuslabel = new Label();
            SearchJoybtn = new Button();
            groupBox2 = new GroupBox();
            label41 = new Label();
            label40 = new Label();
            label39 = new Label();
            label38 = new Label();
            label37 = new Label();
            label36 = new Label();
            label35 = new Label();
            label9 = new Label();
            label32 = new Label();
            label11 = new Label();
            label10 = new Label();
            Launchlabel = new Label();
            label3 = new Label();
            StartRublabel = new Label();
            Stoplabel = new Label();
            Landinglabel = new Label();
            groupBox1 = new GroupBox();
            HeightradioButton = new RadioButton();
            label30 = new Label();
            label29 = new Label();
            label19 = new Label();
            label13 = new Label();
            AccHradioButton = new RadioButton();
            trackBarValueLabel = new Label();
            RateYradioButton = new RadioButton();
            YawradioButton = new RadioButton();
            RateRradioButton = new RadioButton();
            RatePradioButton = new RadioButton();
            RollradioButton = new RadioButton();
            PitchradioButton = new RadioButton();
            trackBar2 = new TrackBar();
            btnStart = new Button();
            tabPage3 = new TabPage();
            groupBox6 = new GroupBox();
            SixAxis_radioButton = new RadioButton();
            NineAxis_radioButton = new RadioButton();
            minMagZLabel = new Label();
            maxMagZLabel = new Label();
            magCorrctBtn = new Button();
            minMagYLabel = new Label();
            maxMagXLabel = new Label();
            maxMagYLabel = new Label();
            minMagXLabel = new Label();
            groupBox5 = new GroupBox();
            label64 = new Label();
            label65 = new Label();
            label66 = new Label();
            label63 = new Label();
            PositiondomainUpDown = new DomainUpDown();
            PositionI_numericUpDown = new NumericUpDown();
            ReadParbutton2 = new Button();
            PositionP_numericUpDown = new NumericUpDown();
            SetParbutton2 = new Button();
            PositionD_numericUpDown = new NumericUpDown();
            label59 = new Label();
            SpeedY_P_label = new Label();
            SpeedY_I_label = new Label();
            SpeedY_D_label = new Label();
            label55 = new Label();
            PositionY_P_label = new Label();
            PositionY_I_label = new Label();
            PositionY_D_label = new Label();
            label51 = new Label();
            SpeedX_P_label = new Label();
            SpeedX_I_label = new Label();
            SpeedX_D_label = new Label();
            label42 = new Label();
            label50 = new Label();
            label43 = new Label();
            PositionX_P_label = new Label();
            PositionX_I_label = new Label();
            label48 = new Label();
            PositionX_D_label = new Label();
            RemoteSettings = new TabPage();
            CH7_label = new Label();
            CH6_label = new Label();
            CH5_label = new Label();
            FlightModecomboBox3 = new ComboBox();
            comboBox6 = new ComboBox();
            HeadingcomboBox2 = new ComboBox();
            FlightModecomboBox2 = new ComboBox();
            comboBox3 = new ComboBox();
            HeadingcomboBox1 = new ComboBox();
            FlightModecomboBox1 = new ComboBox();
            SafeprogressBar = new ProgressBar();
            HeadingprogressBar = new ProgressBar();
            FlightModeprogressBar = new ProgressBar();
            label58 = new Label();
            label57 = new Label();
            label56 = new Label();
            CH4_label = new Label();
            CH3_label = new Label();
            CH2_label = new Label();
            CH1_label = new Label();
            PitchProgressBar = new ProgressBar();
            RemoteSettingButton = new Button();
            label54 = new Label();
            label53 = new Label();
            label47 = new Label();
            label46 = new Label();
            YawProgressBar = new ProgressBar();
            AcceleratorProgressBar = new ProgressBar();
            RollProgressBar = new ProgressBar();
            RealDataTabPage = new TabPage();
            label78 = new Label();
            MagZ_label = new Label();
            MagY_label = new Label();
            MagX_label = new Label();
            label82 = new Label();
            label83 = new Label();
            label84 = new Label();
            label71 = new Label();
            AccZ_label = new Label();
            AccY_label = new Label();
            AccX_label = new Label();
            label75 = new Label();
            label76 = new Label();
            label77 = new Label();
            label70 = new Label();
            GyroZ_label = new Label();
            GyroY_label = new Label();
            GyroX_label = new Label();
            label61 = new Label();
            label60 = new Label();
            label69 = new Label();
            timerRTInfo = new Timer(components);
            timerChart1 = new Timer(components);
            timerPara = new Timer(components);
            timerControl = new Timer(components);
            timerUnity = new Timer(components);
            timerJoy = new Timer(components);
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel = new ToolStripStatusLabel();
            timerWritePara = new Timer(components);
            GyroOffsetButton = new Button();
            heightInstrument = new AltimeterInstrumentControl();
            eulerInstrument = new AttitudeIndicatorInstrumentControl();
            tabControl1.SuspendLayout();
            tabPage2.SuspendLayout();
            panel1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)OffsetTrackBar).BeginInit();
            panel8.SuspendLayout();
            ((ISupportInitialize)trackBar1).BeginInit();
            ((ISupportInitialize)Euler_chart).BeginInit();
            tabPage7.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)Position_Chart).BeginInit();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            panel6.SuspendLayout();
            panel10.SuspendLayout();
            Settings.SuspendLayout();
            tabPage4.SuspendLayout();
            panel5.SuspendLayout();
            panel11.SuspendLayout();
            panel2.SuspendLayout();
            panelPortPara.SuspendLayout();
            tabPage5.SuspendLayout();
            SetPID_groupBox.SuspendLayout();
            panel9.SuspendLayout();
            ((ISupportInitialize)I_numericUpDown).BeginInit();
            ((ISupportInitialize)P_numericUpDown).BeginInit();
            ((ISupportInitialize)D_numericUpDown).BeginInit();
            tabPage6.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)trackBar2).BeginInit();
            tabPage3.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)PositionI_numericUpDown).BeginInit();
            ((ISupportInitialize)PositionP_numericUpDown).BeginInit();
            ((ISupportInitialize)PositionD_numericUpDown).BeginInit();
            RemoteSettings.SuspendLayout();
            RealDataTabPage.SuspendLayout();
            statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabControl1.Location = new Point(3, 40);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1204, 433);
            tabControl1.TabIndex = 45;
            //
            // tabPage2
            //
            tabPage2.BackColor = Color.FromArgb(56, 56, 56);
            tabPage2.Controls.Add(panelUnity);
            tabPage2.Controls.Add(panel1);
            tabPage2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabPage2.Location = new Point(4, 26);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(1196, 403);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "3D仿真";
            //
            // panelUnity
            //
            panelUnity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelUnity.BorderStyle = BorderStyle.Fixed3D;
            panelUnity.Location = new Point(285, 3);
            panelUnity.Name = "panelUnity";
            panelUnity.Size = new Size(911, 397);
            panelUnity.TabIndex = 35;
            //
            // panel1
            //
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(richboxRTInfo);
            panel1.Controls.Add(label31);
            panel1.Controls.Add(checkBoxClearErro);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(btnClearErro);
            panel1.Controls.Add(heightInstrument);
            panel1.Controls.Add(eulerInstrument);
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(276, 397);
            panel1.TabIndex = 34;
            //
            // richboxRTInfo
            //
            richboxRTInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            richboxRTInfo.BackColor = Color.FromArgb(56, 56, 56);
            richboxRTInfo.ForeColor = SystemColors.Window;
            richboxRTInfo.Location = new Point(9, 113);
            richboxRTInfo.Name = "richboxRTInfo";
            richboxRTInfo.ReadOnly = true;
            richboxRTInfo.Size = new Size(260, 156);
            richboxRTInfo.TabIndex = 0;
            richboxRTInfo.Text = "飞行器当前信息：\n";
            //
            // label31
            //
            label31.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label31.AutoSize = true;
            label31.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label31.ForeColor = Color.White;
            label31.Location = new Point(0, 331);
            label31.Name = "label31";
            label31.Size = new Size(282, 21);
            label31.TabIndex = 92;
            label31.Text = "然后将飞控板平放，再点击以下按钮：";
            //
            // checkBoxClearErro
            //
            checkBoxClearErro.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBoxClearErro.AutoSize = true;
            checkBoxClearErro.Font = new Font("微软雅黑", 10F);
            checkBoxClearErro.ForeColor = Color.Transparent;
            checkBoxClearErro.Location = new Point(92, 304);
            checkBoxClearErro.Name = "checkBoxClearErro";
            checkBoxClearErro.Size = new Size(84, 24);
            checkBoxClearErro.TabIndex = 91;
            checkBoxClearErro.Text = "校准开关";
            checkBoxClearErro.UseVisualStyleBackColor = true;
            checkBoxClearErro.CheckedChanged += new EventHandler(checkBoxClearErro_CheckedChanged);
            //
            // label24
            //
            label24.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label24.AutoSize = true;
            label24.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label24.ForeColor = Color.White;
            label24.Location = new Point(-2, 280);
            label24.Name = "label24";
            label24.Size = new Size(282, 21);
            label24.TabIndex = 90;
            label24.Text = "如需水平零度校准，先勾选校准开关。";
            //
            // btnClearErro
            //
            btnClearErro.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClearErro.BackColor = Color.White;
            btnClearErro.Font = new Font("微软雅黑", 10F);
            btnClearErro.ForeColor = Color.Black;
            btnClearErro.Location = new Point(52, 358);
            btnClearErro.Name = "btnClearErro";
            btnClearErro.Size = new Size(154, 32);
            btnClearErro.TabIndex = 53;
            btnClearErro.Text = "水平零度校准";
            btnClearErro.UseVisualStyleBackColor = false;
            btnClearErro.Visible = false;
            btnClearErro.Click += new EventHandler(btnClearErro_Click);
            //
            // tabPage1
            //
            tabPage1.BackColor = Color.FromArgb(56, 56, 56);
            tabPage1.Controls.Add(panel4);
            tabPage1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabPage1.Location = new Point(4, 26);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1196, 403);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "状态曲线（实时）";
            //
            // panel4
            //
            panel4.BorderStyle = BorderStyle.Fixed3D;
            panel4.Controls.Add(OffsetTrackBar);
            panel4.Controls.Add(labelMSDIV);
            panel4.Controls.Add(panel8);
            panel4.Controls.Add(paulsChart_Checked);
            panel4.Controls.Add(btnClearData);
            panel4.Controls.Add(label12);
            panel4.Controls.Add(trackBar1);
            panel4.Controls.Add(btnChartShowCurrent);
            panel4.Controls.Add(btnSavePic);
            panel4.Controls.Add(Euler_chart);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(1190, 397);
            panel4.TabIndex = 33;
            //
            // OffsetTrackBar
            //
            OffsetTrackBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            OffsetTrackBar.BackColor = Color.White;
            OffsetTrackBar.Location = new Point(930, 16);
            OffsetTrackBar.Maximum = 30;
            OffsetTrackBar.Minimum = -30;
            OffsetTrackBar.Name = "OffsetTrackBar";
            OffsetTrackBar.Orientation = Orientation.Vertical;
            OffsetTrackBar.Size = new Size(45, 178);
            OffsetTrackBar.TabIndex = 52;
            OffsetTrackBar.TickFrequency = 2;
            OffsetTrackBar.Scroll += new EventHandler(OffsetTrackBar_Scroll);
            //
            // labelMSDIV
            //
            labelMSDIV.AutoSize = true;
            labelMSDIV.BackColor = Color.White;
            labelMSDIV.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            labelMSDIV.ForeColor = Color.FromArgb(120, 168, 204);
            labelMSDIV.Location = new Point(90, 3);
            labelMSDIV.Name = "labelMSDIV";
            labelMSDIV.Size = new Size(63, 19);
            labelMSDIV.TabIndex = 51;
            labelMSDIV.Text = "ms/DIV";
            //
            // panel8
            //
            panel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel8.BackColor = Color.White;
            panel8.Controls.Add(Target_checkBox);
            panel8.Controls.Add(Target_comboBox);
            panel8.Controls.Add(Customize_checkBox);
            panel8.Controls.Add(Height_checkBox);
            panel8.Controls.Add(Pitch_checkBox);
            panel8.Controls.Add(Roll_checkBox);
            panel8.Controls.Add(Yaw_checkBox);
            panel8.Location = new Point(984, -5);
            panel8.Name = "panel8";
            panel8.Size = new Size(196, 76);
            panel8.TabIndex = 50;
            //
            // Target_checkBox
            //
            Target_checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Target_checkBox.AutoSize = true;
            Target_checkBox.Checked = true;
            Target_checkBox.CheckState = CheckState.Checked;
            Target_checkBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Target_checkBox.ForeColor = Color.Black;
            Target_checkBox.Location = new Point(5, 50);
            Target_checkBox.Name = "Target_checkBox";
            Target_checkBox.Size = new Size(78, 25);
            Target_checkBox.TabIndex = 53;
            Target_checkBox.Text = "Target";
            Target_checkBox.UseVisualStyleBackColor = true;
            //
            // Target_comboBox
            //
            Target_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Target_comboBox.Enabled = false;
            Target_comboBox.FormattingEnabled = true;
            Target_comboBox.Items.AddRange(new object[] { "Pitch", "Roll", "GyroX", "GyroY" });
            Target_comboBox.Location = new Point(83, 50);
            Target_comboBox.Name = "Target_comboBox";
            Target_comboBox.Size = new Size(75, 25);
            Target_comboBox.TabIndex = 52;
            //
            // Customize_checkBox
            //
            Customize_checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Customize_checkBox.AutoSize = true;
            Customize_checkBox.Checked = true;
            Customize_checkBox.CheckState = CheckState.Checked;
            Customize_checkBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Customize_checkBox.ForeColor = Color.Black;
            Customize_checkBox.Location = new Point(87, 7);
            Customize_checkBox.Name = "Customize_checkBox";
            Customize_checkBox.Size = new Size(109, 25);
            Customize_checkBox.TabIndex = 50;
            Customize_checkBox.Text = "Customize";
            Customize_checkBox.UseVisualStyleBackColor = true;
            //
            // Height_checkBox
            //
            Height_checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Height_checkBox.AutoSize = true;
            Height_checkBox.Checked = true;
            Height_checkBox.CheckState = CheckState.Checked;
            Height_checkBox.Font = new Font("微软雅黑", 12F);
            Height_checkBox.ForeColor = Color.Black;
            Height_checkBox.Location = new Point(4, 6);
            Height_checkBox.Name = "Height_checkBox";
            Height_checkBox.Size = new Size(80, 25);
            Height_checkBox.TabIndex = 49;
            Height_checkBox.Text = "Height";
            Height_checkBox.UseVisualStyleBackColor = true;
            //
            // Pitch_checkBox
            //
            Pitch_checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Pitch_checkBox.AutoSize = true;
            Pitch_checkBox.Checked = true;
            Pitch_checkBox.CheckState = CheckState.Checked;
            Pitch_checkBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Pitch_checkBox.ForeColor = Color.Black;
            Pitch_checkBox.Location = new Point(4, 28);
            Pitch_checkBox.Name = "Pitch_checkBox";
            Pitch_checkBox.Size = new Size(67, 25);
            Pitch_checkBox.TabIndex = 45;
            Pitch_checkBox.Text = "Pitch";
            Pitch_checkBox.UseVisualStyleBackColor = true;
            //
            // Roll_checkBox
            //
            Roll_checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Roll_checkBox.AutoSize = true;
            Roll_checkBox.BackColor = Color.White;
            Roll_checkBox.Checked = true;
            Roll_checkBox.CheckState = CheckState.Checked;
            Roll_checkBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Roll_checkBox.ForeColor = Color.Black;
            Roll_checkBox.Location = new Point(72, 28);
            Roll_checkBox.Name = "Roll_checkBox";
            Roll_checkBox.Size = new Size(57, 25);
            Roll_checkBox.TabIndex = 46;
            Roll_checkBox.Text = "Roll";
            Roll_checkBox.UseVisualStyleBackColor = false;
            //
            // Yaw_checkBox
            //
            Yaw_checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Yaw_checkBox.AutoSize = true;
            Yaw_checkBox.Checked = true;
            Yaw_checkBox.CheckState = CheckState.Checked;
            Yaw_checkBox.Font = new Font("微软雅黑", 12F);
            Yaw_checkBox.ForeColor = Color.Black;
            Yaw_checkBox.Location = new Point(132, 28);
            Yaw_checkBox.Name = "Yaw_checkBox";
            Yaw_checkBox.Size = new Size(61, 25);
            Yaw_checkBox.TabIndex = 47;
            Yaw_checkBox.Text = "Yaw";
            Yaw_checkBox.UseVisualStyleBackColor = true;
            //
            // paulsChart_Checked
            //
            paulsChart_Checked.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            paulsChart_Checked.AutoSize = true;
            paulsChart_Checked.BackColor = Color.White;
            paulsChart_Checked.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            paulsChart_Checked.ForeColor = Color.Black;
            paulsChart_Checked.Location = new Point(1037, 245);
            paulsChart_Checked.Name = "paulsChart_Checked";
            paulsChart_Checked.Size = new Size(93, 25);
            paulsChart_Checked.TabIndex = 48;
            paulsChart_Checked.Text = "暂停显示";
            paulsChart_Checked.UseVisualStyleBackColor = false;
            paulsChart_Checked.CheckedChanged += new EventHandler(paulsChart_Checked_CheckedChanged);
            //
            // btnClearData
            //
            btnClearData.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClearData.BackColor = Color.White;
            btnClearData.ForeColor = Color.Black;
            btnClearData.Location = new Point(1008, 314);
            btnClearData.Name = "btnClearData";
            btnClearData.Size = new Size(154, 32);
            btnClearData.TabIndex = 43;
            btnClearData.Text = "清空数据";
            btnClearData.UseVisualStyleBackColor = false;
            btnClearData.Click += new EventHandler(btnClearData_Click);
            //
            // label12
            //
            label12.AutoSize = true;
            label12.BackColor = Color.White;
            label12.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label12.ForeColor = Color.FromArgb(120, 168, 204);
            label12.Location = new Point(5, 9);
            label12.Name = "label12";
            label12.Size = new Size(48, 19);
            label12.TabIndex = 42;
            label12.Text = "°/DIV";
            //
            // trackBar1
            //
            trackBar1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            trackBar1.BackColor = Color.White;
            trackBar1.Location = new Point(8, 31);
            trackBar1.Maximum = 60;
            trackBar1.Minimum = 1;
            trackBar1.Name = "trackBar1";
            trackBar1.Orientation = Orientation.Vertical;
            trackBar1.Size = new Size(45, 340);
            trackBar1.TabIndex = 41;
            trackBar1.TickFrequency = 2;
            trackBar1.Value = 30;
            trackBar1.Scroll += new EventHandler(trackBar1_Scroll);
            //
            // btnChartShowCurrent
            //
            btnChartShowCurrent.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnChartShowCurrent.BackColor = Color.White;
            btnChartShowCurrent.Font = new Font("微软雅黑", 10F);
            btnChartShowCurrent.ForeColor = Color.Black;
            btnChartShowCurrent.Location = new Point(1008, 276);
            btnChartShowCurrent.Name = "btnChartShowCurrent";
            btnChartShowCurrent.Size = new Size(154, 32);
            btnChartShowCurrent.TabIndex = 37;
            btnChartShowCurrent.Text = "跟踪数据";
            btnChartShowCurrent.UseVisualStyleBackColor = false;
            btnChartShowCurrent.Click += new EventHandler(btnChartShowCurrent_Click);
            //
            // btnSavePic
            //
            btnSavePic.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSavePic.BackColor = Color.White;
            btnSavePic.ForeColor = Color.Black;
            btnSavePic.Location = new Point(1008, 352);
            btnSavePic.Name = "btnSavePic";
            btnSavePic.Size = new Size(154, 32);
            btnSavePic.TabIndex = 32;
            btnSavePic.Text = "保存为图片";
            btnSavePic.UseVisualStyleBackColor = false;
            btnSavePic.Click += new EventHandler(btnSavePic_Click);
            //
            // Euler_chart
            //
            chartArea1.AxisX.InterlacedColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisX.ScrollBar.BackColor = Color.Transparent;
            chartArea1.AxisX.ScrollBar.ButtonColor = Color.Black;
            chartArea1.AxisX.ScrollBar.LineColor = Color.White;
            chartArea1.AxisX2.InterlacedColor = Color.Black;
            chartArea1.AxisY.InterlacedColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.White;
            chartArea1.AxisY.MinorGrid.LineColor = Color.White;
            chartArea1.AxisY2.InterlacedColor = Color.Black;
            chartArea1.BackColor = Color.White;
            chartArea1.BackImageTransparentColor = Color.Black;
            chartArea1.BackSecondaryColor = Color.Black;
            chartArea1.BorderColor = SystemColors.ActiveCaptionText;
            chartArea1.CursorX.IntervalOffset = 1D;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorX.LineColor = Color.Silver;
            chartArea1.CursorX.Position = 50D;
            chartArea1.CursorX.SelectionColor = Color.Silver;
            chartArea1.CursorX.SelectionEnd = 51D;
            chartArea1.CursorX.SelectionStart = 48D;
            chartArea1.CursorY.LineColor = Color.Silver;
            chartArea1.CursorY.SelectionColor = Color.White;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 87F;
            chartArea1.InnerPlotPosition.Width = 78F;
            chartArea1.InnerPlotPosition.X = 5.5F;
            chartArea1.InnerPlotPosition.Y = 4F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 38F;
            chartArea1.Position.Width = 90F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 60F;
            chartArea1.ShadowColor = Color.Black;
            chartArea2.AxisX.LineColor = Color.Transparent;
            chartArea2.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea2.AxisX.MajorTickMark.LineColor = Color.White;
            chartArea2.AxisX.ScaleBreakStyle.LineColor = Color.White;
            chartArea2.AxisX.TitleForeColor = Color.White;
            chartArea2.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea2.AxisY.MajorTickMark.LineColor = Color.White;
            chartArea2.AxisY.ScaleBreakStyle.LineColor = Color.White;
            chartArea2.AxisY.TitleForeColor = Color.White;
            chartArea2.BackColor = Color.White;
            chartArea2.CursorX.LineColor = Color.Silver;
            chartArea2.CursorX.SelectionColor = Color.Silver;
            chartArea2.CursorY.LineColor = Color.Black;
            chartArea2.CursorY.SelectionColor = Color.Black;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 84F;
            chartArea2.InnerPlotPosition.Width = 78F;
            chartArea2.InnerPlotPosition.X = 5.5F;
            chartArea2.InnerPlotPosition.Y = 5F;
            chartArea2.Name = "ChartArea2";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 50F;
            chartArea2.Position.Width = 90F;
            chartArea2.Position.X = 3F;
            chartArea2.Position.Y = 3F;
            Euler_chart.ChartAreas.Add(chartArea1);
            Euler_chart.ChartAreas.Add(chartArea2);
            Euler_chart.Dock = DockStyle.Fill;
            Euler_chart.Enabled = false;
            legend1.BackColor = Color.White;
            legend1.BorderColor = Color.White;
            legend1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            legend1.HeaderSeparatorColor = Color.Transparent;
            legend1.IsTextAutoFit = false;
            legend1.ItemColumnSeparatorColor = Color.Transparent;
            legend1.MaximumAutoSize = 20F;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 40F;
            legend1.Position.Width = 17F;
            legend1.Position.X = 83F;
            legend1.Position.Y = 15F;
            legend1.TitleFont = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            legend1.TitleSeparatorColor = Color.Transparent;
            Euler_chart.Legends.Add(legend1);
            Euler_chart.Location = new Point(0, 0);
            Euler_chart.Name = "Euler_chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "backgroundChart1";
            series2.ChartArea = "ChartArea2";
            series2.ChartType = SeriesChartType.Spline;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.Name = "backgroundChart2";
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Spline;
            series3.Color = Color.DodgerBlue;
            series3.LabelBackColor = Color.White;
            series3.LabelBorderWidth = 2;
            series3.Legend = "Legend1";
            series3.Name = "Yaw";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea2";
            series4.ChartType = SeriesChartType.Spline;
            series4.Color = Color.DodgerBlue;
            series4.Legend = "Legend1";
            series4.Name = "partYaw";
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Spline;
            series5.Color = Color.Red;
            series5.Legend = "Legend1";
            series5.Name = "Pitch";
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea2";
            series6.ChartType = SeriesChartType.Spline;
            series6.Color = Color.Red;
            series6.Legend = "Legend1";
            series6.Name = "partPitch";
            series7.BorderWidth = 3;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Spline;
            series7.Color = Color.Lime;
            series7.Legend = "Legend1";
            series7.Name = "Roll";
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea2";
            series8.ChartType = SeriesChartType.Spline;
            series8.Color = Color.Lime;
            series8.Legend = "Legend1";
            series8.Name = "partRoll";
            series9.BorderWidth = 3;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = SeriesChartType.Spline;
            series9.Color = Color.FromArgb(255, 128, 255);
            series9.Legend = "Legend1";
            series9.Name = "Height";
            series10.BorderWidth = 3;
            series10.ChartArea = "ChartArea2";
            series10.ChartType = SeriesChartType.Spline;
            series10.Color = Color.FromArgb(255, 128, 255);
            series10.Legend = "Legend1";
            series10.Name = "partHeight";
            series11.BorderWidth = 3;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = SeriesChartType.Spline;
            series11.Color = Color.Aqua;
            series11.Legend = "Legend1";
            series11.LegendText = "DH";
            series11.Name = "deltaHeight";
            series12.BorderWidth = 3;
            series12.ChartArea = "ChartArea2";
            series12.ChartType = SeriesChartType.Spline;
            series12.Color = Color.Aqua;
            series12.Legend = "Legend1";
            series12.Name = "partDeltaHeight";
            series13.BorderWidth = 3;
            series13.ChartArea = "ChartArea1";
            series13.ChartType = SeriesChartType.Spline;
            series13.Color = Color.FromArgb(128, 64, 64);
            series13.Legend = "Legend1";
            series13.Name = "Customize";
            series14.BorderWidth = 3;
            series14.ChartArea = "ChartArea2";
            series14.ChartType = SeriesChartType.Spline;
            series14.Color = Color.FromArgb(128, 64, 64);
            series14.Legend = "Legend1";
            series14.Name = "partCustomize";
            series15.BorderWidth = 3;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = SeriesChartType.Spline;
            series15.Color = Color.FromArgb(64, 64, 64);
            series15.Legend = "Legend1";
            series15.Name = "Target";
            series16.BorderWidth = 3;
            series16.ChartArea = "ChartArea2";
            series16.ChartType = SeriesChartType.Spline;
            series16.Color = Color.FromArgb(64, 64, 64);
            series16.Legend = "Legend1";
            series16.Name = "partTarget";
            Euler_chart.Series.Add(series1);
            Euler_chart.Series.Add(series2);
            Euler_chart.Series.Add(series3);
            Euler_chart.Series.Add(series4);
            Euler_chart.Series.Add(series5);
            Euler_chart.Series.Add(series6);
            Euler_chart.Series.Add(series7);
            Euler_chart.Series.Add(series8);
            Euler_chart.Series.Add(series9);
            Euler_chart.Series.Add(series10);
            Euler_chart.Series.Add(series11);
            Euler_chart.Series.Add(series12);
            Euler_chart.Series.Add(series13);
            Euler_chart.Series.Add(series14);
            Euler_chart.Series.Add(series15);
            Euler_chart.Series.Add(series16);
            Euler_chart.Size = new Size(1186, 393);
            Euler_chart.TabIndex = 28;
            Euler_chart.Text = "Euler_chart";
            title1.ForeColor = Color.Transparent;
            title1.Name = "Title1";
            Euler_chart.Titles.Add(title1);
            Euler_chart.CursorPositionChanged += new EventHandler<CursorEventArgs>(Euler_chart_CursorPositionChanged);
            //
            // tabPage7
            //
            tabPage7.Controls.Add(panel3);
            tabPage7.Controls.Add(PositionY_valuelabel);
            tabPage7.Controls.Add(PositionX_valuelabel);
            tabPage7.Controls.Add(groupBox4);
            tabPage7.Controls.Add(groupBox3);
            tabPage7.Location = new Point(4, 26);
            tabPage7.Name = "tabPage7";
            tabPage7.Size = new Size(1196, 403);
            tabPage7.TabIndex = 2;
            tabPage7.Text = "位置信息（实时）";
            tabPage7.UseVisualStyleBackColor = true;
            //
            // panel3
            //
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel3.AutoScroll = true;
            panel3.Controls.Add(Position_Chart);
            panel3.Location = new Point(8, 3);
            panel3.Name = "panel3";
            panel3.Size = new Size(516, 382);
            panel3.TabIndex = 56;
            //
            // Position_Chart
            //
            chartArea3.AxisX.LabelStyle.Format = "N1";
            chartArea3.AxisX.LineColor = Color.LightGray;
            chartArea3.AxisX.MajorGrid.LineColor = Color.AntiqueWhite;
            chartArea3.AxisX.MajorTickMark.LineColor = Color.Transparent;
            chartArea3.AxisX.MinorGrid.LineColor = Color.Transparent;
            chartArea3.AxisX.MinorTickMark.Enabled = true;
            chartArea3.AxisX.MinorTickMark.LineColor = Color.Gray;
            chartArea3.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea3.AxisX.ScrollBar.Enabled = false;
            chartArea3.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea3.AxisX2.InterlacedColor = Color.White;
            chartArea3.AxisX2.MajorGrid.LineColor = Color.AntiqueWhite;
            chartArea3.AxisY.LabelStyle.Format = "N1";
            chartArea3.AxisY.LineColor = Color.LightGray;
            chartArea3.AxisY.MajorGrid.LineColor = Color.AntiqueWhite;
            chartArea3.AxisY.MajorTickMark.LineColor = Color.Transparent;
            chartArea3.AxisY.MinorTickMark.Enabled = true;
            chartArea3.AxisY.ScrollBar.Enabled = false;
            chartArea3.AxisY.ScrollBar.IsPositionedInside = false;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 100F;
            chartArea3.Position.Width = 100F;
            Position_Chart.ChartAreas.Add(chartArea3);
            Position_Chart.Dock = DockStyle.Fill;
            Position_Chart.Enabled = false;
            legend2.Name = "Legend1";
            Position_Chart.Legends.Add(legend2);
            Position_Chart.Location = new Point(0, 0);
            Position_Chart.Name = "Position_Chart";
            series17.ChartArea = "ChartArea1";
            series17.ChartType = SeriesChartType.Spline;
            series17.Legend = "Legend1";
            series17.Name = "Position_Series";
            series17.YValuesPerPoint = 2;
            Position_Chart.Series.Add(series17);
            Position_Chart.Size = new Size(516, 382);
            Position_Chart.TabIndex = 0;
            Position_Chart.Text = "Position_Chart";
            //
            // PositionY_valuelabel
            //
            PositionY_valuelabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PositionY_valuelabel.AutoSize = true;
            PositionY_valuelabel.Font = new Font("微软雅黑", 11.5F);
            PositionY_valuelabel.ForeColor = Color.FromArgb(56, 56, 56);
            PositionY_valuelabel.Location = new Point(569, 336);
            PositionY_valuelabel.Name = "PositionY_valuelabel";
            PositionY_valuelabel.Size = new Size(51, 21);
            PositionY_valuelabel.TabIndex = 55;
            PositionY_valuelabel.Text = "Y: 0.0";
            //
            // PositionX_valuelabel
            //
            PositionX_valuelabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PositionX_valuelabel.AutoSize = true;
            PositionX_valuelabel.Font = new Font("微软雅黑", 11.5F);
            PositionX_valuelabel.ForeColor = Color.FromArgb(56, 56, 56);
            PositionX_valuelabel.Location = new Point(569, 303);
            PositionX_valuelabel.Name = "PositionX_valuelabel";
            PositionX_valuelabel.Size = new Size(51, 21);
            PositionX_valuelabel.TabIndex = 54;
            PositionX_valuelabel.Text = "X: 0.0";
            //
            // groupBox4
            //
            groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox4.Controls.Add(textBox2);
            groupBox4.Controls.Add(label44);
            groupBox4.Controls.Add(textBox3);
            groupBox4.Controls.Add(label45);
            groupBox4.Font = new Font("微软雅黑", 13F);
            groupBox4.Location = new Point(822, 18);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(158, 144);
            groupBox4.TabIndex = 53;
            groupBox4.TabStop = false;
            groupBox4.Text = "定位坐标设置";
            //
            // textBox2
            //
            textBox2.Location = new Point(57, 39);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(61, 30);
            textBox2.TabIndex = 1;
            //
            // label44
            //
            label44.AutoSize = true;
            label44.Font = new Font("微软雅黑", 11.5F);
            label44.ForeColor = Color.FromArgb(56, 56, 56);
            label44.Location = new Point(28, 90);
            label44.Name = "label44";
            label44.Size = new Size(24, 21);
            label44.TabIndex = 51;
            label44.Text = "Y:";
            //
            // textBox3
            //
            textBox3.Location = new Point(58, 85);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(61, 30);
            textBox3.TabIndex = 2;
            //
            // label45
            //
            label45.AutoSize = true;
            label45.Font = new Font("微软雅黑", 11.5F);
            label45.ForeColor = Color.FromArgb(56, 56, 56);
            label45.Location = new Point(27, 44);
            label45.Name = "label45";
            label45.Size = new Size(24, 21);
            label45.TabIndex = 50;
            label45.Text = "X:";
            //
            // groupBox3
            //
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox3.Controls.Add(CenterX_textBox);
            groupBox3.Controls.Add(label49);
            groupBox3.Controls.Add(CenterY_textBox);
            groupBox3.Controls.Add(label52);
            groupBox3.Controls.Add(SetAeraButton);
            groupBox3.Controls.Add(label34);
            groupBox3.Controls.Add(label33);
            groupBox3.Controls.Add(SetX_TextBox);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(SetY_TextBox);
            groupBox3.Controls.Add(label14);
            groupBox3.Font = new Font("微软雅黑", 13F);
            groupBox3.Location = new Point(573, 18);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(218, 263);
            groupBox3.TabIndex = 52;
            groupBox3.TabStop = false;
            groupBox3.Text = "飞行区域设置";
            //
            // CenterX_textBox
            //
            CenterX_textBox.Location = new Point(97, 131);
            CenterX_textBox.Name = "CenterX_textBox";
            CenterX_textBox.Size = new Size(61, 30);
            CenterX_textBox.TabIndex = 55;
            CenterX_textBox.Text = "0";
            //
            // label49
            //
            label49.AutoSize = true;
            label49.Font = new Font("微软雅黑", 11.5F);
            label49.ForeColor = Color.FromArgb(56, 56, 56);
            label49.Location = new Point(20, 180);
            label49.Name = "label49";
            label49.Size = new Size(72, 21);
            label49.TabIndex = 58;
            label49.Text = "Y中心点:";
            //
            // CenterY_textBox
            //
            CenterY_textBox.Location = new Point(98, 177);
            CenterY_textBox.Name = "CenterY_textBox";
            CenterY_textBox.Size = new Size(61, 30);
            CenterY_textBox.TabIndex = 56;
            CenterY_textBox.Text = "0";
            //
            // label52
            //
            label52.AutoSize = true;
            label52.Font = new Font("微软雅黑", 11.5F);
            label52.ForeColor = Color.FromArgb(56, 56, 56);
            label52.Location = new Point(19, 134);
            label52.Name = "label52";
            label52.Size = new Size(72, 21);
            label52.TabIndex = 57;
            label52.Text = "X中心点:";
            //
            // SetAeraButton
            //
            SetAeraButton.BackColor = Color.White;
            SetAeraButton.Font = new Font("微软雅黑", 12F);
            SetAeraButton.Location = new Point(23, 222);
            SetAeraButton.Name = "SetAeraButton";
            SetAeraButton.Size = new Size(112, 34);
            SetAeraButton.TabIndex = 54;
            SetAeraButton.Text = "确认设置";
            SetAeraButton.UseVisualStyleBackColor = false;
            SetAeraButton.Click += new EventHandler(SetAeraButton_Click);
            //
            // label34
            //
            label34.AutoSize = true;
            label34.Font = new Font("微软雅黑", 11.5F);
            label34.ForeColor = Color.FromArgb(56, 56, 56);
            label34.Location = new Point(164, 89);
            label34.Name = "label34";
            label34.Size = new Size(42, 21);
            label34.TabIndex = 53;
            label34.Text = "厘米";
            //
            // label33
            //
            label33.AutoSize = true;
            label33.Font = new Font("微软雅黑", 11.5F);
            label33.ForeColor = Color.FromArgb(56, 56, 56);
            label33.Location = new Point(164, 44);
            label33.Name = "label33";
            label33.Size = new Size(42, 21);
            label33.TabIndex = 52;
            label33.Text = "厘米";
            //
            // SetX_TextBox
            //
            SetX_TextBox.Location = new Point(97, 39);
            SetX_TextBox.Name = "SetX_TextBox";
            SetX_TextBox.Size = new Size(61, 30);
            SetX_TextBox.TabIndex = 1;
            SetX_TextBox.Text = "6";
            //
            // label15
            //
            label15.AutoSize = true;
            label15.Font = new Font("微软雅黑", 11.5F);
            label15.ForeColor = Color.FromArgb(56, 56, 56);
            label15.Location = new Point(20, 88);
            label15.Name = "label15";
            label15.Size = new Size(72, 21);
            label15.TabIndex = 51;
            label15.Text = "Y轴长度:";
            //
            // SetY_TextBox
            //
            SetY_TextBox.Location = new Point(98, 85);
            SetY_TextBox.Name = "SetY_TextBox";
            SetY_TextBox.Size = new Size(61, 30);
            SetY_TextBox.TabIndex = 2;
            SetY_TextBox.Text = "6";
            //
            // label14
            //
            label14.AutoSize = true;
            label14.Font = new Font("微软雅黑", 11.5F);
            label14.ForeColor = Color.FromArgb(56, 56, 56);
            label14.Location = new Point(19, 42);
            label14.Name = "label14";
            label14.Size = new Size(72, 21);
            label14.TabIndex = 50;
            label14.Text = "X轴长度:";
            //
            // panel6
            //
            panel6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel6.Controls.Add(panel10);
            panel6.Controls.Add(Settings);
            panel6.Controls.Add(tabControl1);
            panel6.Location = new Point(0, 2);
            panel6.Name = "panel6";
            panel6.Size = new Size(1210, 726);
            panel6.TabIndex = 46;
            //
            // panel10
            //
            panel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel10.BorderStyle = BorderStyle.Fixed3D;
            panel10.Controls.Add(linkLabel1);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(radioWiFi);
            panel10.Controls.Add(BatteryBar);
            panel10.Controls.Add(radioPort);
            panel10.Controls.Add(Battery_label);
            panel10.Controls.Add(labelWiFiInfo);
            panel10.Controls.Add(labelPortInfo);
            panel10.Location = new Point(4, 3);
            panel10.Name = "panel10";
            panel10.Size = new Size(1200, 36);
            panel10.TabIndex = 8;
            //
            // linkLabel1
            //
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new Font("宋体", 12F);
            linkLabel1.ForeColor = Color.Transparent;
            linkLabel1.LinkColor = Color.White;
            linkLabel1.Location = new Point(744, 10);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(280, 16);
            linkLabel1.TabIndex = 0;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "点击访问锡月科技官网（bravito.example）";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Font = new Font("微软雅黑", 11.5F);
            label17.ForeColor = Color.Gainsboro;
            label17.Location = new Point(2, 11);
            label17.Name = "label17";
            label17.Size = new Size(90, 21);
            label17.TabIndex = 49;
            label17.Text = "通信选择：";
            //
            // radioWiFi
            //
            radioWiFi.AutoSize = true;
            radioWiFi.Font = new Font("宋体", 11.5F);
            radioWiFi.ForeColor = Color.MintCream;
            radioWiFi.Location = new Point(318, 14);
            radioWiFi.Name = "radioWiFi";
            radioWiFi.Size = new Size(58, 20);
            radioWiFi.TabIndex = 59;
            radioWiFi.Text = "WiFi";
            radioWiFi.UseVisualStyleBackColor = true;
            radioWiFi.CheckedChanged += new EventHandler(radioWiFi_CheckedChanged);
            //
            // BatteryBar
            //
            BatteryBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BatteryBar.BackColor = Color.White;
            BatteryBar.Location = new Point(1077, 9);
            BatteryBar.Maximum = 13;
            BatteryBar.Name = "BatteryBar";
            BatteryBar.RightToLeft = RightToLeft.Yes;
            BatteryBar.RightToLeftLayout = true;
            BatteryBar.Size = new Size(59, 17);
            BatteryBar.TabIndex = 55;
            //
            // radioPort
            //
            radioPort.AutoSize = true;
            radioPort.Checked = true;
            radioPort.Font = new Font("宋体", 11.5F);
            radioPort.ForeColor = Color.MintCream;
            radioPort.Location = new Point(98, 14);
            radioPort.Name = "radioPort";
            radioPort.Size = new Size(58, 20);
            radioPort.TabIndex = 58;
            radioPort.TabStop = true;
            radioPort.Text = "串口";
            radioPort.UseVisualStyleBackColor = true;
            radioPort.CheckedChanged += new EventHandler(radioPort_CheckedChanged);
            //
            // Battery_label
            //
            Battery_label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Battery_label.AutoSize = true;
            Battery_label.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            Battery_label.ForeColor = Color.White;
            Battery_label.Location = new Point(1142, 9);
            Battery_label.Name = "Battery_label";
            Battery_label.Size = new Size(31, 17);
            Battery_label.TabIndex = 54;
            Battery_label.Text = "12V";
            //
            // labelWiFiInfo
            //
            labelWiFiInfo.AutoSize = true;
            labelWiFiInfo.Font = new Font("微软雅黑", 11.5F);
            labelWiFiInfo.ForeColor = Color.MintCream;
            labelWiFiInfo.Location = new Point(383, 11);
            labelWiFiInfo.Name = "labelWiFiInfo";
            labelWiFiInfo.Size = new Size(0, 21);
            labelWiFiInfo.TabIndex = 53;
            //
            // labelPortInfo
            //
            labelPortInfo.AutoSize = true;
            labelPortInfo.Font = new Font("微软雅黑", 11.5F);
            labelPortInfo.ForeColor = Color.Gainsboro;
            labelPortInfo.Location = new Point(162, 11);
            labelPortInfo.Name = "labelPortInfo";
            labelPortInfo.Size = new Size(0, 21);
            labelPortInfo.TabIndex = 51;
            //
            // Settings
            //
            Settings.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Settings.Controls.Add(tabPage4);
            Settings.Controls.Add(tabPage5);
            Settings.Controls.Add(tabPage6);
            Settings.Controls.Add(tabPage3);
            Settings.Controls.Add(RemoteSettings);
            Settings.Controls.Add(RealDataTabPage);
            Settings.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Settings.Location = new Point(3, 479);
            Settings.Name = "Settings";
            Settings.SelectedIndex = 0;
            Settings.Size = new Size(1204, 247);
            Settings.TabIndex = 46;
            //
            // tabPage4
            //
            tabPage4.BackColor = Color.FromArgb(56, 56, 56);
            tabPage4.Controls.Add(panel5);
            tabPage4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabPage4.Location = new Point(4, 26);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(1196, 217);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "通讯配置";
            //
            // panel5
            //
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(panel11);
            panel5.Controls.Add(panel2);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 3);
            panel5.Name = "panel5";
            panel5.Size = new Size(1190, 211);
            panel5.TabIndex = 34;
            //
            // panel11
            //
            panel11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel11.BorderStyle = BorderStyle.Fixed3D;
            panel11.Controls.Add(btnCloseServer);
            panel11.Controls.Add(richNetInfo);
            panel11.Controls.Add(label23);
            panel11.Controls.Add(btnStartServer);
            panel11.Location = new Point(620, 3);
            panel11.Name = "panel11";
            panel11.Size = new Size(565, 203);
            panel11.TabIndex = 39;
            //
            // btnCloseServer
            //
            btnCloseServer.BackColor = Color.FromArgb(45, 45, 47);
            btnCloseServer.FlatStyle = FlatStyle.Flat;
            btnCloseServer.Font = new Font("微软雅黑", 10F);
            btnCloseServer.ForeColor = Color.Gainsboro;
            btnCloseServer.Location = new Point(177, 159);
            btnCloseServer.Name = "btnCloseServer";
            btnCloseServer.Size = new Size(129, 29);
            btnCloseServer.TabIndex = 14;
            btnCloseServer.Text = "停止网络服务";
            btnCloseServer.UseVisualStyleBackColor = false;
            btnCloseServer.Click += new EventHandler(btnCloseServer_Click);
            //
            // richNetInfo
            //
            richNetInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            richNetInfo.BackColor = Color.FromArgb(56, 56, 56);
            richNetInfo.ForeColor = SystemColors.Window;
            richNetInfo.Location = new Point(7, 36);
            richNetInfo.Name = "richNetInfo";
            richNetInfo.ReadOnly = true;
            richNetInfo.Size = new Size(551, 116);
            richNetInfo.TabIndex = 13;
            richNetInfo.Text = "网络连接信息";
            //
            // label23
            //
            label23.AutoSize = true;
            label23.Font = new Font("微软雅黑", 11.5F);
            label23.ForeColor = Color.Gainsboro;
            label23.Location = new Point(3, 7);
            label23.Name = "label23";
            label23.Size = new Size(74, 21);
            label23.TabIndex = 12;
            label23.Text = "网络设置";
            //
            // btnStartServer
            //
            btnStartServer.BackColor = Color.FromArgb(45, 45, 47);
            btnStartServer.FlatStyle = FlatStyle.Flat;
            btnStartServer.Font = new Font("微软雅黑", 10F);
            btnStartServer.ForeColor = Color.Gainsboro;
            btnStartServer.Location = new Point(7, 159);
            btnStartServer.Name = "btnStartServer";
            btnStartServer.Size = new Size(129, 29);
            btnStartServer.TabIndex = 12;
            btnStartServer.Text = "建立网络服务";
            btnStartServer.UseVisualStyleBackColor = false;
            btnStartServer.Click += new EventHandler(btnStartServer_Click);
            //
            // panel2
            //
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(button3);
            panel2.Controls.Add(panelPortPara);
            panel2.Controls.Add(button1);
            panel2.Controls.Add(label27);
            panel2.Controls.Add(label26);
            panel2.Controls.Add(search_button);
            panel2.Controls.Add(label16);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(textBox1);
            panel2.Controls.Add(label18);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label22);
            panel2.Controls.Add(openPortBtn);
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(616, 201);
            panel2.TabIndex = 35;
            //
            // button3
            //
            button3.BackColor = Color.FromArgb(45, 45, 47);
            button3.FlatStyle = FlatStyle.Flat;
            button3.Font = new Font("微软雅黑", 10F);
            button3.ForeColor = Color.Gainsboro;
            button3.Location = new Point(436, 137);
            button3.Name = "button3";
            button3.Size = new Size(129, 29);
            button3.TabIndex = 11;
            button3.Text = "配置WiFi信息";
            button3.UseVisualStyleBackColor = false;
            //
            // panelPortPara
            //
            panelPortPara.Controls.Add(serialPortNameBox);
            panelPortPara.Controls.Add(boundRateBox);
            panelPortPara.Location = new Point(85, 23);
            panelPortPara.Name = "panelPortPara";
            panelPortPara.Size = new Size(215, 92);
            panelPortPara.TabIndex = 6;
            //
            // serialPortNameBox
            //
            serialPortNameBox.BackColor = SystemColors.Menu;
            serialPortNameBox.DropDownStyle = ComboBoxStyle.DropDownList;
            serialPortNameBox.FormattingEnabled = true;
            serialPortNameBox.Location = new Point(19, 7);
            serialPortNameBox.Name = "serialPortNameBox";
            serialPortNameBox.Size = new Size(182, 25);
            serialPortNameBox.TabIndex = 2;
            serialPortNameBox.MouseDown += new MouseEventHandler(serialPortNameBox_MouseDown);
            //
            // boundRateBox
            //
            boundRateBox.DropDownStyle = ComboBoxStyle.DropDownList;
            boundRateBox.FormattingEnabled = true;
            boundRateBox.Items.AddRange(new object[] { "9600", "14400", "115200", "128000", "194000", "153600", "230400", "921600" });
            boundRateBox.Location = new Point(19, 56);
            boundRateBox.Name = "boundRateBox";
            boundRateBox.Size = new Size(182, 25);
            boundRateBox.TabIndex = 3;
            //
            // button1
            //
            button1.BackColor = Color.FromArgb(45, 45, 47);
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("微软雅黑", 10F);
            button1.ForeColor = Color.Gainsboro;
            button1.Location = new Point(481, 94);
            button1.Name = "button1";
            button1.Size = new Size(84, 29);
            button1.TabIndex = 7;
            button1.Text = "随机生成";
            button1.UseVisualStyleBackColor = false;
            //
            // label27
            //
            label27.AutoSize = true;
            label27.Font = new Font("微软雅黑", 11.5F);
            label27.ForeColor = Color.Gainsboro;
            label27.Location = new Point(389, 65);
            label27.Name = "label27";
            label27.Size = new Size(92, 21);
            label27.TabIndex = 10;
            label27.Text = "Bird Drone";
            //
            // label26
            //
            label26.AutoSize = true;
            label26.Font = new Font("微软雅黑", 11.5F);
            label26.ForeColor = Color.Gainsboro;
            label26.Location = new Point(389, 98);
            label26.Name = "label26";
            label26.Size = new Size(58, 21);
            label26.TabIndex = 9;
            label26.Text = "随机码";
            //
            // search_button
            //
            search_button.BackColor = Color.FromArgb(45, 45, 47);
            search_button.FlatStyle = FlatStyle.Flat;
            search_button.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            search_button.ForeColor = Color.Gainsboro;
            search_button.Location = new Point(104, 137);
            search_button.Name = "search_button";
            search_button.Size = new Size(84, 29);
            search_button.TabIndex = 4;
            search_button.Text = "自动搜索";
            search_button.UseVisualStyleBackColor = false;
            search_button.Click += new EventHandler(search_button_Click);
            //
            // label16
            //
            label16.AutoSize = true;
            label16.Font = new Font("微软雅黑", 11.5F);
            label16.ForeColor = Color.Gainsboro;
            label16.Location = new Point(325, 97);
            label16.Name = "label16";
            label16.Size = new Size(58, 21);
            label16.TabIndex = 8;
            label16.Text = "密码：";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new Font("微软雅黑", 11.5F);
            label2.ForeColor = Color.Gainsboro;
            label2.Location = new Point(21, 83);
            label2.Name = "label2";
            label2.Size = new Size(58, 21);
            label2.TabIndex = 1;
            label2.Text = "波特率";
            //
            // textBox1
            //
            textBox1.Location = new Point(481, 62);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(84, 23);
            textBox1.TabIndex = 1;
            //
            // label18
            //
            label18.AutoSize = true;
            label18.Font = new Font("微软雅黑", 11.5F);
            label18.ForeColor = Color.Gainsboro;
            label18.Location = new Point(325, 65);
            label18.Name = "label18";
            label18.Size = new Size(58, 21);
            label18.TabIndex = 7;
            label18.Text = "账号：";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("微软雅黑", 11.5F);
            label1.ForeColor = Color.Gainsboro;
            label1.Location = new Point(21, 34);
            label1.Name = "label1";
            label1.Size = new Size(42, 21);
            label1.TabIndex = 0;
            label1.Text = "串口";
            //
            // label22
            //
            label22.AutoSize = true;
            label22.Font = new Font("微软雅黑", 11.5F);
            label22.ForeColor = Color.Gainsboro;
            label22.Location = new Point(325, 30);
            label22.Name = "label22";
            label22.Size = new Size(266, 21);
            label22.TabIndex = 7;
            label22.Text = "WiFi设置（需要USB串口进行配置）";
            //
            // openPortBtn
            //
            openPortBtn.BackColor = Color.FromArgb(45, 45, 47);
            openPortBtn.FlatStyle = FlatStyle.Flat;
            openPortBtn.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            openPortBtn.ForeColor = Color.Gainsboro;
            openPortBtn.Location = new Point(202, 137);
            openPortBtn.Name = "openPortBtn";
            openPortBtn.Size = new Size(84, 29);
            openPortBtn.TabIndex = 5;
            openPortBtn.Text = "打开串口";
            openPortBtn.UseVisualStyleBackColor = false;
            openPortBtn.Click += new EventHandler(openPortBtn_Click);
            //
            // tabPage5
            //
            tabPage5.BackColor = Color.FromArgb(56, 56, 56);
            tabPage5.Controls.Add(SetPID_groupBox);
            tabPage5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabPage5.Location = new Point(4, 26);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(1196, 217);
            tabPage5.TabIndex = 0;
            tabPage5.Text = "运动参数配置";
            //
            // SetPID_groupBox
            //
            SetPID_groupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SetPID_groupBox.BackColor = Color.Transparent;
            SetPID_groupBox.Controls.Add(writeAllParaBtn);
            SetPID_groupBox.Controls.Add(progressBar1);
            SetPID_groupBox.Controls.Add(saveParaBtn);
            SetPID_groupBox.Controls.Add(loadXMLBtn);
            SetPID_groupBox.Controls.Add(panel9);
            SetPID_groupBox.Controls.Add(label8);
            SetPID_groupBox.Controls.Add(domainPID);
            SetPID_groupBox.Controls.Add(I_numericUpDown);
            SetPID_groupBox.Controls.Add(label6);
            SetPID_groupBox.Controls.Add(label5);
            SetPID_groupBox.Controls.Add(label4);
            SetPID_groupBox.Controls.Add(btnReadPara);
            SetPID_groupBox.Controls.Add(P_numericUpDown);
            SetPID_groupBox.Controls.Add(btnSetPID);
            SetPID_groupBox.Controls.Add(D_numericUpDown);
            SetPID_groupBox.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SetPID_groupBox.ForeColor = Color.Gainsboro;
            SetPID_groupBox.Location = new Point(6, 7);
            SetPID_groupBox.Margin = new Padding(3, 4, 3, 4);
            SetPID_groupBox.Name = "SetPID_groupBox";
            SetPID_groupBox.Padding = new Padding(3, 4, 3, 4);
            SetPID_groupBox.Size = new Size(1184, 206);
            SetPID_groupBox.TabIndex = 30;
            SetPID_groupBox.TabStop = false;
            SetPID_groupBox.Text = "PID参数设置：";
            //
            // writeAllParaBtn
            //
            writeAllParaBtn.BackColor = Color.FromArgb(45, 45, 47);
            writeAllParaBtn.ForeColor = Color.Gainsboro;
            writeAllParaBtn.Location = new Point(282, 140);
            writeAllParaBtn.Name = "writeAllParaBtn";
            writeAllParaBtn.Size = new Size(132, 37);
            writeAllParaBtn.TabIndex = 97;
            writeAllParaBtn.Text = "批量写入到Flash";
            writeAllParaBtn.UseVisualStyleBackColor = false;
            writeAllParaBtn.Click += new EventHandler(writeAllParaBtn_Click);
            //
            // progressBar1
            //
            progressBar1.Location = new Point(6, 180);
            progressBar1.Maximum = 90;
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(408, 20);
            progressBar1.TabIndex = 96;
            //
            // saveParaBtn
            //
            saveParaBtn.BackColor = Color.FromArgb(45, 45, 47);
            saveParaBtn.ForeColor = Color.Gainsboro;
            saveParaBtn.Location = new Point(144, 140);
            saveParaBtn.Name = "saveParaBtn";
            saveParaBtn.Size = new Size(132, 37);
            saveParaBtn.TabIndex = 72;
            saveParaBtn.Text = "保存参数表";
            saveParaBtn.UseVisualStyleBackColor = false;
            saveParaBtn.Click += new EventHandler(saveParaBtn_Click);
            //
            // loadXMLBtn
            //
            loadXMLBtn.BackColor = Color.FromArgb(45, 45, 47);
            loadXMLBtn.ForeColor = Color.Gainsboro;
            loadXMLBtn.Location = new Point(6, 140);
            loadXMLBtn.Name = "loadXMLBtn";
            loadXMLBtn.Size = new Size(132, 37);
            loadXMLBtn.TabIndex = 95;
            loadXMLBtn.Text = "导入参数表";
            loadXMLBtn.UseVisualStyleBackColor = false;
            loadXMLBtn.Click += new EventHandler(loadXMLBtn_Click);
            //
            // panel9
            //
            panel9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel9.BorderStyle = BorderStyle.Fixed3D;
            panel9.Controls.Add(ratePitch_I_label);
            panel9.Controls.Add(ratePitch_D_label);
            panel9.Controls.Add(accHeight_P_label);
            panel9.Controls.Add(rateRoll_D_label);
            panel9.Controls.Add(ratePitch_P_label);
            panel9.Controls.Add(accHeight_D_label);
            panel9.Controls.Add(rateYaw_P_label);
            panel9.Controls.Add(rateRoll_I_label);
            panel9.Controls.Add(rateYaw_I_label);
            panel9.Controls.Add(rateRoll_P_label);
            panel9.Controls.Add(accHeight_I_label);
            panel9.Controls.Add(rateYaw_D_label);
            panel9.Controls.Add(label20);
            panel9.Controls.Add(label21);
            panel9.Controls.Add(label25);
            panel9.Controls.Add(label28);
            panel9.Controls.Add(PitchP_label);
            panel9.Controls.Add(RollD_label);
            panel9.Controls.Add(Pitch_I_label);
            panel9.Controls.Add(Pitch_D_label);
            panel9.Controls.Add(PitchI_label);
            panel9.Controls.Add(SetYawPID_label);
            panel9.Controls.Add(SetRollPID_label);
            panel9.Controls.Add(Height_P_label);
            panel9.Controls.Add(SetHighPID_label);
            panel9.Controls.Add(Roll_D_label);
            panel9.Controls.Add(Pitch_P_label);
            panel9.Controls.Add(Height_D_label);
            panel9.Controls.Add(SetPitchPID_label);
            panel9.Controls.Add(Yaw_P_label);
            panel9.Controls.Add(Roll_I_label);
            panel9.Controls.Add(Yaw_I_label);
            panel9.Controls.Add(Roll_P_label);
            panel9.Controls.Add(Height_I_label);
            panel9.Controls.Add(Yaw_D_label);
            panel9.Location = new Point(420, 13);
            panel9.Name = "panel9";
            panel9.Size = new Size(758, 191);
            panel9.TabIndex = 0;
            //
            // ratePitch_I_label
            //
            ratePitch_I_label.AutoSize = true;
            ratePitch_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ratePitch_I_label.Location = new Point(400, 94);
            ratePitch_I_label.Name = "ratePitch_I_label";
            ratePitch_I_label.Size = new Size(32, 21);
            ratePitch_I_label.TabIndex = 87;
            ratePitch_I_label.Text = "0.0";
            //
            // ratePitch_D_label
            //
            ratePitch_D_label.AutoSize = true;
            ratePitch_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ratePitch_D_label.Location = new Point(400, 135);
            ratePitch_D_label.Name = "ratePitch_D_label";
            ratePitch_D_label.Size = new Size(32, 21);
            ratePitch_D_label.TabIndex = 91;
            ratePitch_D_label.Text = "0.0";
            //
            // accHeight_P_label
            //
            accHeight_P_label.AutoSize = true;
            accHeight_P_label.Font = new Font("微软雅黑", 12F);
            accHeight_P_label.Location = new Point(693, 55);
            accHeight_P_label.Name = "accHeight_P_label";
            accHeight_P_label.Size = new Size(32, 21);
            accHeight_P_label.TabIndex = 86;
            accHeight_P_label.Text = "0.0";
            //
            // rateRoll_D_label
            //
            rateRoll_D_label.AutoSize = true;
            rateRoll_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rateRoll_D_label.Location = new Point(502, 135);
            rateRoll_D_label.Name = "rateRoll_D_label";
            rateRoll_D_label.Size = new Size(32, 21);
            rateRoll_D_label.TabIndex = 92;
            rateRoll_D_label.Text = "0.0";
            //
            // ratePitch_P_label
            //
            ratePitch_P_label.AutoSize = true;
            ratePitch_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ratePitch_P_label.Location = new Point(400, 55);
            ratePitch_P_label.Name = "ratePitch_P_label";
            ratePitch_P_label.Size = new Size(32, 21);
            ratePitch_P_label.TabIndex = 83;
            ratePitch_P_label.Text = "0.0";
            //
            // accHeight_D_label
            //
            accHeight_D_label.AutoSize = true;
            accHeight_D_label.Font = new Font("微软雅黑", 12F);
            accHeight_D_label.Location = new Point(693, 135);
            accHeight_D_label.Name = "accHeight_D_label";
            accHeight_D_label.Size = new Size(32, 21);
            accHeight_D_label.TabIndex = 94;
            accHeight_D_label.Text = "0.0";
            //
            // rateYaw_P_label
            //
            rateYaw_P_label.AutoSize = true;
            rateYaw_P_label.Font = new Font("微软雅黑", 12F);
            rateYaw_P_label.Location = new Point(598, 55);
            rateYaw_P_label.Name = "rateYaw_P_label";
            rateYaw_P_label.Size = new Size(32, 21);
            rateYaw_P_label.TabIndex = 85;
            rateYaw_P_label.Text = "0.0";
            //
            // rateRoll_I_label
            //
            rateRoll_I_label.AutoSize = true;
            rateRoll_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rateRoll_I_label.Location = new Point(502, 94);
            rateRoll_I_label.Name = "rateRoll_I_label";
            rateRoll_I_label.Size = new Size(32, 21);
            rateRoll_I_label.TabIndex = 88;
            rateRoll_I_label.Text = "0.0";
            //
            // rateYaw_I_label
            //
            rateYaw_I_label.AutoSize = true;
            rateYaw_I_label.Font = new Font("微软雅黑", 12F);
            rateYaw_I_label.Location = new Point(598, 94);
            rateYaw_I_label.Name = "rateYaw_I_label";
            rateYaw_I_label.Size = new Size(32, 21);
            rateYaw_I_label.TabIndex = 89;
            rateYaw_I_label.Text = "0.0";
            //
            // rateRoll_P_label
            //
            rateRoll_P_label.AutoSize = true;
            rateRoll_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rateRoll_P_label.Location = new Point(502, 55);
            rateRoll_P_label.Name = "rateRoll_P_label";
            rateRoll_P_label.Size = new Size(32, 21);
            rateRoll_P_label.TabIndex = 84;
            rateRoll_P_label.Text = "0.0";
            //
            // accHeight_I_label
            //
            accHeight_I_label.AutoSize = true;
            accHeight_I_label.Font = new Font("微软雅黑", 12F);
            accHeight_I_label.Location = new Point(693, 94);
            accHeight_I_label.Name = "accHeight_I_label";
            accHeight_I_label.Size = new Size(32, 21);
            accHeight_I_label.TabIndex = 90;
            accHeight_I_label.Text = "0.0";
            //
            // rateYaw_D_label
            //
            rateYaw_D_label.AutoSize = true;
            rateYaw_D_label.Font = new Font("微软雅黑", 12F);
            rateYaw_D_label.Location = new Point(598, 135);
            rateYaw_D_label.Name = "rateYaw_D_label";
            rateYaw_D_label.Size = new Size(32, 21);
            rateYaw_D_label.TabIndex = 93;
            rateYaw_D_label.Text = "0.0";
            //
            // label20
            //
            label20.AutoSize = true;
            label20.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label20.Location = new Point(569, 18);
            label20.Name = "label20";
            label20.Size = new Size(76, 21);
            label20.TabIndex = 81;
            label20.Text = "rateYaw:";
            //
            // label21
            //
            label21.AutoSize = true;
            label21.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label21.Location = new Point(479, 18);
            label21.Name = "label21";
            label21.Size = new Size(72, 21);
            label21.TabIndex = 80;
            label21.Text = "rateRoll:";
            //
            // label25
            //
            label25.AutoSize = true;
            label25.Font = new Font("微软雅黑", 12F);
            label25.Location = new Point(661, 18);
            label25.Name = "label25";
            label25.Size = new Size(90, 21);
            label25.TabIndex = 82;
            label25.Text = "accHeight:";
            //
            // label28
            //
            label28.AutoSize = true;
            label28.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label28.Location = new Point(382, 18);
            label28.Name = "label28";
            label28.Size = new Size(82, 21);
            label28.TabIndex = 79;
            label28.Text = "ratePitch:";
            //
            // PitchP_label
            //
            PitchP_label.AutoSize = true;
            PitchP_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PitchP_label.Location = new Point(13, 55);
            PitchP_label.Name = "PitchP_label";
            PitchP_label.Size = new Size(62, 21);
            PitchP_label.TabIndex = 4;
            PitchP_label.Text = "比例(P)";
            //
            // RollD_label
            //
            RollD_label.AutoSize = true;
            RollD_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            RollD_label.Location = new Point(13, 135);
            RollD_label.Name = "RollD_label";
            RollD_label.Size = new Size(64, 21);
            RollD_label.TabIndex = 21;
            RollD_label.Text = "微分(D)";
            //
            // Pitch_I_label
            //
            Pitch_I_label.AutoSize = true;
            Pitch_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Pitch_I_label.Location = new Point(98, 94);
            Pitch_I_label.Name = "Pitch_I_label";
            Pitch_I_label.Size = new Size(32, 21);
            Pitch_I_label.TabIndex = 16;
            Pitch_I_label.Text = "0.0";
            //
            // Pitch_D_label
            //
            Pitch_D_label.AutoSize = true;
            Pitch_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Pitch_D_label.Location = new Point(98, 135);
            Pitch_D_label.Name = "Pitch_D_label";
            Pitch_D_label.Size = new Size(32, 21);
            Pitch_D_label.TabIndex = 24;
            Pitch_D_label.Text = "0.0";
            //
            // PitchI_label
            //
            PitchI_label.AutoSize = true;
            PitchI_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PitchI_label.Location = new Point(13, 94);
            PitchI_label.Name = "PitchI_label";
            PitchI_label.Size = new Size(57, 21);
            PitchI_label.TabIndex = 12;
            PitchI_label.Text = "积分(I)";
            //
            // SetYawPID_label
            //
            SetYawPID_label.AutoSize = true;
            SetYawPID_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SetYawPID_label.Location = new Point(233, 18);
            SetYawPID_label.Name = "SetYawPID_label";
            SetYawPID_label.Size = new Size(46, 21);
            SetYawPID_label.TabIndex = 2;
            SetYawPID_label.Text = "Yaw:";
            //
            // SetRollPID_label
            //
            SetRollPID_label.AutoSize = true;
            SetRollPID_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SetRollPID_label.Location = new Point(165, 18);
            SetRollPID_label.Name = "SetRollPID_label";
            SetRollPID_label.Size = new Size(42, 21);
            SetRollPID_label.TabIndex = 1;
            SetRollPID_label.Text = "Roll:";
            //
            // Height_P_label
            //
            Height_P_label.AutoSize = true;
            Height_P_label.Font = new Font("微软雅黑", 12F);
            Height_P_label.Location = new Point(314, 55);
            Height_P_label.Name = "Height_P_label";
            Height_P_label.Size = new Size(32, 21);
            Height_P_label.TabIndex = 11;
            Height_P_label.Text = "0.0";
            //
            // SetHighPID_label
            //
            SetHighPID_label.AutoSize = true;
            SetHighPID_label.Font = new Font("微软雅黑", 12F);
            SetHighPID_label.Location = new Point(298, 18);
            SetHighPID_label.Name = "SetHighPID_label";
            SetHighPID_label.Size = new Size(65, 21);
            SetHighPID_label.TabIndex = 3;
            SetHighPID_label.Text = "Height:";
            //
            // Roll_D_label
            //
            Roll_D_label.AutoSize = true;
            Roll_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Roll_D_label.Location = new Point(165, 135);
            Roll_D_label.Name = "Roll_D_label";
            Roll_D_label.Size = new Size(32, 21);
            Roll_D_label.TabIndex = 25;
            Roll_D_label.Text = "0.0";
            //
            // Pitch_P_label
            //
            Pitch_P_label.AutoSize = true;
            Pitch_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Pitch_P_label.Location = new Point(98, 55);
            Pitch_P_label.Name = "Pitch_P_label";
            Pitch_P_label.Size = new Size(32, 21);
            Pitch_P_label.TabIndex = 8;
            Pitch_P_label.Text = "0.0";
            //
            // Height_D_label
            //
            Height_D_label.AutoSize = true;
            Height_D_label.Font = new Font("微软雅黑", 12F);
            Height_D_label.Location = new Point(314, 135);
            Height_D_label.Name = "Height_D_label";
            Height_D_label.Size = new Size(32, 21);
            Height_D_label.TabIndex = 27;
            Height_D_label.Text = "0.0";
            //
            // SetPitchPID_label
            //
            SetPitchPID_label.AutoSize = true;
            SetPitchPID_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SetPitchPID_label.Location = new Point(88, 18);
            SetPitchPID_label.Name = "SetPitchPID_label";
            SetPitchPID_label.Size = new Size(52, 21);
            SetPitchPID_label.TabIndex = 0;
            SetPitchPID_label.Text = "Pitch:";
            //
            // Yaw_P_label
            //
            Yaw_P_label.AutoSize = true;
            Yaw_P_label.Font = new Font("微软雅黑", 12F);
            Yaw_P_label.Location = new Point(233, 55);
            Yaw_P_label.Name = "Yaw_P_label";
            Yaw_P_label.Size = new Size(32, 21);
            Yaw_P_label.TabIndex = 10;
            Yaw_P_label.Text = "0.0";
            //
            // Roll_I_label
            //
            Roll_I_label.AutoSize = true;
            Roll_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Roll_I_label.Location = new Point(165, 94);
            Roll_I_label.Name = "Roll_I_label";
            Roll_I_label.Size = new Size(32, 21);
            Roll_I_label.TabIndex = 17;
            Roll_I_label.Text = "0.0";
            //
            // Yaw_I_label
            //
            Yaw_I_label.AutoSize = true;
            Yaw_I_label.Font = new Font("微软雅黑", 12F);
            Yaw_I_label.Location = new Point(233, 94);
            Yaw_I_label.Name = "Yaw_I_label";
            Yaw_I_label.Size = new Size(32, 21);
            Yaw_I_label.TabIndex = 18;
            Yaw_I_label.Text = "0.0";
            //
            // Roll_P_label
            //
            Roll_P_label.AutoSize = true;
            Roll_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Roll_P_label.Location = new Point(165, 55);
            Roll_P_label.Name = "Roll_P_label";
            Roll_P_label.Size = new Size(32, 21);
            Roll_P_label.TabIndex = 9;
            Roll_P_label.Text = "0.0";
            //
            // Height_I_label
            //
            Height_I_label.AutoSize = true;
            Height_I_label.Font = new Font("微软雅黑", 12F);
            Height_I_label.Location = new Point(314, 94);
            Height_I_label.Name = "Height_I_label";
            Height_I_label.Size = new Size(32, 21);
            Height_I_label.TabIndex = 19;
            Height_I_label.Text = "0.0";
            //
            // Yaw_D_label
            //
            Yaw_D_label.AutoSize = true;
            Yaw_D_label.Font = new Font("微软雅黑", 12F);
            Yaw_D_label.Location = new Point(233, 135);
            Yaw_D_label.Name = "Yaw_D_label";
            Yaw_D_label.Size = new Size(32, 21);
            Yaw_D_label.TabIndex = 26;
            Yaw_D_label.Text = "0.0";
            //
            // label8
            //
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new Point(14, 34);
            label8.Name = "label8";
            label8.Size = new Size(84, 20);
            label8.TabIndex = 69;
            label8.Text = "控制对象：";
            //
            // domainPID
            //
            domainPID.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            domainPID.Items.Add("Pitch");
            domainPID.Items.Add("Roll");
            domainPID.Items.Add("Yaw");
            domainPID.Items.Add("Height");
            domainPID.Items.Add("ratePitch");
            domainPID.Items.Add("rateRoll");
            domainPID.Items.Add("rateYaw");
            domainPID.Items.Add("accHeight");
            domainPID.Location = new Point(18, 66);
            domainPID.Name = "domainPID";
            domainPID.ReadOnly = true;
            domainPID.Size = new Size(120, 27);
            domainPID.TabIndex = 59;
            domainPID.Text = "domainUpDown1";
            domainPID.SelectedItemChanged += new EventHandler(domainPID_SelectedItemChanged);
            //
            // I_numericUpDown
            //
            I_numericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            I_numericUpDown.DecimalPlaces = 5;
            I_numericUpDown.Location = new Point(176, 60);
            I_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            I_numericUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            I_numericUpDown.Name = "I_numericUpDown";
            I_numericUpDown.Size = new Size(100, 27);
            I_numericUpDown.TabIndex = 61;
            I_numericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // label6
            //
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Font = new Font("宋体", 10F);
            label6.ForeColor = SystemColors.ButtonFace;
            label6.Location = new Point(149, 20);
            label6.Name = "label6";
            label6.Size = new Size(21, 14);
            label6.TabIndex = 53;
            label6.Text = "P:";
            //
            // label5
            //
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Font = new Font("宋体", 10F);
            label5.ForeColor = SystemColors.ButtonFace;
            label5.Location = new Point(149, 66);
            label5.Name = "label5";
            label5.Size = new Size(21, 14);
            label5.TabIndex = 54;
            label5.Text = "I:";
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Font = new Font("宋体", 10F);
            label4.ForeColor = SystemColors.ButtonFace;
            label4.Location = new Point(149, 111);
            label4.Name = "label4";
            label4.Size = new Size(21, 14);
            label4.TabIndex = 55;
            label4.Text = "D:";
            //
            // btnReadPara
            //
            btnReadPara.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            btnReadPara.BackColor = Color.FromArgb(45, 45, 47);
            btnReadPara.ForeColor = Color.Gainsboro;
            btnReadPara.Location = new Point(282, 14);
            btnReadPara.Name = "btnReadPara";
            btnReadPara.Size = new Size(132, 34);
            btnReadPara.TabIndex = 23;
            btnReadPara.Text = "从Flash读出参数";
            btnReadPara.UseVisualStyleBackColor = false;
            btnReadPara.Click += new EventHandler(btnReadPara_Click);
            //
            // P_numericUpDown
            //
            P_numericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            P_numericUpDown.DecimalPlaces = 5;
            P_numericUpDown.Location = new Point(176, 17);
            P_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            P_numericUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            P_numericUpDown.Name = "P_numericUpDown";
            P_numericUpDown.Size = new Size(100, 27);
            P_numericUpDown.TabIndex = 60;
            P_numericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // btnSetPID
            //
            btnSetPID.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            btnSetPID.BackColor = Color.FromArgb(45, 45, 47);
            btnSetPID.ForeColor = Color.Gainsboro;
            btnSetPID.Location = new Point(282, 60);
            btnSetPID.Name = "btnSetPID";
            btnSetPID.Size = new Size(132, 31);
            btnSetPID.TabIndex = 31;
            btnSetPID.Text = "单个写入到Flash";
            btnSetPID.UseVisualStyleBackColor = false;
            btnSetPID.Click += new EventHandler(btnSetPID_Click);
            //
            // D_numericUpDown
            //
            D_numericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            D_numericUpDown.DecimalPlaces = 5;
            D_numericUpDown.Location = new Point(176, 104);
            D_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            D_numericUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            D_numericUpDown.Name = "D_numericUpDown";
            D_numericUpDown.Size = new Size(100, 27);
            D_numericUpDown.TabIndex = 62;
            D_numericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // tabPage6
            //
            tabPage6.BackColor = Color.FromArgb(56, 56, 56);
            tabPage6.Controls.Add(btnAdjust);
            tabPage6.Controls.Add(label7);
            tabPage6.Controls.Add(JoyStatuslabel);
            tabPage6.Controls.Add(SearchJoybtn);
            tabPage6.Controls.Add(groupBox2);
            tabPage6.Controls.Add(groupBox1);
            tabPage6.Location = new Point(4, 26);
            tabPage6.Name = "tabPage6";
            tabPage6.Size = new Size(1196, 217);
            tabPage6.TabIndex = 2;
            tabPage6.Text = "运动测试";
            //
            // btnAdjust
            //
            btnAdjust.BackColor = SystemColors.Control;
            btnAdjust.FlatStyle = FlatStyle.Flat;
            btnAdjust.Font = new Font("微软雅黑", 10F);
            btnAdjust.ForeColor = Color.Black;
            btnAdjust.Location = new Point(17, 148);
            btnAdjust.Name = "btnAdjust";
            btnAdjust.Size = new Size(86, 29);
            btnAdjust.TabIndex = 90;
            btnAdjust.Text = "摇杆校准";
            btnAdjust.UseVisualStyleBackColor = false;
            btnAdjust.Click += new EventHandler(btnAdjust_Click_1);
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label7.ForeColor = Color.White;
            label7.Location = new Point(15, 75);
            label7.Name = "label7";
            label7.Size = new Size(90, 21);
            label7.TabIndex = 89;
            label7.Text = "摇杆状态：";
            //
            // JoyStatuslabel
            //
            JoyStatuslabel.AutoSize = true;
            JoyStatuslabel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            JoyStatuslabel.ForeColor = Color.White;
            JoyStatuslabel.Location = new Point(18, 104);
            JoyStatuslabel.Name = "JoyStatuslabel";
            JoyStatuslabel.Size = new Size(90, 21);
            JoyStatuslabel.TabIndex = 88;
            JoyStatuslabel.Text = "未连接手柄";
            //
            // SearchJoybtn
            //
            SearchJoybtn.Font = new Font("微软雅黑", 10.5F);
            SearchJoybtn.Location = new Point(17, 27);
            SearchJoybtn.Name = "SearchJoybtn";
            SearchJoybtn.Size = new Size(86, 33);
            SearchJoybtn.TabIndex = 87;
            SearchJoybtn.Text = "搜索手柄";
            SearchJoybtn.UseVisualStyleBackColor = true;
            SearchJoybtn.Click += new EventHandler(SearchJoybtn_Click_1);
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(label41);
            groupBox2.Controls.Add(label40);
            groupBox2.Controls.Add(label39);
            groupBox2.Controls.Add(label38);
            groupBox2.Controls.Add(label37);
            groupBox2.Controls.Add(label36);
            groupBox2.Controls.Add(label35);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(label32);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(Launchlabel);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(StartRublabel);
            groupBox2.Controls.Add(Stoplabel);
            groupBox2.Controls.Add(Landinglabel);
            groupBox2.Font = new Font("微软雅黑", 12F);
            groupBox2.ForeColor = SystemColors.ButtonHighlight;
            groupBox2.Location = new Point(811, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(380, 214);
            groupBox2.TabIndex = 86;
            groupBox2.TabStop = false;
            groupBox2.Text = "手柄状态";
            //
            // label41
            //
            label41.AutoSize = true;
            label41.Location = new Point(201, 140);
            label41.Name = "label41";
            label41.Size = new Size(19, 21);
            label41.TabIndex = 95;
            label41.Text = "0";
            //
            // label40
            //
            label40.AutoSize = true;
            label40.Location = new Point(201, 119);
            label40.Name = "label40";
            label40.Size = new Size(19, 21);
            label40.TabIndex = 94;
            label40.Text = "0";
            //
            // label39
            //
            label39.AutoSize = true;
            label39.Location = new Point(201, 98);
            label39.Name = "label39";
            label39.Size = new Size(19, 21);
            label39.TabIndex = 93;
            label39.Text = "0";
            //
            // label38
            //
            label38.AutoSize = true;
            label38.Location = new Point(201, 74);
            label38.Name = "label38";
            label38.Size = new Size(19, 21);
            label38.TabIndex = 92;
            label38.Text = "0";
            //
            // label37
            //
            label37.AutoSize = true;
            label37.Location = new Point(100, 135);
            label37.Name = "label37";
            label37.Size = new Size(90, 21);
            label37.TabIndex = 91;
            label37.Text = "左杆垂直：";
            //
            // label36
            //
            label36.AutoSize = true;
            label36.Location = new Point(100, 115);
            label36.Name = "label36";
            label36.Size = new Size(90, 21);
            label36.TabIndex = 90;
            label36.Text = "左杆水平：";
            //
            // label35
            //
            label35.AutoSize = true;
            label35.Location = new Point(100, 94);
            label35.Name = "label35";
            label35.Size = new Size(90, 21);
            label35.TabIndex = 89;
            label35.Text = "右杆垂直：";
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label9.ForeColor = Color.White;
            label9.Location = new Point(116, 190);
            label9.Name = "label9";
            label9.Size = new Size(149, 21);
            label9.TabIndex = 83;
            label9.Text = "降落：点击手柄A键";
            //
            // label32
            //
            label32.AutoSize = true;
            label32.Location = new Point(100, 73);
            label32.Name = "label32";
            label32.Size = new Size(90, 21);
            label32.TabIndex = 88;
            label32.Text = "右杆水平：";
            //
            // label11
            //
            label11.AutoSize = true;
            label11.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label11.ForeColor = Color.White;
            label11.Location = new Point(6, 131);
            label11.Name = "label11";
            label11.Size = new Size(100, 42);
            label11.TabIndex = 85;
            label11.Text = "    打舵：\r\n长按手柄X键";
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label10.ForeColor = Color.White;
            label10.Location = new Point(116, 14);
            label10.Name = "label10";
            label10.Size = new Size(148, 21);
            label10.TabIndex = 82;
            label10.Text = "起飞：长按手柄Y键";
            //
            // Launchlabel
            //
            Launchlabel.BorderStyle = BorderStyle.Fixed3D;
            Launchlabel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Launchlabel.ForeColor = Color.White;
            Launchlabel.Location = new Point(166, 35);
            Launchlabel.Name = "Launchlabel";
            Launchlabel.Size = new Size(27, 27);
            Launchlabel.TabIndex = 73;
            Launchlabel.Text = "Y";
            Launchlabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label3.ForeColor = Color.White;
            label3.Location = new Point(274, 135);
            label3.Name = "label3";
            label3.Size = new Size(100, 42);
            label3.TabIndex = 84;
            label3.Text = "     停止：\r\n点击手柄B键";
            //
            // StartRublabel
            //
            StartRublabel.BorderStyle = BorderStyle.Fixed3D;
            StartRublabel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            StartRublabel.ForeColor = Color.White;
            StartRublabel.Location = new Point(35, 98);
            StartRublabel.Name = "StartRublabel";
            StartRublabel.Size = new Size(27, 27);
            StartRublabel.TabIndex = 72;
            StartRublabel.Text = "X";
            StartRublabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Stoplabel
            //
            Stoplabel.BorderStyle = BorderStyle.Fixed3D;
            Stoplabel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Stoplabel.ForeColor = Color.White;
            Stoplabel.Location = new Point(309, 102);
            Stoplabel.Name = "Stoplabel";
            Stoplabel.Size = new Size(27, 27);
            Stoplabel.TabIndex = 71;
            Stoplabel.Text = "B";
            Stoplabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Landinglabel
            //
            Landinglabel.BorderStyle = BorderStyle.Fixed3D;
            Landinglabel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Landinglabel.ForeColor = Color.White;
            Landinglabel.Location = new Point(166, 163);
            Landinglabel.Name = "Landinglabel";
            Landinglabel.Size = new Size(27, 27);
            Landinglabel.TabIndex = 70;
            Landinglabel.Text = "A";
            Landinglabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // groupBox1
            //
            groupBox1.Controls.Add(HeightradioButton);
            groupBox1.Controls.Add(label30);
            groupBox1.Controls.Add(label29);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(AccHradioButton);
            groupBox1.Controls.Add(trackBarValueLabel);
            groupBox1.Controls.Add(RateYradioButton);
            groupBox1.Controls.Add(YawradioButton);
            groupBox1.Controls.Add(RateRradioButton);
            groupBox1.Controls.Add(RatePradioButton);
            groupBox1.Controls.Add(RollradioButton);
            groupBox1.Controls.Add(PitchradioButton);
            groupBox1.Controls.Add(trackBar2);
            groupBox1.Controls.Add(btnStart);
            groupBox1.Font = new Font("微软雅黑", 12F);
            groupBox1.ForeColor = SystemColors.ButtonHighlight;
            groupBox1.Location = new Point(120, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(685, 214);
            groupBox1.TabIndex = 54;
            groupBox1.TabStop = false;
            groupBox1.Text = "实验测试";
            //
            // HeightradioButton
            //
            HeightradioButton.AutoSize = true;
            HeightradioButton.Location = new Point(142, 172);
            HeightradioButton.Name = "HeightradioButton";
            HeightradioButton.Size = new Size(92, 25);
            HeightradioButton.TabIndex = 90;
            HeightradioButton.Text = "起飞实验";
            HeightradioButton.UseVisualStyleBackColor = true;
            HeightradioButton.CheckedChanged += new EventHandler(HeightradioButton_CheckedChanged);
            //
            // label30
            //
            label30.AutoSize = true;
            label30.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label30.ForeColor = Color.White;
            label30.Location = new Point(296, 176);
            label30.Name = "label30";
            label30.Size = new Size(346, 21);
            label30.TabIndex = 89;
            label30.Text = "（！！！请勿在调试架上实验起飞实验！！！）";
            //
            // label29
            //
            label29.AutoSize = true;
            label29.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label29.ForeColor = Color.White;
            label29.Location = new Point(296, 142);
            label29.Name = "label29";
            label29.Size = new Size(186, 21);
            label29.TabIndex = 88;
            label29.Text = "手柄左摇杆左右推动打舵";
            //
            // label19
            //
            label19.AutoSize = true;
            label19.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label19.ForeColor = Color.White;
            label19.Location = new Point(296, 109);
            label19.Name = "label19";
            label19.Size = new Size(186, 21);
            label19.TabIndex = 87;
            label19.Text = "手柄右摇杆左右推动打舵";
            //
            // label13
            //
            label13.AutoSize = true;
            label13.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label13.ForeColor = Color.White;
            label13.Location = new Point(296, 75);
            label13.Name = "label13";
            label13.Size = new Size(186, 21);
            label13.TabIndex = 86;
            label13.Text = "手柄右摇杆上下推动打舵";
            //
            // AccHradioButton
            //
            AccHradioButton.AutoSize = true;
            AccHradioButton.Enabled = false;
            AccHradioButton.Location = new Point(25, 171);
            AccHradioButton.Name = "AccHradioButton";
            AccHradioButton.Size = new Size(106, 25);
            AccHradioButton.TabIndex = 61;
            AccHradioButton.Text = "AccHeight";
            AccHradioButton.UseVisualStyleBackColor = true;
            AccHradioButton.CheckedChanged += new EventHandler(radioButton1_CheckedChanged_1);
            //
            // trackBarValueLabel
            //
            trackBarValueLabel.AutoSize = true;
            trackBarValueLabel.Location = new Point(13, 33);
            trackBarValueLabel.Name = "trackBarValueLabel";
            trackBarValueLabel.Size = new Size(57, 21);
            trackBarValueLabel.TabIndex = 60;
            trackBarValueLabel.Text = "Value:";
            //
            // RateYradioButton
            //
            RateYradioButton.AutoSize = true;
            RateYradioButton.Location = new Point(142, 140);
            RateYradioButton.Name = "RateYradioButton";
            RateYradioButton.Size = new Size(142, 25);
            RateYradioButton.TabIndex = 59;
            RateYradioButton.Text = "RateYaw（内）";
            RateYradioButton.UseVisualStyleBackColor = true;
            RateYradioButton.CheckedChanged += new EventHandler(radioButton2_CheckedChanged);
            //
            // YawradioButton
            //
            YawradioButton.AutoSize = true;
            YawradioButton.Enabled = false;
            YawradioButton.Location = new Point(25, 140);
            YawradioButton.Name = "YawradioButton";
            YawradioButton.Size = new Size(108, 25);
            YawradioButton.TabIndex = 58;
            YawradioButton.Text = "Yaw（外）";
            YawradioButton.UseVisualStyleBackColor = true;
            YawradioButton.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            //
            // RateRradioButton
            //
            RateRradioButton.AutoSize = true;
            RateRradioButton.Location = new Point(142, 107);
            RateRradioButton.Name = "RateRradioButton";
            RateRradioButton.Size = new Size(138, 25);
            RateRradioButton.TabIndex = 57;
            RateRradioButton.Text = "RateRoll（内）";
            RateRradioButton.UseVisualStyleBackColor = true;
            RateRradioButton.CheckedChanged += new EventHandler(RateRradioButton_CheckedChanged);
            //
            // RatePradioButton
            //
            RatePradioButton.AutoSize = true;
            RatePradioButton.Location = new Point(142, 74);
            RatePradioButton.Name = "RatePradioButton";
            RatePradioButton.Size = new Size(148, 25);
            RatePradioButton.TabIndex = 56;
            RatePradioButton.Text = "RatePitch（内）";
            RatePradioButton.UseVisualStyleBackColor = true;
            RatePradioButton.CheckedChanged += new EventHandler(RatePradioButton_CheckedChanged);
            //
            // RollradioButton
            //
            RollradioButton.AutoSize = true;
            RollradioButton.Location = new Point(25, 107);
            RollradioButton.Name = "RollradioButton";
            RollradioButton.Size = new Size(104, 25);
            RollradioButton.TabIndex = 55;
            RollradioButton.Text = "Roll（外）";
            RollradioButton.UseVisualStyleBackColor = true;
            RollradioButton.CheckedChanged += new EventHandler(RollradioButton_CheckedChanged);
            //
            // PitchradioButton
            //
            PitchradioButton.AutoSize = true;
            PitchradioButton.Location = new Point(25, 74);
            PitchradioButton.Name = "PitchradioButton";
            PitchradioButton.Size = new Size(114, 25);
            PitchradioButton.TabIndex = 54;
            PitchradioButton.Text = "Pitch（外）";
            PitchradioButton.UseVisualStyleBackColor = true;
            PitchradioButton.CheckedChanged += new EventHandler(PitchradioButton_CheckedChanged);
            //
            // trackBar2
            //
            trackBar2.Location = new Point(138, 27);
            trackBar2.Minimum = -10;
            trackBar2.Name = "trackBar2";
            trackBar2.Size = new Size(518, 45);
            trackBar2.TabIndex = 49;
            trackBar2.Scroll += new EventHandler(trackBar2_Scroll);
            trackBar2.MouseUp += new MouseEventHandler(trackBar2_MouseUp);
            //
            // btnStart
            //
            btnStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnStart.BackColor = Color.FromArgb(45, 45, 47);
            btnStart.FlatStyle = FlatStyle.Flat;
            btnStart.Font = new Font("微软雅黑", 10F);
            btnStart.ForeColor = Color.Gainsboro;
            btnStart.Image = (Image)resources.GetObject("btnStart.Image");
            btnStart.Location = new Point(579, 78);
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(77, 21);
            btnStart.TabIndex = 7;
            btnStart.UseVisualStyleBackColor = false;
            btnStart.Click += new EventHandler(btnStart_Click_1);
            //
            // tabPage3
            //
            tabPage3.BackColor = Color.FromArgb(56, 56, 56);
            tabPage3.Controls.Add(groupBox6);
            tabPage3.Controls.Add(groupBox5);
            tabPage3.Location = new Point(4, 26);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(1196, 217);
            tabPage3.TabIndex = 3;
            tabPage3.Text = "位置信息与校准";
            //
            // groupBox6
            //
            groupBox6.Controls.Add(SixAxis_radioButton);
            groupBox6.Controls.Add(NineAxis_radioButton);
            groupBox6.Controls.Add(minMagZLabel);
            groupBox6.Controls.Add(maxMagZLabel);
            groupBox6.Controls.Add(magCorrctBtn);
            groupBox6.Controls.Add(minMagYLabel);
            groupBox6.Controls.Add(maxMagXLabel);
            groupBox6.Controls.Add(maxMagYLabel);
            groupBox6.Controls.Add(minMagXLabel);
            groupBox6.Font = new Font("微软雅黑", 13F);
            groupBox6.ForeColor = SystemColors.ButtonHighlight;
            groupBox6.Location = new Point(8, 9);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(374, 200);
            groupBox6.TabIndex = 33;
            groupBox6.TabStop = false;
            groupBox6.Text = "磁力计融合";
            //
            // SixAxis_radioButton
            //
            SixAxis_radioButton.AutoSize = true;
            SixAxis_radioButton.Font = new Font("微软雅黑", 14F);
            SixAxis_radioButton.ForeColor = SystemColors.ButtonHighlight;
            SixAxis_radioButton.Location = new Point(19, 134);
            SixAxis_radioButton.Name = "SixAxis_radioButton";
            SixAxis_radioButton.Size = new Size(98, 29);
            SixAxis_radioButton.TabIndex = 33;
            SixAxis_radioButton.TabStop = true;
            SixAxis_radioButton.Text = "6轴融合";
            SixAxis_radioButton.UseVisualStyleBackColor = true;
            SixAxis_radioButton.CheckedChanged += new EventHandler(SixAxis_radioButton_CheckedChanged_1);
            //
            // NineAxis_radioButton
            //
            NineAxis_radioButton.AutoSize = true;
            NineAxis_radioButton.Font = new Font("微软雅黑", 14F);
            NineAxis_radioButton.ForeColor = SystemColors.ButtonHighlight;
            NineAxis_radioButton.Location = new Point(20, 88);
            NineAxis_radioButton.Name = "NineAxis_radioButton";
            NineAxis_radioButton.Size = new Size(98, 29);
            NineAxis_radioButton.TabIndex = 32;
            NineAxis_radioButton.TabStop = true;
            NineAxis_radioButton.Text = "9轴融合";
            NineAxis_radioButton.UseVisualStyleBackColor = true;
            NineAxis_radioButton.CheckedChanged += new EventHandler(NineAxis_radioButton_CheckedChanged_1);
            //
            // minMagZLabel
            //
            minMagZLabel.AutoSize = true;
            minMagZLabel.Font = new Font("微软雅黑", 11F);
            minMagZLabel.ForeColor = SystemColors.Control;
            minMagZLabel.Location = new Point(254, 160);
            minMagZLabel.Name = "minMagZLabel";
            minMagZLabel.Size = new Size(57, 20);
            minMagZLabel.TabIndex = 31;
            minMagZLabel.Text = "Z_Min:";
            //
            // maxMagZLabel
            //
            maxMagZLabel.AutoSize = true;
            maxMagZLabel.Font = new Font("微软雅黑", 11F);
            maxMagZLabel.ForeColor = SystemColors.Control;
            maxMagZLabel.Location = new Point(148, 161);
            maxMagZLabel.Name = "maxMagZLabel";
            maxMagZLabel.Size = new Size(60, 20);
            maxMagZLabel.TabIndex = 30;
            maxMagZLabel.Text = "Z_Max:";
            //
            // magCorrctBtn
            //
            magCorrctBtn.Font = new Font("微软雅黑", 9F);
            magCorrctBtn.ForeColor = SystemColors.ControlText;
            magCorrctBtn.Location = new Point(151, 31);
            magCorrctBtn.Name = "magCorrctBtn";
            magCorrctBtn.Size = new Size(131, 33);
            magCorrctBtn.TabIndex = 25;
            magCorrctBtn.Text = "磁力计标定";
            magCorrctBtn.UseVisualStyleBackColor = true;
            magCorrctBtn.Click += new EventHandler(magCorrctBtn_Click_1);
            //
            // minMagYLabel
            //
            minMagYLabel.AutoSize = true;
            minMagYLabel.Font = new Font("微软雅黑", 11F);
            minMagYLabel.ForeColor = SystemColors.Control;
            minMagYLabel.Location = new Point(254, 120);
            minMagYLabel.Name = "minMagYLabel";
            minMagYLabel.Size = new Size(57, 20);
            minMagYLabel.TabIndex = 29;
            minMagYLabel.Text = "Y_Min:";
            //
            // maxMagXLabel
            //
            maxMagXLabel.AutoSize = true;
            maxMagXLabel.Font = new Font("微软雅黑", 11F);
            maxMagXLabel.ForeColor = SystemColors.Control;
            maxMagXLabel.Location = new Point(147, 82);
            maxMagXLabel.Name = "maxMagXLabel";
            maxMagXLabel.Size = new Size(61, 20);
            maxMagXLabel.TabIndex = 26;
            maxMagXLabel.Text = "X_Max:";
            //
            // maxMagYLabel
            //
            maxMagYLabel.AutoSize = true;
            maxMagYLabel.Font = new Font("微软雅黑", 11F);
            maxMagYLabel.ForeColor = SystemColors.Control;
            maxMagYLabel.Location = new Point(148, 120);
            maxMagYLabel.Name = "maxMagYLabel";
            maxMagYLabel.Size = new Size(60, 20);
            maxMagYLabel.TabIndex = 28;
            maxMagYLabel.Text = "Y_Max:";
            //
            // minMagXLabel
            //
            minMagXLabel.AutoSize = true;
            minMagXLabel.Font = new Font("微软雅黑", 11F);
            minMagXLabel.ForeColor = SystemColors.Control;
            minMagXLabel.Location = new Point(253, 82);
            minMagXLabel.Name = "minMagXLabel";
            minMagXLabel.Size = new Size(58, 20);
            minMagXLabel.TabIndex = 27;
            minMagXLabel.Text = "X_Min:";
            //
            // groupBox5
            //
            groupBox5.Controls.Add(label64);
            groupBox5.Controls.Add(label65);
            groupBox5.Controls.Add(label66);
            groupBox5.Controls.Add(label63);
            groupBox5.Controls.Add(PositiondomainUpDown);
            groupBox5.Controls.Add(PositionI_numericUpDown);
            groupBox5.Controls.Add(ReadParbutton2);
            groupBox5.Controls.Add(PositionP_numericUpDown);
            groupBox5.Controls.Add(SetParbutton2);
            groupBox5.Controls.Add(PositionD_numericUpDown);
            groupBox5.Controls.Add(label59);
            groupBox5.Controls.Add(SpeedY_P_label);
            groupBox5.Controls.Add(SpeedY_I_label);
            groupBox5.Controls.Add(SpeedY_D_label);
            groupBox5.Controls.Add(label55);
            groupBox5.Controls.Add(PositionY_P_label);
            groupBox5.Controls.Add(PositionY_I_label);
            groupBox5.Controls.Add(PositionY_D_label);
            groupBox5.Controls.Add(label51);
            groupBox5.Controls.Add(SpeedX_P_label);
            groupBox5.Controls.Add(SpeedX_I_label);
            groupBox5.Controls.Add(SpeedX_D_label);
            groupBox5.Controls.Add(label42);
            groupBox5.Controls.Add(label50);
            groupBox5.Controls.Add(label43);
            groupBox5.Controls.Add(PositionX_P_label);
            groupBox5.Controls.Add(PositionX_I_label);
            groupBox5.Controls.Add(label48);
            groupBox5.Controls.Add(PositionX_D_label);
            groupBox5.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);
            groupBox5.ForeColor = Color.WhiteSmoke;
            groupBox5.Location = new Point(465, 7);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(726, 202);
            groupBox5.TabIndex = 32;
            groupBox5.TabStop = false;
            groupBox5.Text = "位置PID参数";
            //
            // label64
            //
            label64.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label64.AutoSize = true;
            label64.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label64.ForeColor = SystemColors.ButtonFace;
            label64.Location = new Point(170, 36);
            label64.Name = "label64";
            label64.Size = new Size(24, 21);
            label64.TabIndex = 77;
            label64.Text = "P:";
            //
            // label65
            //
            label65.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label65.AutoSize = true;
            label65.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label65.ForeColor = SystemColors.ButtonFace;
            label65.Location = new Point(170, 82);
            label65.Name = "label65";
            label65.Size = new Size(19, 21);
            label65.TabIndex = 78;
            label65.Text = "I:";
            //
            // label66
            //
            label66.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label66.AutoSize = true;
            label66.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label66.ForeColor = SystemColors.ButtonFace;
            label66.Location = new Point(170, 127);
            label66.Name = "label66";
            label66.Size = new Size(26, 21);
            label66.TabIndex = 79;
            label66.Text = "D:";
            //
            // label63
            //
            label63.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label63.AutoSize = true;
            label63.Font = new Font("微软雅黑", 13F);
            label63.Location = new Point(11, 50);
            label63.Name = "label63";
            label63.Size = new Size(100, 24);
            label63.TabIndex = 76;
            label63.Text = "控制对象：";
            //
            // PositiondomainUpDown
            //
            PositiondomainUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            PositiondomainUpDown.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositiondomainUpDown.Items.Add("PositionX");
            PositiondomainUpDown.Items.Add("SpeedX");
            PositiondomainUpDown.Items.Add("PositionY");
            PositiondomainUpDown.Items.Add("SpeedY");
            PositiondomainUpDown.Location = new Point(33, 83);
            PositiondomainUpDown.Name = "PositiondomainUpDown";
            PositiondomainUpDown.ReadOnly = true;
            PositiondomainUpDown.Size = new Size(120, 26);
            PositiondomainUpDown.TabIndex = 72;
            PositiondomainUpDown.SelectedItemChanged += new EventHandler(PositiondomainUpDown_SelectedItemChanged);
            //
            // PositionI_numericUpDown
            //
            PositionI_numericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            PositionI_numericUpDown.DecimalPlaces = 5;
            PositionI_numericUpDown.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionI_numericUpDown.Location = new Point(197, 79);
            PositionI_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            PositionI_numericUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            PositionI_numericUpDown.Name = "PositionI_numericUpDown";
            PositionI_numericUpDown.Size = new Size(100, 26);
            PositionI_numericUpDown.TabIndex = 74;
            PositionI_numericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // ReadParbutton2
            //
            ReadParbutton2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            ReadParbutton2.BackColor = Color.FromArgb(45, 45, 47);
            ReadParbutton2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ReadParbutton2.ForeColor = Color.Gainsboro;
            ReadParbutton2.Location = new Point(16, 162);
            ReadParbutton2.Name = "ReadParbutton2";
            ReadParbutton2.Size = new Size(132, 34);
            ReadParbutton2.TabIndex = 70;
            ReadParbutton2.Text = "从Flash读出参数";
            ReadParbutton2.UseVisualStyleBackColor = false;
            ReadParbutton2.Click += new EventHandler(ReadParbutton2_Click);
            //
            // PositionP_numericUpDown
            //
            PositionP_numericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            PositionP_numericUpDown.DecimalPlaces = 5;
            PositionP_numericUpDown.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionP_numericUpDown.Location = new Point(197, 36);
            PositionP_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            PositionP_numericUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            PositionP_numericUpDown.Name = "PositionP_numericUpDown";
            PositionP_numericUpDown.Size = new Size(100, 26);
            PositionP_numericUpDown.TabIndex = 73;
            PositionP_numericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // SetParbutton2
            //
            SetParbutton2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            SetParbutton2.BackColor = Color.FromArgb(45, 45, 47);
            SetParbutton2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SetParbutton2.ForeColor = Color.Gainsboro;
            SetParbutton2.Location = new Point(168, 162);
            SetParbutton2.Name = "SetParbutton2";
            SetParbutton2.Size = new Size(132, 31);
            SetParbutton2.TabIndex = 71;
            SetParbutton2.Text = "单个写入到Flash";
            SetParbutton2.UseVisualStyleBackColor = false;
            SetParbutton2.Click += new EventHandler(SetParbutton2_Click);
            //
            // PositionD_numericUpDown
            //
            PositionD_numericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            PositionD_numericUpDown.DecimalPlaces = 5;
            PositionD_numericUpDown.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionD_numericUpDown.Location = new Point(197, 123);
            PositionD_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            PositionD_numericUpDown.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            PositionD_numericUpDown.Name = "PositionD_numericUpDown";
            PositionD_numericUpDown.Size = new Size(100, 26);
            PositionD_numericUpDown.TabIndex = 75;
            PositionD_numericUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // label59
            //
            label59.AutoSize = true;
            label59.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label59.Location = new Point(635, 41);
            label59.Name = "label59";
            label59.Size = new Size(67, 21);
            label59.TabIndex = 40;
            label59.Text = "SpeedY";
            //
            // SpeedY_P_label
            //
            SpeedY_P_label.AutoSize = true;
            SpeedY_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SpeedY_P_label.Location = new Point(653, 78);
            SpeedY_P_label.Name = "SpeedY_P_label";
            SpeedY_P_label.Size = new Size(32, 21);
            SpeedY_P_label.TabIndex = 41;
            SpeedY_P_label.Text = "0.0";
            //
            // SpeedY_I_label
            //
            SpeedY_I_label.AutoSize = true;
            SpeedY_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SpeedY_I_label.Location = new Point(653, 117);
            SpeedY_I_label.Name = "SpeedY_I_label";
            SpeedY_I_label.Size = new Size(32, 21);
            SpeedY_I_label.TabIndex = 42;
            SpeedY_I_label.Text = "0.0";
            //
            // SpeedY_D_label
            //
            SpeedY_D_label.AutoSize = true;
            SpeedY_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SpeedY_D_label.Location = new Point(653, 158);
            SpeedY_D_label.Name = "SpeedY_D_label";
            SpeedY_D_label.Size = new Size(32, 21);
            SpeedY_D_label.TabIndex = 43;
            SpeedY_D_label.Text = "0.0";
            //
            // label55
            //
            label55.AutoSize = true;
            label55.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label55.Location = new Point(551, 41);
            label55.Name = "label55";
            label55.Size = new Size(81, 21);
            label55.TabIndex = 36;
            label55.Text = "PositionY";
            //
            // PositionY_P_label
            //
            PositionY_P_label.AutoSize = true;
            PositionY_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionY_P_label.Location = new Point(571, 78);
            PositionY_P_label.Name = "PositionY_P_label";
            PositionY_P_label.Size = new Size(32, 21);
            PositionY_P_label.TabIndex = 37;
            PositionY_P_label.Text = "0.0";
            //
            // PositionY_I_label
            //
            PositionY_I_label.AutoSize = true;
            PositionY_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionY_I_label.Location = new Point(571, 117);
            PositionY_I_label.Name = "PositionY_I_label";
            PositionY_I_label.Size = new Size(32, 21);
            PositionY_I_label.TabIndex = 38;
            PositionY_I_label.Text = "0.0";
            //
            // PositionY_D_label
            //
            PositionY_D_label.AutoSize = true;
            PositionY_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionY_D_label.Location = new Point(571, 158);
            PositionY_D_label.Name = "PositionY_D_label";
            PositionY_D_label.Size = new Size(32, 21);
            PositionY_D_label.TabIndex = 39;
            PositionY_D_label.Text = "0.0";
            //
            // label51
            //
            label51.AutoSize = true;
            label51.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label51.Location = new Point(479, 41);
            label51.Name = "label51";
            label51.Size = new Size(67, 21);
            label51.TabIndex = 32;
            label51.Text = "SpeedX";
            //
            // SpeedX_P_label
            //
            SpeedX_P_label.AutoSize = true;
            SpeedX_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SpeedX_P_label.Location = new Point(495, 78);
            SpeedX_P_label.Name = "SpeedX_P_label";
            SpeedX_P_label.Size = new Size(32, 21);
            SpeedX_P_label.TabIndex = 33;
            SpeedX_P_label.Text = "0.0";
            //
            // SpeedX_I_label
            //
            SpeedX_I_label.AutoSize = true;
            SpeedX_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SpeedX_I_label.Location = new Point(495, 117);
            SpeedX_I_label.Name = "SpeedX_I_label";
            SpeedX_I_label.Size = new Size(32, 21);
            SpeedX_I_label.TabIndex = 34;
            SpeedX_I_label.Text = "0.0";
            //
            // SpeedX_D_label
            //
            SpeedX_D_label.AutoSize = true;
            SpeedX_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            SpeedX_D_label.Location = new Point(495, 158);
            SpeedX_D_label.Name = "SpeedX_D_label";
            SpeedX_D_label.Size = new Size(32, 21);
            SpeedX_D_label.TabIndex = 35;
            SpeedX_D_label.Text = "0.0";
            //
            // label42
            //
            label42.AutoSize = true;
            label42.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label42.Location = new Point(334, 78);
            label42.Name = "label42";
            label42.Size = new Size(62, 21);
            label42.TabIndex = 26;
            label42.Text = "比例(P)";
            //
            // label50
            //
            label50.AutoSize = true;
            label50.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label50.Location = new Point(394, 41);
            label50.Name = "label50";
            label50.Size = new Size(81, 21);
            label50.TabIndex = 25;
            label50.Text = "PositionX";
            //
            // label43
            //
            label43.AutoSize = true;
            label43.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label43.Location = new Point(334, 158);
            label43.Name = "label43";
            label43.Size = new Size(64, 21);
            label43.TabIndex = 30;
            label43.Text = "微分(D)";
            //
            // PositionX_P_label
            //
            PositionX_P_label.AutoSize = true;
            PositionX_P_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionX_P_label.Location = new Point(419, 78);
            PositionX_P_label.Name = "PositionX_P_label";
            PositionX_P_label.Size = new Size(32, 21);
            PositionX_P_label.TabIndex = 27;
            PositionX_P_label.Text = "0.0";
            //
            // PositionX_I_label
            //
            PositionX_I_label.AutoSize = true;
            PositionX_I_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionX_I_label.Location = new Point(419, 117);
            PositionX_I_label.Name = "PositionX_I_label";
            PositionX_I_label.Size = new Size(32, 21);
            PositionX_I_label.TabIndex = 29;
            PositionX_I_label.Text = "0.0";
            //
            // label48
            //
            label48.AutoSize = true;
            label48.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label48.Location = new Point(334, 117);
            label48.Name = "label48";
            label48.Size = new Size(57, 21);
            label48.TabIndex = 28;
            label48.Text = "积分(I)";
            //
            // PositionX_D_label
            //
            PositionX_D_label.AutoSize = true;
            PositionX_D_label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            PositionX_D_label.Location = new Point(419, 158);
            PositionX_D_label.Name = "PositionX_D_label";
            PositionX_D_label.Size = new Size(32, 21);
            PositionX_D_label.TabIndex = 31;
            PositionX_D_label.Text = "0.0";
            //
            // RemoteSettings
            //
            RemoteSettings.BackColor = Color.FromArgb(56, 56, 56);
            RemoteSettings.Controls.Add(CH7_label);
            RemoteSettings.Controls.Add(CH6_label);
            RemoteSettings.Controls.Add(CH5_label);
            RemoteSettings.Controls.Add(FlightModecomboBox3);
            RemoteSettings.Controls.Add(comboBox6);
            RemoteSettings.Controls.Add(HeadingcomboBox2);
            RemoteSettings.Controls.Add(FlightModecomboBox2);
            RemoteSettings.Controls.Add(comboBox3);
            RemoteSettings.Controls.Add(HeadingcomboBox1);
            RemoteSettings.Controls.Add(FlightModecomboBox1);
            RemoteSettings.Controls.Add(SafeprogressBar);
            RemoteSettings.Controls.Add(HeadingprogressBar);
            RemoteSettings.Controls.Add(FlightModeprogressBar);
            RemoteSettings.Controls.Add(label58);
            RemoteSettings.Controls.Add(label57);
            RemoteSettings.Controls.Add(label56);
            RemoteSettings.Controls.Add(CH4_label);
            RemoteSettings.Controls.Add(CH3_label);
            RemoteSettings.Controls.Add(CH2_label);
            RemoteSettings.Controls.Add(CH1_label);
            RemoteSettings.Controls.Add(PitchProgressBar);
            RemoteSettings.Controls.Add(RemoteSettingButton);
            RemoteSettings.Controls.Add(label54);
            RemoteSettings.Controls.Add(label53);
            RemoteSettings.Controls.Add(label47);
            RemoteSettings.Controls.Add(label46);
            RemoteSettings.Controls.Add(YawProgressBar);
            RemoteSettings.Controls.Add(AcceleratorProgressBar);
            RemoteSettings.Controls.Add(RollProgressBar);
            RemoteSettings.Location = new Point(4, 26);
            RemoteSettings.Name = "RemoteSettings";
            RemoteSettings.Padding = new Padding(3);
            RemoteSettings.Size = new Size(1196, 217);
            RemoteSettings.TabIndex = 4;
            RemoteSettings.Text = "遥控器设置";
            RemoteSettings.Click += new EventHandler(RemoteSettings_Click);
            //
            // CH7_label
            //
            CH7_label.AutoSize = true;
            CH7_label.ForeColor = Color.WhiteSmoke;
            CH7_label.Location = new Point(711, 123);
            CH7_label.Name = "CH7_label";
            CH7_label.Size = new Size(15, 17);
            CH7_label.TabIndex = 107;
            CH7_label.Text = "0";
            //
            // CH6_label
            //
            CH6_label.AutoSize = true;
            CH6_label.ForeColor = Color.WhiteSmoke;
            CH6_label.Location = new Point(711, 77);
            CH6_label.Name = "CH6_label";
            CH6_label.Size = new Size(15, 17);
            CH6_label.TabIndex = 106;
            CH6_label.Text = "0";
            //
            // CH5_label
            //
            CH5_label.AutoSize = true;
            CH5_label.ForeColor = Color.WhiteSmoke;
            CH5_label.Location = new Point(711, 28);
            CH5_label.Name = "CH5_label";
            CH5_label.Size = new Size(15, 17);
            CH5_label.TabIndex = 105;
            CH5_label.Text = "0";
            //
            // FlightModecomboBox3
            //
            FlightModecomboBox3.FormattingEnabled = true;
            FlightModecomboBox3.Items.AddRange(new object[] { "自稳", "定高", "GPS定点", "返航", "NoGPS" });
            FlightModecomboBox3.Location = new Point(1035, 22);
            FlightModecomboBox3.Name = "FlightModecomboBox3";
            FlightModecomboBox3.Size = new Size(102, 25);
            FlightModecomboBox3.TabIndex = 104;
            //
            // comboBox6
            //
            comboBox6.FormattingEnabled = true;
            comboBox6.Items.AddRange(new object[] { "失控保护", "飞行模式" });
            comboBox6.Location = new Point(909, 121);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(102, 25);
            comboBox6.TabIndex = 103;
            //
            // HeadingcomboBox2
            //
            HeadingcomboBox2.FormattingEnabled = true;
            HeadingcomboBox2.Items.AddRange(new object[] { "有头模式", "无头模式" });
            HeadingcomboBox2.Location = new Point(909, 69);
            HeadingcomboBox2.Name = "HeadingcomboBox2";
            HeadingcomboBox2.Size = new Size(102, 25);
            HeadingcomboBox2.TabIndex = 102;
            //
            // FlightModecomboBox2
            //
            FlightModecomboBox2.FormattingEnabled = true;
            FlightModecomboBox2.Items.AddRange(new object[] { "自稳", "定高", "GPS定点", "返航", "NoGPS" });
            FlightModecomboBox2.Location = new Point(909, 22);
            FlightModecomboBox2.Name = "FlightModecomboBox2";
            FlightModecomboBox2.Size = new Size(102, 25);
            FlightModecomboBox2.TabIndex = 101;
            //
            // comboBox3
            //
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] { "失控保护", "飞行模式" });
            comboBox3.Location = new Point(782, 121);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(102, 25);
            comboBox3.TabIndex = 100;
            //
            // HeadingcomboBox1
            //
            HeadingcomboBox1.FormattingEnabled = true;
            HeadingcomboBox1.Items.AddRange(new object[] { "有头模式", "无头模式" });
            HeadingcomboBox1.Location = new Point(782, 70);
            HeadingcomboBox1.Name = "HeadingcomboBox1";
            HeadingcomboBox1.Size = new Size(102, 25);
            HeadingcomboBox1.TabIndex = 99;
            //
            // FlightModecomboBox1
            //
            FlightModecomboBox1.FormattingEnabled = true;
            FlightModecomboBox1.Items.AddRange(new object[] { "自稳", "定高", "GPS定点", "返航", "NoGPS" });
            FlightModecomboBox1.Location = new Point(782, 22);
            FlightModecomboBox1.Name = "FlightModecomboBox1";
            FlightModecomboBox1.Size = new Size(102, 25);
            FlightModecomboBox1.TabIndex = 1;
            //
            // SafeprogressBar
            //
            SafeprogressBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SafeprogressBar.BackColor = Color.White;
            SafeprogressBar.Location = new Point(576, 121);
            SafeprogressBar.Maximum = 200;
            SafeprogressBar.Name = "SafeprogressBar";
            SafeprogressBar.RightToLeft = RightToLeft.No;
            SafeprogressBar.Size = new Size(120, 23);
            SafeprogressBar.TabIndex = 97;
            //
            // HeadingprogressBar
            //
            HeadingprogressBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            HeadingprogressBar.BackColor = Color.White;
            HeadingprogressBar.Location = new Point(576, 73);
            HeadingprogressBar.Maximum = 200;
            HeadingprogressBar.Name = "HeadingprogressBar";
            HeadingprogressBar.RightToLeft = RightToLeft.No;
            HeadingprogressBar.Size = new Size(120, 23);
            HeadingprogressBar.TabIndex = 96;
            //
            // FlightModeprogressBar
            //
            FlightModeprogressBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            FlightModeprogressBar.BackColor = Color.White;
            FlightModeprogressBar.Location = new Point(576, 24);
            FlightModeprogressBar.Maximum = 200;
            FlightModeprogressBar.Name = "FlightModeprogressBar";
            FlightModeprogressBar.RightToLeft = RightToLeft.No;
            FlightModeprogressBar.Size = new Size(120, 23);
            FlightModeprogressBar.TabIndex = 95;
            //
            // label58
            //
            label58.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label58.AutoSize = true;
            label58.BackColor = Color.FromArgb(56, 56, 56);
            label58.Font = new Font("微软雅黑", 13F);
            label58.ForeColor = Color.WhiteSmoke;
            label58.Location = new Point(469, 118);
            label58.Name = "label58";
            label58.Size = new Size(93, 24);
            label58.TabIndex = 94;
            label58.Text = "辅助通道3";
            //
            // label57
            //
            label57.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label57.AutoSize = true;
            label57.BackColor = Color.FromArgb(56, 56, 56);
            label57.Font = new Font("微软雅黑", 13F);
            label57.ForeColor = Color.WhiteSmoke;
            label57.Location = new Point(469, 71);
            label57.Name = "label57";
            label57.Size = new Size(93, 24);
            label57.TabIndex = 93;
            label57.Text = "辅助通道2";
            //
            // label56
            //
            label56.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label56.AutoSize = true;
            label56.BackColor = Color.FromArgb(56, 56, 56);
            label56.Font = new Font("微软雅黑", 13F);
            label56.ForeColor = Color.WhiteSmoke;
            label56.Location = new Point(469, 23);
            label56.Name = "label56";
            label56.Size = new Size(93, 24);
            label56.TabIndex = 92;
            label56.Text = "辅助通道1";
            //
            // CH4_label
            //
            CH4_label.AutoSize = true;
            CH4_label.ForeColor = Color.WhiteSmoke;
            CH4_label.Location = new Point(378, 172);
            CH4_label.Name = "CH4_label";
            CH4_label.Size = new Size(15, 17);
            CH4_label.TabIndex = 89;
            CH4_label.Text = "0";
            //
            // CH3_label
            //
            CH3_label.AutoSize = true;
            CH3_label.ForeColor = Color.WhiteSmoke;
            CH3_label.Location = new Point(378, 123);
            CH3_label.Name = "CH3_label";
            CH3_label.Size = new Size(15, 17);
            CH3_label.TabIndex = 88;
            CH3_label.Text = "0";
            //
            // CH2_label
            //
            CH2_label.AutoSize = true;
            CH2_label.ForeColor = Color.WhiteSmoke;
            CH2_label.Location = new Point(378, 75);
            CH2_label.Name = "CH2_label";
            CH2_label.Size = new Size(15, 17);
            CH2_label.TabIndex = 87;
            CH2_label.Text = "0";
            //
            // CH1_label
            //
            CH1_label.AutoSize = true;
            CH1_label.ForeColor = Color.WhiteSmoke;
            CH1_label.Location = new Point(378, 28);
            CH1_label.Name = "CH1_label";
            CH1_label.Size = new Size(15, 17);
            CH1_label.TabIndex = 86;
            CH1_label.Text = "0";
            //
            // PitchProgressBar
            //
            PitchProgressBar.BackColor = SystemColors.ButtonHighlight;
            PitchProgressBar.Location = new Point(169, 24);
            PitchProgressBar.Margin = new Padding(0);
            PitchProgressBar.Maximum = 200;
            PitchProgressBar.Name = "PitchProgressBar";
            PitchProgressBar.RightToLeft = RightToLeft.No;
            PitchProgressBar.Size = new Size(200, 23);
            PitchProgressBar.TabIndex = 84;
            //
            // RemoteSettingButton
            //
            RemoteSettingButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            RemoteSettingButton.BackColor = Color.FromArgb(45, 45, 47);
            RemoteSettingButton.ForeColor = Color.Gainsboro;
            RemoteSettingButton.Location = new Point(473, 165);
            RemoteSettingButton.Name = "RemoteSettingButton";
            RemoteSettingButton.Size = new Size(132, 31);
            RemoteSettingButton.TabIndex = 81;
            RemoteSettingButton.Text = "遥控器校准";
            RemoteSettingButton.UseVisualStyleBackColor = false;
            RemoteSettingButton.Click += new EventHandler(RemoteSettingButton_Click);
            //
            // label54
            //
            label54.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label54.AutoSize = true;
            label54.Font = new Font("微软雅黑", 13F);
            label54.ForeColor = Color.WhiteSmoke;
            label54.Location = new Point(53, 167);
            label54.Name = "label54";
            label54.Size = new Size(103, 24);
            label54.TabIndex = 80;
            label54.Text = "通道4  航向";
            //
            // label53
            //
            label53.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label53.AutoSize = true;
            label53.Font = new Font("微软雅黑", 13F);
            label53.ForeColor = Color.WhiteSmoke;
            label53.Location = new Point(53, 118);
            label53.Name = "label53";
            label53.Size = new Size(103, 24);
            label53.TabIndex = 79;
            label53.Text = "通道3  油门";
            //
            // label47
            //
            label47.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label47.AutoSize = true;
            label47.Font = new Font("微软雅黑", 13F);
            label47.ForeColor = Color.WhiteSmoke;
            label47.Location = new Point(53, 70);
            label47.Name = "label47";
            label47.Size = new Size(103, 24);
            label47.TabIndex = 78;
            label47.Text = "通道2  俯仰";
            //
            // label46
            //
            label46.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label46.AutoSize = true;
            label46.BackColor = Color.FromArgb(56, 56, 56);
            label46.Font = new Font("微软雅黑", 13F);
            label46.ForeColor = Color.WhiteSmoke;
            label46.Location = new Point(53, 23);
            label46.Name = "label46";
            label46.Size = new Size(103, 24);
            label46.TabIndex = 77;
            label46.Text = "通道1  翻滚";
            //
            // YawProgressBar
            //
            YawProgressBar.Location = new Point(169, 167);
            YawProgressBar.Name = "YawProgressBar";
            YawProgressBar.Size = new Size(200, 23);
            YawProgressBar.TabIndex = 3;
            //
            // AcceleratorProgressBar
            //
            AcceleratorProgressBar.Location = new Point(169, 118);
            AcceleratorProgressBar.Name = "AcceleratorProgressBar";
            AcceleratorProgressBar.Size = new Size(200, 23);
            AcceleratorProgressBar.TabIndex = 2;
            //
            // RollProgressBar
            //
            RollProgressBar.Location = new Point(169, 70);
            RollProgressBar.Name = "RollProgressBar";
            RollProgressBar.Size = new Size(200, 23);
            RollProgressBar.TabIndex = 1;
            //
            // RealDataTabPage
            //
            RealDataTabPage.BackColor = Color.FromArgb(56, 56, 56);
            RealDataTabPage.Controls.Add(GyroOffsetButton);
            RealDataTabPage.Controls.Add(label78);
            RealDataTabPage.Controls.Add(MagZ_label);
            RealDataTabPage.Controls.Add(MagY_label);
            RealDataTabPage.Controls.Add(MagX_label);
            RealDataTabPage.Controls.Add(label82);
            RealDataTabPage.Controls.Add(label83);
            RealDataTabPage.Controls.Add(label84);
            RealDataTabPage.Controls.Add(label71);
            RealDataTabPage.Controls.Add(AccZ_label);
            RealDataTabPage.Controls.Add(AccY_label);
            RealDataTabPage.Controls.Add(AccX_label);
            RealDataTabPage.Controls.Add(label75);
            RealDataTabPage.Controls.Add(label76);
            RealDataTabPage.Controls.Add(label77);
            RealDataTabPage.Controls.Add(label70);
            RealDataTabPage.Controls.Add(GyroZ_label);
            RealDataTabPage.Controls.Add(GyroY_label);
            RealDataTabPage.Controls.Add(GyroX_label);
            RealDataTabPage.Controls.Add(label61);
            RealDataTabPage.Controls.Add(label60);
            RealDataTabPage.Controls.Add(label69);
            RealDataTabPage.Location = new Point(4, 26);
            RealDataTabPage.Name = "RealDataTabPage";
            RealDataTabPage.Padding = new Padding(3);
            RealDataTabPage.Size = new Size(1196, 217);
            RealDataTabPage.TabIndex = 5;
            RealDataTabPage.Text = "监控数据";
            //
            // label78
            //
            label78.AutoSize = true;
            label78.Font = new Font("微软雅黑", 10F);
            label78.ForeColor = Color.White;
            label78.Location = new Point(382, 27);
            label78.Name = "label78";
            label78.Size = new Size(146, 20);
            label78.TabIndex = 23;
            label78.Text = "磁力计数据（Gauss）";
            //
            // MagZ_label
            //
            MagZ_label.AutoSize = true;
            MagZ_label.Font = new Font("微软雅黑", 10F);
            MagZ_label.ForeColor = Color.White;
            MagZ_label.Location = new Point(453, 162);
            MagZ_label.Name = "MagZ_label";
            MagZ_label.Size = new Size(28, 20);
            MagZ_label.TabIndex = 22;
            MagZ_label.Text = "0.0";
            //
            // MagY_label
            //
            MagY_label.AutoSize = true;
            MagY_label.Font = new Font("微软雅黑", 10F);
            MagY_label.ForeColor = Color.White;
            MagY_label.Location = new Point(453, 115);
            MagY_label.Name = "MagY_label";
            MagY_label.Size = new Size(28, 20);
            MagY_label.TabIndex = 21;
            MagY_label.Text = "0.0";
            //
            // MagX_label
            //
            MagX_label.AutoSize = true;
            MagX_label.Font = new Font("微软雅黑", 10F);
            MagX_label.ForeColor = Color.White;
            MagX_label.Location = new Point(453, 66);
            MagX_label.Name = "MagX_label";
            MagX_label.Size = new Size(28, 20);
            MagX_label.TabIndex = 20;
            MagX_label.Text = "0.0";
            //
            // label82
            //
            label82.AutoSize = true;
            label82.Font = new Font("微软雅黑", 10F);
            label82.ForeColor = Color.White;
            label82.Location = new Point(382, 162);
            label82.Name = "label82";
            label82.Size = new Size(56, 20);
            label82.TabIndex = 19;
            label82.Text = "MagZ :";
            //
            // label83
            //
            label83.AutoSize = true;
            label83.Font = new Font("微软雅黑", 10F);
            label83.ForeColor = Color.White;
            label83.Location = new Point(382, 115);
            label83.Name = "label83";
            label83.Size = new Size(55, 20);
            label83.TabIndex = 18;
            label83.Text = "MagY :";
            //
            // label84
            //
            label84.AutoSize = true;
            label84.Font = new Font("微软雅黑", 10F);
            label84.ForeColor = Color.White;
            label84.Location = new Point(382, 66);
            label84.Name = "label84";
            label84.Size = new Size(56, 20);
            label84.TabIndex = 17;
            label84.Text = "MagX :";
            //
            // label71
            //
            label71.AutoSize = true;
            label71.Font = new Font("微软雅黑", 10F);
            label71.ForeColor = Color.White;
            label71.Location = new Point(218, 27);
            label71.Name = "label71";
            label71.Size = new Size(142, 20);
            label71.TabIndex = 16;
            label71.Text = "加速度数据（N/Kg）";
            //
            // AccZ_label
            //
            AccZ_label.AutoSize = true;
            AccZ_label.Font = new Font("微软雅黑", 10F);
            AccZ_label.ForeColor = Color.White;
            AccZ_label.Location = new Point(289, 162);
            AccZ_label.Name = "AccZ_label";
            AccZ_label.Size = new Size(28, 20);
            AccZ_label.TabIndex = 15;
            AccZ_label.Text = "0.0";
            //
            // AccY_label
            //
            AccY_label.AutoSize = true;
            AccY_label.Font = new Font("微软雅黑", 10F);
            AccY_label.ForeColor = Color.White;
            AccY_label.Location = new Point(289, 115);
            AccY_label.Name = "AccY_label";
            AccY_label.Size = new Size(28, 20);
            AccY_label.TabIndex = 14;
            AccY_label.Text = "0.0";
            //
            // AccX_label
            //
            AccX_label.AutoSize = true;
            AccX_label.Font = new Font("微软雅黑", 10F);
            AccX_label.ForeColor = Color.White;
            AccX_label.Location = new Point(289, 66);
            AccX_label.Name = "AccX_label";
            AccX_label.Size = new Size(28, 20);
            AccX_label.TabIndex = 13;
            AccX_label.Text = "0.0";
            //
            // label75
            //
            label75.AutoSize = true;
            label75.Font = new Font("微软雅黑", 10F);
            label75.ForeColor = Color.White;
            label75.Location = new Point(218, 162);
            label75.Name = "label75";
            label75.Size = new Size(49, 20);
            label75.TabIndex = 12;
            label75.Text = "AccZ :";
            //
            // label76
            //
            label76.AutoSize = true;
            label76.Font = new Font("微软雅黑", 10F);
            label76.ForeColor = Color.White;
            label76.Location = new Point(218, 115);
            label76.Name = "label76";
            label76.Size = new Size(48, 20);
            label76.TabIndex = 11;
            label76.Text = "AccY :";
            //
            // label77
            //
            label77.AutoSize = true;
            label77.Font = new Font("微软雅黑", 10F);
            label77.ForeColor = Color.White;
            label77.Location = new Point(218, 66);
            label77.Name = "label77";
            label77.Size = new Size(49, 20);
            label77.TabIndex = 10;
            label77.Text = "AccX :";
            //
            // label70
            //
            label70.AutoSize = true;
            label70.Font = new Font("微软雅黑", 10F);
            label70.ForeColor = Color.White;
            label70.Location = new Point(56, 27);
            label70.Name = "label70";
            label70.Size = new Size(125, 20);
            label70.TabIndex = 9;
            label70.Text = "陀螺仪数据（°/s）";
            //
            // GyroZ_label
            //
            GyroZ_label.AutoSize = true;
            GyroZ_label.Font = new Font("微软雅黑", 10F);
            GyroZ_label.ForeColor = Color.White;
            GyroZ_label.Location = new Point(127, 162);
            GyroZ_label.Name = "GyroZ_label";
            GyroZ_label.Size = new Size(28, 20);
            GyroZ_label.TabIndex = 8;
            GyroZ_label.Text = "0.0";
            //
            // GyroY_label
            //
            GyroY_label.AutoSize = true;
            GyroY_label.Font = new Font("微软雅黑", 10F);
            GyroY_label.ForeColor = Color.White;
            GyroY_label.Location = new Point(127, 115);
            GyroY_label.Name = "GyroY_label";
            GyroY_label.Size = new Size(28, 20);
            GyroY_label.TabIndex = 7;
            GyroY_label.Text = "0.0";
            //
            // GyroX_label
            //
            GyroX_label.AutoSize = true;
            GyroX_label.Font = new Font("微软雅黑", 10F);
            GyroX_label.ForeColor = Color.White;
            GyroX_label.Location = new Point(127, 66);
            GyroX_label.Name = "GyroX_label";
            GyroX_label.Size = new Size(28, 20);
            GyroX_label.TabIndex = 6;
            GyroX_label.Text = "0.0";
            //
            // label61
            //
            label61.AutoSize = true;
            label61.Font = new Font("微软雅黑", 10F);
            label61.ForeColor = Color.White;
            label61.Location = new Point(56, 162);
            label61.Name = "label61";
            label61.Size = new Size(56, 20);
            label61.TabIndex = 5;
            label61.Text = "GyroZ :";
            //
            // label60
            //
            label60.AutoSize = true;
            label60.Font = new Font("微软雅黑", 10F);
            label60.ForeColor = Color.White;
            label60.Location = new Point(56, 115);
            label60.Name = "label60";
            label60.Size = new Size(55, 20);
            label60.TabIndex = 4;
            label60.Text = "GyroY :";
            //
            // label69
            //
            label69.AutoSize = true;
            label69.Font = new Font("微软雅黑", 10F);
            label69.ForeColor = Color.White;
            label69.Location = new Point(56, 66);
            label69.Name = "label69";
            label69.Size = new Size(56, 20);
            label69.TabIndex = 3;
            label69.Text = "GyroX :";
            //
            // timers
            //
            timerRTInfo.Interval = 50;
            timerRTInfo.Tick += new EventHandler(timerRTInfo_Tick);
            timerChart1.Tick += new EventHandler(timerChart1_Tick);
            timerPara.Interval = 40;
            timerPara.Tick += new EventHandler(timerPara_Tick);
            timerControl.Interval = 50;
            timerControl.Tick += new EventHandler(timerControl_Tick);
            timerUnity.Interval = 20;
            timerUnity.Tick += new EventHandler(timerUnity_Tick);
            timerJoy.Tick += new EventHandler(timerJoy_Tick);
            //
            // statusStrip1
            //
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel });
            statusStrip1.Location = new Point(0, 731);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1210, 22);
            statusStrip1.TabIndex = 47;
            statusStrip1.Text = "statusStrip1";
            //
            // toolStripStatusLabel
            //
            toolStripStatusLabel.AutoSize = false;
            toolStripStatusLabel.ForeColor = Color.White;
            toolStripStatusLabel.Name = "toolStripStatusLabel";
            toolStripStatusLabel.Size = new Size(150, 17);
            toolStripStatusLabel.Text = "提示信息";
            //
            // timerWritePara
            //
            timerWritePara.Tick += new EventHandler(timerWritePara_Tick);
            //
            // GyroOffsetButton
            //
            GyroOffsetButton.Font = new Font("微软雅黑", 9F);
            GyroOffsetButton.ForeColor = SystemColors.ControlText;
            GyroOffsetButton.Location = new Point(1041, 27);
            GyroOffsetButton.Name = "GyroOffsetButton";
            GyroOffsetButton.Size = new Size(131, 33);
            GyroOffsetButton.TabIndex = 26;
            GyroOffsetButton.Text = "陀螺仪校准";
            GyroOffsetButton.UseVisualStyleBackColor = true;
            GyroOffsetButton.Click += new EventHandler(GyroOffsetButton_Click);
            //
            // heightInstrument
            //
            heightInstrument.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            heightInstrument.Location = new Point(168, 4);
            heightInstrument.Name = "heightInstrument";
            heightInstrument.Size = new Size(101, 103);
            heightInstrument.TabIndex = 44;
            heightInstrument.Text = "altimeterInstrumentControl1";
            //
            // eulerInstrument
            //
            eulerInstrument.Location = new Point(9, 4);
            eulerInstrument.Margin = new Padding(3, 4, 3, 4);
            eulerInstrument.Name = "eulerInstrument";
            eulerInstrument.Size = new Size(101, 103);
            eulerInstrument.TabIndex = 7;
            eulerInstrument.Text = "eulerInstrument";
            //
            // Form1
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(56, 56, 56);
            this.ClientSize = new Size(1210, 753);
            this.Controls.Add(statusStrip1);
            this.Controls.Add(panel6);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(1226, 780);
            this.Name = "Form1";
            this.Text = " Norvetor Studio";
            this.FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            this.MouseDown += new MouseEventHandler(Form1_MouseDown);
            tabControl1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabPage1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((ISupportInitialize)OffsetTrackBar).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ((ISupportInitialize)trackBar1).EndInit();
            ((ISupportInitialize)Euler_chart).EndInit();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)Position_Chart).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel6.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            Settings.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panelPortPara.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            SetPID_groupBox.ResumeLayout(false);
            SetPID_groupBox.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ((ISupportInitialize)I_numericUpDown).EndInit();
            ((ISupportInitialize)P_numericUpDown).EndInit();
            ((ISupportInitialize)D_numericUpDown).EndInit();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)trackBar2).EndInit();
            tabPage3.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)PositionI_numericUpDown).EndInit();
            ((ISupportInitialize)PositionP_numericUpDown).EndInit();
            ((ISupportInitialize)PositionD_numericUpDown).EndInit();
            RemoteSettings.ResumeLayout(false);
            RemoteSettings.PerformLayout();
            RealDataTabPage.ResumeLayout(false);
            RealDataTabPage.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
