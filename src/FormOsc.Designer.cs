namespace SelleMex
{
    partial class FormOsc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOsc));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.textSend = new System.Windows.Forms.TextBox();
            this.groupDivider = new System.Windows.Forms.GroupBox();
            this.radioDividerOff = new System.Windows.Forms.RadioButton();
            this.radioDividerLow = new System.Windows.Forms.RadioButton();
            this.radioDividerHi = new System.Windows.Forms.RadioButton();
            this.groupMultiplier = new System.Windows.Forms.GroupBox();
            this.radioMultiplierOff = new System.Windows.Forms.RadioButton();
            this.radioMultiplierLow = new System.Windows.Forms.RadioButton();
            this.radioMultiplierHi = new System.Windows.Forms.RadioButton();
            this.AnT = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.groupStart = new System.Windows.Forms.GroupBox();
            this.radioStartOff = new System.Windows.Forms.RadioButton();
            this.radioStartOnce = new System.Windows.Forms.RadioButton();
            this.radioStartAuto = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupChannelCount = new System.Windows.Forms.GroupBox();
            this.radio4ChannelsCount = new System.Windows.Forms.RadioButton();
            this.radio2ChannelsCount = new System.Windows.Forms.RadioButton();
            this.radio1ChannelsCount = new System.Windows.Forms.RadioButton();
            this.trackTime = new System.Windows.Forms.TrackBar();
            this.labelTrackTime = new System.Windows.Forms.Label();
            this.groupMode = new System.Windows.Forms.GroupBox();
            this.radioModeContinuous = new System.Windows.Forms.RadioButton();
            this.radioModePacket = new System.Windows.Forms.RadioButton();
            this.radioModeLogical = new System.Windows.Forms.RadioButton();
            this.checkOverclock = new System.Windows.Forms.CheckBox();
            this.trackTimeOffset = new System.Windows.Forms.TrackBar();
            this.groupTrigger = new System.Windows.Forms.GroupBox();
            this.trackTriggerOffset = new System.Windows.Forms.TrackBar();
            this.trackTriggerValue = new System.Windows.Forms.TrackBar();
            this.checkTriggerEnabled = new System.Windows.Forms.CheckBox();
            this.groupTriggerChannel = new System.Windows.Forms.GroupBox();
            this.radioTriggerChannel4 = new System.Windows.Forms.RadioButton();
            this.radioTriggerChannel3 = new System.Windows.Forms.RadioButton();
            this.radioTriggerChannel2 = new System.Windows.Forms.RadioButton();
            this.radioTriggerChannel1 = new System.Windows.Forms.RadioButton();
            this.groupTriggerDirection = new System.Windows.Forms.GroupBox();
            this.radioTriggerFall = new System.Windows.Forms.RadioButton();
            this.radioTriggerRaise = new System.Windows.Forms.RadioButton();
            this.labelTriggerCode = new System.Windows.Forms.Label();
            this.checkInputEnable = new System.Windows.Forms.CheckBox();
            this.groupGrid = new System.Windows.Forms.GroupBox();
            this.labelGridMinTime = new System.Windows.Forms.Label();
            this.checkGridTime = new System.Windows.Forms.CheckBox();
            this.checkGridPixel = new System.Windows.Forms.CheckBox();
            this.labelNsPerSample = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.groupConnection = new System.Windows.Forms.GroupBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.adcTiming1 = new SelleMex.AdcTiming();
            this.channel0 = new SelleMex.Channel();
            this.channel1 = new SelleMex.Channel();
            this.channel2 = new SelleMex.Channel();
            this.channel3 = new SelleMex.Channel();
            this.groupDivider.SuspendLayout();
            this.groupMultiplier.SuspendLayout();
            this.groupStart.SuspendLayout();
            this.groupChannelCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime)).BeginInit();
            this.groupMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTimeOffset)).BeginInit();
            this.groupTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTriggerOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTriggerValue)).BeginInit();
            this.groupTriggerChannel.SuspendLayout();
            this.groupTriggerDirection.SuspendLayout();
            this.groupGrid.SuspendLayout();
            this.groupConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 11520000;
            this.serialPort1.PortName = "COM7";
            this.serialPort1.ReadBufferSize = 1024;
            this.serialPort1.WriteBufferSize = 20480;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(760, 8);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(263, 238);
            this.listBox1.TabIndex = 0;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(410, 31);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 5;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // textSend
            // 
            this.textSend.Location = new System.Drawing.Point(410, 8);
            this.textSend.Name = "textSend";
            this.textSend.Size = new System.Drawing.Size(75, 20);
            this.textSend.TabIndex = 6;
            this.textSend.Text = "ra";
            // 
            // groupDivider
            // 
            this.groupDivider.Controls.Add(this.radioDividerOff);
            this.groupDivider.Controls.Add(this.radioDividerLow);
            this.groupDivider.Controls.Add(this.radioDividerHi);
            this.groupDivider.Location = new System.Drawing.Point(1035, 8);
            this.groupDivider.Name = "groupDivider";
            this.groupDivider.Size = new System.Drawing.Size(102, 72);
            this.groupDivider.TabIndex = 10;
            this.groupDivider.TabStop = false;
            this.groupDivider.Text = "Дільник z";
            // 
            // radioDividerOff
            // 
            this.radioDividerOff.AutoSize = true;
            this.radioDividerOff.Location = new System.Drawing.Point(6, 55);
            this.radioDividerOff.Name = "radioDividerOff";
            this.radioDividerOff.Size = new System.Drawing.Size(39, 17);
            this.radioDividerOff.TabIndex = 2;
            this.radioDividerOff.TabStop = true;
            this.radioDividerOff.Text = "Off";
            this.radioDividerOff.UseVisualStyleBackColor = true;
            this.radioDividerOff.CheckedChanged += new System.EventHandler(this.radioDivider_CheckedChanged);
            // 
            // radioDividerLow
            // 
            this.radioDividerLow.AutoSize = true;
            this.radioDividerLow.Location = new System.Drawing.Point(6, 37);
            this.radioDividerLow.Name = "radioDividerLow";
            this.radioDividerLow.Size = new System.Drawing.Size(45, 17);
            this.radioDividerLow.TabIndex = 1;
            this.radioDividerLow.TabStop = true;
            this.radioDividerLow.Text = "Low";
            this.radioDividerLow.UseVisualStyleBackColor = true;
            this.radioDividerLow.CheckedChanged += new System.EventHandler(this.radioDivider_CheckedChanged);
            // 
            // radioDividerHi
            // 
            this.radioDividerHi.AutoSize = true;
            this.radioDividerHi.Location = new System.Drawing.Point(6, 19);
            this.radioDividerHi.Name = "radioDividerHi";
            this.radioDividerHi.Size = new System.Drawing.Size(35, 17);
            this.radioDividerHi.TabIndex = 0;
            this.radioDividerHi.TabStop = true;
            this.radioDividerHi.Text = "Hi";
            this.radioDividerHi.UseVisualStyleBackColor = true;
            this.radioDividerHi.CheckedChanged += new System.EventHandler(this.radioDivider_CheckedChanged);
            // 
            // groupMultiplier
            // 
            this.groupMultiplier.Controls.Add(this.radioMultiplierOff);
            this.groupMultiplier.Controls.Add(this.radioMultiplierLow);
            this.groupMultiplier.Controls.Add(this.radioMultiplierHi);
            this.groupMultiplier.Location = new System.Drawing.Point(1035, 86);
            this.groupMultiplier.Name = "groupMultiplier";
            this.groupMultiplier.Size = new System.Drawing.Size(102, 72);
            this.groupMultiplier.TabIndex = 11;
            this.groupMultiplier.TabStop = false;
            this.groupMultiplier.Text = "Множник x";
            // 
            // radioMultiplierOff
            // 
            this.radioMultiplierOff.AutoSize = true;
            this.radioMultiplierOff.Location = new System.Drawing.Point(6, 55);
            this.radioMultiplierOff.Name = "radioMultiplierOff";
            this.radioMultiplierOff.Size = new System.Drawing.Size(39, 17);
            this.radioMultiplierOff.TabIndex = 2;
            this.radioMultiplierOff.TabStop = true;
            this.radioMultiplierOff.Text = "Off";
            this.radioMultiplierOff.UseVisualStyleBackColor = true;
            this.radioMultiplierOff.CheckedChanged += new System.EventHandler(this.radioMultiplier_CheckedChanged);
            // 
            // radioMultiplierLow
            // 
            this.radioMultiplierLow.AutoSize = true;
            this.radioMultiplierLow.Location = new System.Drawing.Point(6, 37);
            this.radioMultiplierLow.Name = "radioMultiplierLow";
            this.radioMultiplierLow.Size = new System.Drawing.Size(45, 17);
            this.radioMultiplierLow.TabIndex = 1;
            this.radioMultiplierLow.TabStop = true;
            this.radioMultiplierLow.Text = "Low";
            this.radioMultiplierLow.UseVisualStyleBackColor = true;
            this.radioMultiplierLow.CheckedChanged += new System.EventHandler(this.radioMultiplier_CheckedChanged);
            // 
            // radioMultiplierHi
            // 
            this.radioMultiplierHi.AutoSize = true;
            this.radioMultiplierHi.Location = new System.Drawing.Point(6, 19);
            this.radioMultiplierHi.Name = "radioMultiplierHi";
            this.radioMultiplierHi.Size = new System.Drawing.Size(35, 17);
            this.radioMultiplierHi.TabIndex = 0;
            this.radioMultiplierHi.TabStop = true;
            this.radioMultiplierHi.Text = "Hi";
            this.radioMultiplierHi.UseVisualStyleBackColor = true;
            this.radioMultiplierHi.CheckedChanged += new System.EventHandler(this.radioMultiplier_CheckedChanged);
            // 
            // AnT
            // 
            this.AnT.AccumBits = ((byte)(0));
            this.AnT.AutoCheckErrors = false;
            this.AnT.AutoFinish = false;
            this.AnT.AutoMakeCurrent = true;
            this.AnT.AutoSwapBuffers = true;
            this.AnT.BackColor = System.Drawing.Color.Black;
            this.AnT.ColorBits = ((byte)(32));
            this.AnT.DepthBits = ((byte)(16));
            this.AnT.Location = new System.Drawing.Point(2, 251);
            this.AnT.Name = "AnT";
            this.AnT.Size = new System.Drawing.Size(1260, 625);
            this.AnT.StencilBits = ((byte)(0));
            this.AnT.TabIndex = 12;
            // 
            // groupStart
            // 
            this.groupStart.Controls.Add(this.radioStartOff);
            this.groupStart.Controls.Add(this.radioStartOnce);
            this.groupStart.Controls.Add(this.radioStartAuto);
            this.groupStart.Location = new System.Drawing.Point(238, 2);
            this.groupStart.Name = "groupStart";
            this.groupStart.Size = new System.Drawing.Size(87, 72);
            this.groupStart.TabIndex = 13;
            this.groupStart.TabStop = false;
            this.groupStart.Text = "Пуск";
            // 
            // radioStartOff
            // 
            this.radioStartOff.AutoSize = true;
            this.radioStartOff.Location = new System.Drawing.Point(6, 53);
            this.radioStartOff.Name = "radioStartOff";
            this.radioStartOff.Size = new System.Drawing.Size(39, 17);
            this.radioStartOff.TabIndex = 2;
            this.radioStartOff.TabStop = true;
            this.radioStartOff.Text = "Off";
            this.radioStartOff.UseVisualStyleBackColor = true;
            this.radioStartOff.CheckedChanged += new System.EventHandler(this.radioStart_CheckedChanged);
            // 
            // radioStartOnce
            // 
            this.radioStartOnce.AutoSize = true;
            this.radioStartOnce.Location = new System.Drawing.Point(6, 36);
            this.radioStartOnce.Name = "radioStartOnce";
            this.radioStartOnce.Size = new System.Drawing.Size(54, 17);
            this.radioStartOnce.TabIndex = 1;
            this.radioStartOnce.TabStop = true;
            this.radioStartOnce.Text = "Single";
            this.radioStartOnce.UseVisualStyleBackColor = true;
            this.radioStartOnce.CheckedChanged += new System.EventHandler(this.radioStart_CheckedChanged);
            // 
            // radioStartAuto
            // 
            this.radioStartAuto.AutoSize = true;
            this.radioStartAuto.Location = new System.Drawing.Point(6, 19);
            this.radioStartAuto.Name = "radioStartAuto";
            this.radioStartAuto.Size = new System.Drawing.Size(47, 17);
            this.radioStartAuto.TabIndex = 0;
            this.radioStartAuto.TabStop = true;
            this.radioStartAuto.Text = "Auto";
            this.radioStartAuto.UseVisualStyleBackColor = true;
            this.radioStartAuto.CheckedChanged += new System.EventHandler(this.radioStart_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupChannelCount
            // 
            this.groupChannelCount.Controls.Add(this.radio4ChannelsCount);
            this.groupChannelCount.Controls.Add(this.radio2ChannelsCount);
            this.groupChannelCount.Controls.Add(this.radio1ChannelsCount);
            this.groupChannelCount.Location = new System.Drawing.Point(331, 3);
            this.groupChannelCount.Name = "groupChannelCount";
            this.groupChannelCount.Size = new System.Drawing.Size(73, 71);
            this.groupChannelCount.TabIndex = 22;
            this.groupChannelCount.TabStop = false;
            this.groupChannelCount.Text = "Каналів";
            // 
            // radio4ChannelsCount
            // 
            this.radio4ChannelsCount.AutoSize = true;
            this.radio4ChannelsCount.Location = new System.Drawing.Point(5, 53);
            this.radio4ChannelsCount.Name = "radio4ChannelsCount";
            this.radio4ChannelsCount.Size = new System.Drawing.Size(31, 17);
            this.radio4ChannelsCount.TabIndex = 2;
            this.radio4ChannelsCount.TabStop = true;
            this.radio4ChannelsCount.Text = "4";
            this.radio4ChannelsCount.UseVisualStyleBackColor = true;
            this.radio4ChannelsCount.CheckedChanged += new System.EventHandler(this.radioChannelsCount_CheckedChanged);
            // 
            // radio2ChannelsCount
            // 
            this.radio2ChannelsCount.AutoSize = true;
            this.radio2ChannelsCount.Location = new System.Drawing.Point(6, 36);
            this.radio2ChannelsCount.Name = "radio2ChannelsCount";
            this.radio2ChannelsCount.Size = new System.Drawing.Size(31, 17);
            this.radio2ChannelsCount.TabIndex = 1;
            this.radio2ChannelsCount.TabStop = true;
            this.radio2ChannelsCount.Text = "2";
            this.radio2ChannelsCount.UseVisualStyleBackColor = true;
            this.radio2ChannelsCount.CheckedChanged += new System.EventHandler(this.radioChannelsCount_CheckedChanged);
            // 
            // radio1ChannelsCount
            // 
            this.radio1ChannelsCount.AutoSize = true;
            this.radio1ChannelsCount.Location = new System.Drawing.Point(6, 19);
            this.radio1ChannelsCount.Name = "radio1ChannelsCount";
            this.radio1ChannelsCount.Size = new System.Drawing.Size(31, 17);
            this.radio1ChannelsCount.TabIndex = 0;
            this.radio1ChannelsCount.TabStop = true;
            this.radio1ChannelsCount.Text = "1";
            this.radio1ChannelsCount.UseVisualStyleBackColor = true;
            this.radio1ChannelsCount.CheckedChanged += new System.EventHandler(this.radioChannelsCount_CheckedChanged);
            // 
            // trackTime
            // 
            this.trackTime.Location = new System.Drawing.Point(12, 19);
            this.trackTime.Maximum = 5;
            this.trackTime.Minimum = -5;
            this.trackTime.Name = "trackTime";
            this.trackTime.Size = new System.Drawing.Size(114, 45);
            this.trackTime.TabIndex = 23;
            this.trackTime.Scroll += new System.EventHandler(this.FormOsc_Load);
            // 
            // labelTrackTime
            // 
            this.labelTrackTime.AutoSize = true;
            this.labelTrackTime.Location = new System.Drawing.Point(12, 3);
            this.labelTrackTime.Name = "labelTrackTime";
            this.labelTrackTime.Size = new System.Drawing.Size(35, 13);
            this.labelTrackTime.TabIndex = 24;
            this.labelTrackTime.Text = "label1";
            // 
            // groupMode
            // 
            this.groupMode.Controls.Add(this.radioModeContinuous);
            this.groupMode.Controls.Add(this.radioModePacket);
            this.groupMode.Controls.Add(this.radioModeLogical);
            this.groupMode.Location = new System.Drawing.Point(129, 2);
            this.groupMode.Name = "groupMode";
            this.groupMode.Size = new System.Drawing.Size(102, 72);
            this.groupMode.TabIndex = 25;
            this.groupMode.TabStop = false;
            this.groupMode.Text = "Режим";
            // 
            // radioModeContinuous
            // 
            this.radioModeContinuous.AutoSize = true;
            this.radioModeContinuous.Location = new System.Drawing.Point(6, 52);
            this.radioModeContinuous.Name = "radioModeContinuous";
            this.radioModeContinuous.Size = new System.Drawing.Size(93, 17);
            this.radioModeContinuous.TabIndex = 2;
            this.radioModeContinuous.TabStop = true;
            this.radioModeContinuous.Text = "Неперервний";
            this.radioModeContinuous.UseVisualStyleBackColor = true;
            this.radioModeContinuous.CheckedChanged += new System.EventHandler(this.radioMode_CheckedChanged);
            // 
            // radioModePacket
            // 
            this.radioModePacket.AutoSize = true;
            this.radioModePacket.Location = new System.Drawing.Point(6, 35);
            this.radioModePacket.Name = "radioModePacket";
            this.radioModePacket.Size = new System.Drawing.Size(74, 17);
            this.radioModePacket.TabIndex = 1;
            this.radioModePacket.TabStop = true;
            this.radioModePacket.Text = "Пакетний";
            this.radioModePacket.UseVisualStyleBackColor = true;
            this.radioModePacket.CheckedChanged += new System.EventHandler(this.radioMode_CheckedChanged);
            // 
            // radioModeLogical
            // 
            this.radioModeLogical.AutoSize = true;
            this.radioModeLogical.Location = new System.Drawing.Point(6, 18);
            this.radioModeLogical.Name = "radioModeLogical";
            this.radioModeLogical.Size = new System.Drawing.Size(69, 17);
            this.radioModeLogical.TabIndex = 0;
            this.radioModeLogical.TabStop = true;
            this.radioModeLogical.Text = "Логічний";
            this.radioModeLogical.UseVisualStyleBackColor = true;
            this.radioModeLogical.CheckedChanged += new System.EventHandler(this.radioMode_CheckedChanged);
            // 
            // checkOverclock
            // 
            this.checkOverclock.AutoSize = true;
            this.checkOverclock.Location = new System.Drawing.Point(129, 77);
            this.checkOverclock.Name = "checkOverclock";
            this.checkOverclock.Size = new System.Drawing.Size(75, 17);
            this.checkOverclock.TabIndex = 26;
            this.checkOverclock.Text = "Overclock";
            this.checkOverclock.UseVisualStyleBackColor = true;
            this.checkOverclock.CheckedChanged += new System.EventHandler(this.checkOverclock_CheckedChanged);
            // 
            // trackTimeOffset
            // 
            this.trackTimeOffset.Location = new System.Drawing.Point(12, 56);
            this.trackTimeOffset.Maximum = 20;
            this.trackTimeOffset.Minimum = -20;
            this.trackTimeOffset.Name = "trackTimeOffset";
            this.trackTimeOffset.Size = new System.Drawing.Size(114, 45);
            this.trackTimeOffset.TabIndex = 27;
            // 
            // groupTrigger
            // 
            this.groupTrigger.Controls.Add(this.trackTriggerOffset);
            this.groupTrigger.Controls.Add(this.trackTriggerValue);
            this.groupTrigger.Controls.Add(this.checkTriggerEnabled);
            this.groupTrigger.Controls.Add(this.groupTriggerChannel);
            this.groupTrigger.Controls.Add(this.groupTriggerDirection);
            this.groupTrigger.Controls.Add(this.labelTriggerCode);
            this.groupTrigger.Location = new System.Drawing.Point(491, 8);
            this.groupTrigger.Name = "groupTrigger";
            this.groupTrigger.Size = new System.Drawing.Size(158, 237);
            this.groupTrigger.TabIndex = 28;
            this.groupTrigger.TabStop = false;
            this.groupTrigger.Text = "Синхронізація";
            // 
            // trackTriggerOffset
            // 
            this.trackTriggerOffset.Location = new System.Drawing.Point(6, 170);
            this.trackTriggerOffset.Maximum = 40;
            this.trackTriggerOffset.Name = "trackTriggerOffset";
            this.trackTriggerOffset.Size = new System.Drawing.Size(145, 45);
            this.trackTriggerOffset.TabIndex = 5;
            this.trackTriggerOffset.Value = 20;
            this.trackTriggerOffset.Scroll += new System.EventHandler(this.triggerChanged);
            // 
            // trackTriggerValue
            // 
            this.trackTriggerValue.Location = new System.Drawing.Point(6, 58);
            this.trackTriggerValue.Maximum = 40;
            this.trackTriggerValue.Name = "trackTriggerValue";
            this.trackTriggerValue.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackTriggerValue.Size = new System.Drawing.Size(45, 104);
            this.trackTriggerValue.TabIndex = 4;
            this.trackTriggerValue.Value = 20;
            this.trackTriggerValue.Scroll += new System.EventHandler(this.triggerChanged);
            // 
            // checkTriggerEnabled
            // 
            this.checkTriggerEnabled.AutoSize = true;
            this.checkTriggerEnabled.Location = new System.Drawing.Point(6, 18);
            this.checkTriggerEnabled.Name = "checkTriggerEnabled";
            this.checkTriggerEnabled.Size = new System.Drawing.Size(47, 17);
            this.checkTriggerEnabled.TabIndex = 3;
            this.checkTriggerEnabled.Text = "Акт.";
            this.checkTriggerEnabled.UseVisualStyleBackColor = true;
            this.checkTriggerEnabled.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // groupTriggerChannel
            // 
            this.groupTriggerChannel.Controls.Add(this.radioTriggerChannel4);
            this.groupTriggerChannel.Controls.Add(this.radioTriggerChannel3);
            this.groupTriggerChannel.Controls.Add(this.radioTriggerChannel2);
            this.groupTriggerChannel.Controls.Add(this.radioTriggerChannel1);
            this.groupTriggerChannel.Location = new System.Drawing.Point(82, 68);
            this.groupTriggerChannel.Name = "groupTriggerChannel";
            this.groupTriggerChannel.Size = new System.Drawing.Size(69, 96);
            this.groupTriggerChannel.TabIndex = 2;
            this.groupTriggerChannel.TabStop = false;
            this.groupTriggerChannel.Text = "Канал";
            // 
            // radioTriggerChannel4
            // 
            this.radioTriggerChannel4.AutoSize = true;
            this.radioTriggerChannel4.Location = new System.Drawing.Point(6, 70);
            this.radioTriggerChannel4.Name = "radioTriggerChannel4";
            this.radioTriggerChannel4.Size = new System.Drawing.Size(31, 17);
            this.radioTriggerChannel4.TabIndex = 5;
            this.radioTriggerChannel4.Text = "4";
            this.radioTriggerChannel4.UseVisualStyleBackColor = true;
            this.radioTriggerChannel4.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // radioTriggerChannel3
            // 
            this.radioTriggerChannel3.AutoSize = true;
            this.radioTriggerChannel3.Location = new System.Drawing.Point(6, 53);
            this.radioTriggerChannel3.Name = "radioTriggerChannel3";
            this.radioTriggerChannel3.Size = new System.Drawing.Size(31, 17);
            this.radioTriggerChannel3.TabIndex = 4;
            this.radioTriggerChannel3.Text = "3";
            this.radioTriggerChannel3.UseVisualStyleBackColor = true;
            this.radioTriggerChannel3.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // radioTriggerChannel2
            // 
            this.radioTriggerChannel2.AutoSize = true;
            this.radioTriggerChannel2.Location = new System.Drawing.Point(6, 36);
            this.radioTriggerChannel2.Name = "radioTriggerChannel2";
            this.radioTriggerChannel2.Size = new System.Drawing.Size(31, 17);
            this.radioTriggerChannel2.TabIndex = 3;
            this.radioTriggerChannel2.Text = "2";
            this.radioTriggerChannel2.UseVisualStyleBackColor = true;
            this.radioTriggerChannel2.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // radioTriggerChannel1
            // 
            this.radioTriggerChannel1.AutoSize = true;
            this.radioTriggerChannel1.Checked = true;
            this.radioTriggerChannel1.Location = new System.Drawing.Point(6, 19);
            this.radioTriggerChannel1.Name = "radioTriggerChannel1";
            this.radioTriggerChannel1.Size = new System.Drawing.Size(31, 17);
            this.radioTriggerChannel1.TabIndex = 2;
            this.radioTriggerChannel1.TabStop = true;
            this.radioTriggerChannel1.Text = "1";
            this.radioTriggerChannel1.UseVisualStyleBackColor = true;
            this.radioTriggerChannel1.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // groupTriggerDirection
            // 
            this.groupTriggerDirection.Controls.Add(this.radioTriggerFall);
            this.groupTriggerDirection.Controls.Add(this.radioTriggerRaise);
            this.groupTriggerDirection.Location = new System.Drawing.Point(82, 18);
            this.groupTriggerDirection.Name = "groupTriggerDirection";
            this.groupTriggerDirection.Size = new System.Drawing.Size(69, 50);
            this.groupTriggerDirection.TabIndex = 1;
            this.groupTriggerDirection.TabStop = false;
            // 
            // radioTriggerFall
            // 
            this.radioTriggerFall.AutoSize = true;
            this.radioTriggerFall.Location = new System.Drawing.Point(6, 27);
            this.radioTriggerFall.Name = "radioTriggerFall";
            this.radioTriggerFall.Size = new System.Drawing.Size(41, 17);
            this.radioTriggerFall.TabIndex = 1;
            this.radioTriggerFall.Text = "Fall";
            this.radioTriggerFall.UseVisualStyleBackColor = true;
            this.radioTriggerFall.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // radioTriggerRaise
            // 
            this.radioTriggerRaise.AutoSize = true;
            this.radioTriggerRaise.Checked = true;
            this.radioTriggerRaise.Location = new System.Drawing.Point(6, 9);
            this.radioTriggerRaise.Name = "radioTriggerRaise";
            this.radioTriggerRaise.Size = new System.Drawing.Size(46, 17);
            this.radioTriggerRaise.TabIndex = 0;
            this.radioTriggerRaise.TabStop = true;
            this.radioTriggerRaise.Text = "Rise";
            this.radioTriggerRaise.UseVisualStyleBackColor = true;
            this.radioTriggerRaise.CheckedChanged += new System.EventHandler(this.triggerChanged);
            // 
            // labelTriggerCode
            // 
            this.labelTriggerCode.AutoSize = true;
            this.labelTriggerCode.Location = new System.Drawing.Point(7, 37);
            this.labelTriggerCode.Name = "labelTriggerCode";
            this.labelTriggerCode.Size = new System.Drawing.Size(35, 13);
            this.labelTriggerCode.TabIndex = 0;
            this.labelTriggerCode.Text = "label1";
            // 
            // checkInputEnable
            // 
            this.checkInputEnable.AutoSize = true;
            this.checkInputEnable.Checked = true;
            this.checkInputEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkInputEnable.Location = new System.Drawing.Point(410, 59);
            this.checkInputEnable.Name = "checkInputEnable";
            this.checkInputEnable.Size = new System.Drawing.Size(59, 17);
            this.checkInputEnable.TabIndex = 29;
            this.checkInputEnable.Text = "Enable";
            this.checkInputEnable.UseVisualStyleBackColor = true;
            // 
            // groupGrid
            // 
            this.groupGrid.Controls.Add(this.labelGridMinTime);
            this.groupGrid.Controls.Add(this.checkGridTime);
            this.groupGrid.Controls.Add(this.checkGridPixel);
            this.groupGrid.Controls.Add(this.labelNsPerSample);
            this.groupGrid.Location = new System.Drawing.Point(655, 138);
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.Size = new System.Drawing.Size(105, 103);
            this.groupGrid.TabIndex = 31;
            this.groupGrid.TabStop = false;
            this.groupGrid.Text = "Сітка";
            // 
            // labelGridMinTime
            // 
            this.labelGridMinTime.AutoSize = true;
            this.labelGridMinTime.Location = new System.Drawing.Point(8, 81);
            this.labelGridMinTime.Name = "labelGridMinTime";
            this.labelGridMinTime.Size = new System.Drawing.Size(66, 13);
            this.labelGridMinTime.TabIndex = 3;
            this.labelGridMinTime.Text = "GridMinTime";
            // 
            // checkGridTime
            // 
            this.checkGridTime.AutoSize = true;
            this.checkGridTime.Checked = true;
            this.checkGridTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkGridTime.Location = new System.Drawing.Point(7, 58);
            this.checkGridTime.Name = "checkGridTime";
            this.checkGridTime.Size = new System.Drawing.Size(68, 17);
            this.checkGridTime.TabIndex = 2;
            this.checkGridTime.Text = "GridTime";
            this.checkGridTime.UseVisualStyleBackColor = true;
            // 
            // checkGridPixel
            // 
            this.checkGridPixel.AutoSize = true;
            this.checkGridPixel.Location = new System.Drawing.Point(7, 33);
            this.checkGridPixel.Name = "checkGridPixel";
            this.checkGridPixel.Size = new System.Drawing.Size(67, 17);
            this.checkGridPixel.TabIndex = 1;
            this.checkGridPixel.Text = "GridPixel";
            this.checkGridPixel.UseVisualStyleBackColor = true;
            // 
            // labelNsPerSample
            // 
            this.labelNsPerSample.AutoSize = true;
            this.labelNsPerSample.Location = new System.Drawing.Point(6, 14);
            this.labelNsPerSample.Name = "labelNsPerSample";
            this.labelNsPerSample.Size = new System.Drawing.Size(93, 13);
            this.labelNsPerSample.TabIndex = 0;
            this.labelNsPerSample.Text = "labelNsPerSample";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(14, 19);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(97, 21);
            this.comboBoxPort.TabIndex = 35;
            // 
            // groupConnection
            // 
            this.groupConnection.Controls.Add(this.buttonConnect);
            this.groupConnection.Controls.Add(this.comboBoxPort);
            this.groupConnection.Location = new System.Drawing.Point(12, 100);
            this.groupConnection.Name = "groupConnection";
            this.groupConnection.Size = new System.Drawing.Size(202, 51);
            this.groupConnection.TabIndex = 36;
            this.groupConnection.TabStop = false;
            this.groupConnection.Text = "Підключення";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(117, 18);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 37;
            this.buttonConnect.Text = "Під'єднати";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // adcTiming1
            // 
            this.adcTiming1.Location = new System.Drawing.Point(655, 8);
            this.adcTiming1.Name = "adcTiming1";
            this.adcTiming1.Size = new System.Drawing.Size(91, 103);
            this.adcTiming1.TabIndex = 34;
            // 
            // channel0
            // 
            this.channel0.Location = new System.Drawing.Point(220, 100);
            this.channel0.Name = "channel0";
            this.channel0.Size = new System.Drawing.Size(149, 110);
            this.channel0.TabIndex = 33;
            // 
            // channel1
            // 
            this.channel1.Location = new System.Drawing.Point(115, 50);
            this.channel1.Name = "channel1";
            this.channel1.Size = new System.Drawing.Size(149, 110);
            this.channel1.TabIndex = 0;
            // 
            // channel2
            // 
            this.channel2.Location = new System.Drawing.Point(0, 0);
            this.channel2.Name = "channel2";
            this.channel2.Size = new System.Drawing.Size(149, 110);
            this.channel2.TabIndex = 0;
            // 
            // channel3
            // 
            this.channel3.Location = new System.Drawing.Point(0, 0);
            this.channel3.Name = "channel3";
            this.channel3.Size = new System.Drawing.Size(149, 110);
            this.channel3.TabIndex = 0;
            // 
            // FormOsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 879);
            this.Controls.Add(this.groupConnection);
            this.Controls.Add(this.adcTiming1);
            this.Controls.Add(this.channel0);
            this.Controls.Add(this.groupGrid);
            this.Controls.Add(this.checkInputEnable);
            this.Controls.Add(this.groupTrigger);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.labelTrackTime);
            this.Controls.Add(this.trackTimeOffset);
            this.Controls.Add(this.checkOverclock);
            this.Controls.Add(this.groupMode);
            this.Controls.Add(this.trackTime);
            this.Controls.Add(this.groupChannelCount);
            this.Controls.Add(this.groupStart);
            this.Controls.Add(this.AnT);
            this.Controls.Add(this.textSend);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.groupMultiplier);
            this.Controls.Add(this.groupDivider);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOsc";
            this.Text = "SelleMex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOsc_FormClosing);
            this.Load += new System.EventHandler(this.FormOsc_Load);
            this.groupDivider.ResumeLayout(false);
            this.groupDivider.PerformLayout();
            this.groupMultiplier.ResumeLayout(false);
            this.groupMultiplier.PerformLayout();
            this.groupStart.ResumeLayout(false);
            this.groupStart.PerformLayout();
            this.groupChannelCount.ResumeLayout(false);
            this.groupChannelCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime)).EndInit();
            this.groupMode.ResumeLayout(false);
            this.groupMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTimeOffset)).EndInit();
            this.groupTrigger.ResumeLayout(false);
            this.groupTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTriggerOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTriggerValue)).EndInit();
            this.groupTriggerChannel.ResumeLayout(false);
            this.groupTriggerChannel.PerformLayout();
            this.groupTriggerDirection.ResumeLayout(false);
            this.groupTriggerDirection.PerformLayout();
            this.groupGrid.ResumeLayout(false);
            this.groupGrid.PerformLayout();
            this.groupConnection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.TextBox textSend;
        private System.Windows.Forms.GroupBox groupDivider;
        private System.Windows.Forms.RadioButton radioDividerOff;
        private System.Windows.Forms.RadioButton radioDividerLow;
        private System.Windows.Forms.RadioButton radioDividerHi;
        private System.Windows.Forms.GroupBox groupMultiplier;
        private System.Windows.Forms.RadioButton radioMultiplierOff;
        private System.Windows.Forms.RadioButton radioMultiplierLow;
        private System.Windows.Forms.RadioButton radioMultiplierHi;
        private Tao.Platform.Windows.SimpleOpenGlControl AnT;
        private System.Windows.Forms.GroupBox groupStart;
        private System.Windows.Forms.RadioButton radioStartOff;
        private System.Windows.Forms.RadioButton radioStartOnce;
        private System.Windows.Forms.RadioButton radioStartAuto;
        private System.Windows.Forms.Timer timer1;
        private Channel channel1;
        private Channel channel2;
        private Channel channel3;
        private System.Windows.Forms.GroupBox groupChannelCount;
        private System.Windows.Forms.RadioButton radio4ChannelsCount;
        private System.Windows.Forms.RadioButton radio2ChannelsCount;
        private System.Windows.Forms.RadioButton radio1ChannelsCount;
        private System.Windows.Forms.TrackBar trackTime;
        private System.Windows.Forms.Label labelTrackTime;
        private System.Windows.Forms.GroupBox groupMode;
        private System.Windows.Forms.RadioButton radioModeContinuous;
        private System.Windows.Forms.RadioButton radioModePacket;
        private System.Windows.Forms.RadioButton radioModeLogical;
        private System.Windows.Forms.CheckBox checkOverclock;
        private System.Windows.Forms.TrackBar trackTimeOffset;
        private System.Windows.Forms.GroupBox groupTrigger;
        private System.Windows.Forms.TrackBar trackTriggerValue;
        private System.Windows.Forms.CheckBox checkTriggerEnabled;
        private System.Windows.Forms.GroupBox groupTriggerChannel;
        private System.Windows.Forms.RadioButton radioTriggerChannel4;
        private System.Windows.Forms.RadioButton radioTriggerChannel3;
        private System.Windows.Forms.RadioButton radioTriggerChannel2;
        private System.Windows.Forms.RadioButton radioTriggerChannel1;
        private System.Windows.Forms.GroupBox groupTriggerDirection;
        private System.Windows.Forms.RadioButton radioTriggerFall;
        private System.Windows.Forms.RadioButton radioTriggerRaise;
        private System.Windows.Forms.Label labelTriggerCode;
        private System.Windows.Forms.TrackBar trackTriggerOffset;
        private System.Windows.Forms.CheckBox checkInputEnable;
        private System.Windows.Forms.GroupBox groupGrid;
        private System.Windows.Forms.Label labelNsPerSample;
        private System.Windows.Forms.CheckBox checkGridTime;
        private System.Windows.Forms.CheckBox checkGridPixel;
        private System.Windows.Forms.Label labelGridMinTime;
        private Channel channel0;
        private AdcTiming adcTiming1;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.GroupBox groupConnection;
        private System.Windows.Forms.Button buttonConnect;
    }
}
