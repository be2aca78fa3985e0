/*
 * Builds the main window's three tabs, bottom control bar, timers and event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TmsConvertInterface
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Layout is suspended before configuring controls and resumed after, so layout is computed
		/// once.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpRunning = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlSmokeAlarm = new System.Windows.Forms.Panel();
            this.grpSmokeAlarm08 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm08 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm07 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm07 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm06 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm06 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm05 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm05 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm04 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm04 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm03 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm03 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm02 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm02 = new System.Windows.Forms.CheckedListBox();
            this.grpSmokeAlarm01 = new System.Windows.Forms.GroupBox();
            this.clbSmokeAlarm01 = new System.Windows.Forms.CheckedListBox();
            this.pnlDoorUnlock = new System.Windows.Forms.Panel();
            this.grpCarriage10 = new System.Windows.Forms.GroupBox();
            this.clbCarriage10 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage09 = new System.Windows.Forms.GroupBox();
            this.clbCarriage09 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage08 = new System.Windows.Forms.GroupBox();
            this.clbCarriage08 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage07 = new System.Windows.Forms.GroupBox();
            this.clbCarriage07 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage06 = new System.Windows.Forms.GroupBox();
            this.clbCarriage06 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage05 = new System.Windows.Forms.GroupBox();
            this.clbCarriage05 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage04 = new System.Windows.Forms.GroupBox();
            this.clbCarriage04 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage03 = new System.Windows.Forms.GroupBox();
            this.clbCarriage03 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage02 = new System.Windows.Forms.GroupBox();
            this.clbCarriage02 = new System.Windows.Forms.CheckedListBox();
            this.grpCarriage01 = new System.Windows.Forms.GroupBox();
            this.clbCarriage01 = new System.Windows.Forms.CheckedListBox();
            this.grpBroadcastControl = new System.Windows.Forms.GroupBox();
            this.labEmergencyId = new System.Windows.Forms.Label();
            this.btnOpenDoorTrigger = new System.Windows.Forms.Button();
            this.btnSkipStationBroadcast = new System.Windows.Forms.Button();
            this.ckbCircleBroadcast = new System.Windows.Forms.CheckBox();
            this.cmbEmergencyBroadcastList = new System.Windows.Forms.ComboBox();
            this.btnArrivalBroadcast = new System.Windows.Forms.Button();
            this.btnForecastingBroadcast = new System.Windows.Forms.Button();
            this.btnEmergencyBroadcast = new System.Windows.Forms.Button();
            this.btnStopManualBroadcase = new System.Windows.Forms.Button();
            this.grpTriggerPanel = new System.Windows.Forms.GroupBox();
            this.nudNextStation = new System.Windows.Forms.NumericUpDown();
            this.nudCurrentStation = new System.Windows.Forms.NumericUpDown();
            this.nudTerminalStation = new System.Windows.Forms.NumericUpDown();
            this.nudStartStation = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbOpenDoorSide = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ckb30kmTrigger = new System.Windows.Forms.CheckBox();
            this.ckb5kmTrigger = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ckbAtcVaild = new System.Windows.Forms.CheckBox();
            this.ckbNextStationDistanceValid = new System.Windows.Forms.CheckBox();
            this.ckbCurrentStationDistanceValid = new System.Windows.Forms.CheckBox();
            this.ckbNextStationValid = new System.Windows.Forms.CheckBox();
            this.ckbCurrentStationValid = new System.Windows.Forms.CheckBox();
            this.ckbTerminalStationValid = new System.Windows.Forms.CheckBox();
            this.ckbStartingStationValid = new System.Windows.Forms.CheckBox();
            this.ckbManualMode = new System.Windows.Forms.CheckBox();
            this.ckbSystemDateTimeValid = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labSystemDatetime = new System.Windows.Forms.Label();
            this.labRunLine = new System.Windows.Forms.Label();
            this.labNextStationOpenDoorSide = new System.Windows.Forms.Label();
            this.labTrainStatus = new System.Windows.Forms.Label();
            this.labTerminalStation = new System.Windows.Forms.Label();
            this.labStartingStation = new System.Windows.Forms.Label();
            this.pnlRunningBackground = new System.Windows.Forms.Panel();
            this.labRunDirection = new System.Windows.Forms.Label();
            this.labNextStationName = new System.Windows.Forms.Label();
            this.labCurrentStationName = new System.Windows.Forms.Label();
            this.pbrRunningArea = new System.Windows.Forms.ProgressBar();
            this.dgvEquipmentInspection = new System.Windows.Forms.DataGridView();
            this.colEquipmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEquipmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrainNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIpAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetDeviceNetworkInfor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colSetSystemDatetime = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colGetSystemDatetime = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colDelEquipment = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvEquipmentStatusPassengerCarriage = new System.Windows.Forms.DataGridView();
            this.colPassengerCarriage01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassengerCarriage08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEquipmentStatusDriverCage = new System.Windows.Forms.DataGridView();
            this.colDriverCage01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriverCage02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpMonitoringData = new System.Windows.Forms.TabPage();
            this.grpReceiveData = new System.Windows.Forms.GroupBox();
            this.txtReceiveData = new System.Windows.Forms.TextBox();
            this.btnStopShowReceiveData = new System.Windows.Forms.Button();
            this.grpSendData = new System.Windows.Forms.GroupBox();
            this.txtSendData = new System.Windows.Forms.TextBox();
            this.pnlTargetInfor = new System.Windows.Forms.Panel();
            this.txtSendPort = new System.Windows.Forms.TextBox();
            this.txtSendIpAddress = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tpConfig = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSetRunningMode = new System.Windows.Forms.Button();
            this.rdoAutoMode = new System.Windows.Forms.RadioButton();
            this.rdoManualMode = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mtbTargetIpAddress = new System.Windows.Forms.MaskedTextBox();
            this.btnSetTargetNetworkInfor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.mtbTargetPort = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpSetRunningConfiguration = new System.Windows.Forms.GroupBox();
            this.labStationListRunningDirection = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tlpSetRunningArea = new System.Windows.Forms.TableLayoutPanel();
            this.labSkipStationTips = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labCurrentTerminalStation = new System.Windows.Forms.Label();
            this.labCurrentStartingStation = new System.Windows.Forms.Label();
            this.btnSetStartStation = new System.Windows.Forms.Button();
            this.labSetStartingStation = new System.Windows.Forms.Label();
            this.labSetTerminalStation = new System.Windows.Forms.Label();
            this.btnSetTerminalStation = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoDownStream = new System.Windows.Forms.RadioButton();
            this.rdoUpStream = new System.Windows.Forms.RadioButton();
            this.btnInitailizeSystem = new System.Windows.Forms.Button();
            this.btnSetSkipStation = new System.Windows.Forms.Button();
            this.clbStationList = new System.Windows.Forms.CheckedListBox();
            this.tmrRunningControl = new System.Windows.Forms.Timer(this.components);
            this.btnRun = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.labSendInterval = new System.Windows.Forms.Label();
            this.cmbSendInterval = new System.Windows.Forms.ComboBox();
            this.tmrSendData = new System.Windows.Forms.Timer(this.components);
            this.tmrStopRunning = new System.Windows.Forms.Timer(this.components);
            this.tmrSystemTime = new System.Windows.Forms.Timer(this.components);
            this.tmrTriggerControl = new System.Windows.Forms.Timer(this.components);
            this.pnlControlArea = new System.Windows.Forms.Panel();
            this.labComStatus = new System.Windows.Forms.Label();
            this.cmbCOMPortList = new System.Windows.Forms.ComboBox();
            this.labCOMPortList = new System.Windows.Forms.Label();
            this.tbrAdjustingSpeed = new System.Windows.Forms.TrackBar();
            this.labRunningSpeed = new System.Windows.Forms.Label();
            this.grpRunningDirection = new System.Windows.Forms.GroupBox();
            this.tabMain.SuspendLayout();
            this.tpRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlSmokeAlarm.SuspendLayout();
            this.grpSmokeAlarm08.SuspendLayout();
            this.grpSmokeAlarm07.SuspendLayout();
            this.grpSmokeAlarm06.SuspendLayout();
            this.grpSmokeAlarm05.SuspendLayout();
            this.grpSmokeAlarm04.SuspendLayout();
            this.grpSmokeAlarm03.SuspendLayout();
            this.grpSmokeAlarm02.SuspendLayout();
            this.grpSmokeAlarm01.SuspendLayout();
            this.pnlDoorUnlock.SuspendLayout();
            this.grpCarriage10.SuspendLayout();
            this.grpCarriage09.SuspendLayout();
            this.grpCarriage08.SuspendLayout();
            this.grpCarriage07.SuspendLayout();
            this.grpCarriage06.SuspendLayout();
            this.grpCarriage05.SuspendLayout();
            this.grpCarriage04.SuspendLayout();
            this.grpCarriage03.SuspendLayout();
            this.grpCarriage02.SuspendLayout();
            this.grpCarriage01.SuspendLayout();
            this.grpBroadcastControl.SuspendLayout();
            this.grpTriggerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTerminalStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartStation)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlRunningBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipmentInspection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipmentStatusPassengerCarriage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipmentStatusDriverCage)).BeginInit();
            this.tpMonitoringData.SuspendLayout();
            this.grpReceiveData.SuspendLayout();
            this.grpSendData.SuspendLayout();
            this.pnlTargetInfor.SuspendLayout();
            this.tpConfig.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpSetRunningConfiguration.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tlpSetRunningArea.SuspendLayout();
            this.pnlControlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrAdjustingSpeed)).BeginInit();
            this.grpRunningDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpRunning);
            this.tabMain.Controls.Add(this.tpMonitoringData);
            this.tabMain.Controls.Add(this.tpConfig);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1062, 686);
            this.tabMain.TabIndex = 0;
            // 
            // tpRunning
            // 
            this.tpRunning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpRunning.Controls.Add(this.splitContainer1);
            this.tpRunning.Location = new System.Drawing.Point(4, 22);
            this.tpRunning.Name = "tpRunning";
            this.tpRunning.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunning.Size = new System.Drawing.Size(1054, 660);
            this.tpRunning.TabIndex = 0;
            this.tpRunning.Text = "模拟运行";
            this.tpRunning.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlSmokeAlarm);
            this.splitContainer1.Panel1.Controls.Add(this.pnlDoorUnlock);
            this.splitContainer1.Panel1.Controls.Add(this.grpBroadcastControl);
            this.splitContainer1.Panel1.Controls.Add(this.grpTriggerPanel);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox7);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer1.Panel1.Controls.Add(this.pnlRunningBackground);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvEquipmentInspection);
            this.splitContainer1.Panel2.Controls.Add(this.dgvEquipmentStatusPassengerCarriage);
            this.splitContainer1.Panel2.Controls.Add(this.dgvEquipmentStatusDriverCage);
            this.splitContainer1.Size = new System.Drawing.Size(1046, 652);
            this.splitContainer1.SplitterDistance = 610;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // pnlSmokeAlarm
            // 
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm08);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm07);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm06);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm05);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm04);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm03);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm02);
            this.pnlSmokeAlarm.Controls.Add(this.grpSmokeAlarm01);
            this.pnlSmokeAlarm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSmokeAlarm.Location = new System.Drawing.Point(0, 428);
            this.pnlSmokeAlarm.Name = "pnlSmokeAlarm";
            this.pnlSmokeAlarm.Size = new System.Drawing.Size(1042, 164);
            this.pnlSmokeAlarm.TabIndex = 18;
            // 
            // grpSmokeAlarm08
            // 
            this.grpSmokeAlarm08.Controls.Add(this.clbSmokeAlarm08);
            this.grpSmokeAlarm08.Enabled = false;
            this.grpSmokeAlarm08.Location = new System.Drawing.Point(838, 6);
            this.grpSmokeAlarm08.Name = "grpSmokeAlarm08";
            this.grpSmokeAlarm08.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm08.TabIndex = 25;
            this.grpSmokeAlarm08.TabStop = false;
            this.grpSmokeAlarm08.Text = "车厢8";
            // 
            // clbSmokeAlarm08
            // 
            this.clbSmokeAlarm08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm08.FormattingEnabled = true;
            this.clbSmokeAlarm08.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm08.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm08.Name = "clbSmokeAlarm08";
            this.clbSmokeAlarm08.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm08.TabIndex = 0;
            // 
            // grpSmokeAlarm07
            // 
            this.grpSmokeAlarm07.Controls.Add(this.clbSmokeAlarm07);
            this.grpSmokeAlarm07.Enabled = false;
            this.grpSmokeAlarm07.Location = new System.Drawing.Point(734, 6);
            this.grpSmokeAlarm07.Name = "grpSmokeAlarm07";
            this.grpSmokeAlarm07.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm07.TabIndex = 24;
            this.grpSmokeAlarm07.TabStop = false;
            this.grpSmokeAlarm07.Text = "车厢7";
            // 
            // clbSmokeAlarm07
            // 
            this.clbSmokeAlarm07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm07.FormattingEnabled = true;
            this.clbSmokeAlarm07.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm07.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm07.Name = "clbSmokeAlarm07";
            this.clbSmokeAlarm07.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm07.TabIndex = 0;
            // 
            // grpSmokeAlarm06
            // 
            this.grpSmokeAlarm06.Controls.Add(this.clbSmokeAlarm06);
            this.grpSmokeAlarm06.Enabled = false;
            this.grpSmokeAlarm06.Location = new System.Drawing.Point(630, 6);
            this.grpSmokeAlarm06.Name = "grpSmokeAlarm06";
            this.grpSmokeAlarm06.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm06.TabIndex = 23;
            this.grpSmokeAlarm06.TabStop = false;
            this.grpSmokeAlarm06.Text = "车厢6";
            // 
            // clbSmokeAlarm06
            // 
            this.clbSmokeAlarm06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm06.FormattingEnabled = true;
            this.clbSmokeAlarm06.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm06.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm06.Name = "clbSmokeAlarm06";
            this.clbSmokeAlarm06.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm06.TabIndex = 0;
            // 
            // grpSmokeAlarm05
            // 
            this.grpSmokeAlarm05.Controls.Add(this.clbSmokeAlarm05);
            this.grpSmokeAlarm05.Enabled = false;
            this.grpSmokeAlarm05.Location = new System.Drawing.Point(526, 6);
            this.grpSmokeAlarm05.Name = "grpSmokeAlarm05";
            this.grpSmokeAlarm05.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm05.TabIndex = 22;
            this.grpSmokeAlarm05.TabStop = false;
            this.grpSmokeAlarm05.Text = "车厢5";
            // 
            // clbSmokeAlarm05
            // 
            this.clbSmokeAlarm05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm05.FormattingEnabled = true;
            this.clbSmokeAlarm05.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm05.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm05.Name = "clbSmokeAlarm05";
            this.clbSmokeAlarm05.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm05.TabIndex = 0;
            // 
            // grpSmokeAlarm04
            // 
            this.grpSmokeAlarm04.Controls.Add(this.clbSmokeAlarm04);
            this.grpSmokeAlarm04.Enabled = false;
            this.grpSmokeAlarm04.Location = new System.Drawing.Point(422, 6);
            this.grpSmokeAlarm04.Name = "grpSmokeAlarm04";
            this.grpSmokeAlarm04.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm04.TabIndex = 21;
            this.grpSmokeAlarm04.TabStop = false;
            this.grpSmokeAlarm04.Text = "车厢4";
            // 
            // clbSmokeAlarm04
            // 
            this.clbSmokeAlarm04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm04.FormattingEnabled = true;
            this.clbSmokeAlarm04.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm04.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm04.Name = "clbSmokeAlarm04";
            this.clbSmokeAlarm04.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm04.TabIndex = 0;
            // 
            // grpSmokeAlarm03
            // 
            this.grpSmokeAlarm03.Controls.Add(this.clbSmokeAlarm03);
            this.grpSmokeAlarm03.Enabled = false;
            this.grpSmokeAlarm03.Location = new System.Drawing.Point(318, 6);
            this.grpSmokeAlarm03.Name = "grpSmokeAlarm03";
            this.grpSmokeAlarm03.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm03.TabIndex = 20;
            this.grpSmokeAlarm03.TabStop = false;
            this.grpSmokeAlarm03.Text = "车厢3";
            // 
            // clbSmokeAlarm03
            // 
            this.clbSmokeAlarm03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm03.FormattingEnabled = true;
            this.clbSmokeAlarm03.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm03.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm03.Name = "clbSmokeAlarm03";
            this.clbSmokeAlarm03.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm03.TabIndex = 0;
            // 
            // grpSmokeAlarm02
            // 
            this.grpSmokeAlarm02.Controls.Add(this.clbSmokeAlarm02);
            this.grpSmokeAlarm02.Enabled = false;
            this.grpSmokeAlarm02.Location = new System.Drawing.Point(214, 6);
            this.grpSmokeAlarm02.Name = "grpSmokeAlarm02";
            this.grpSmokeAlarm02.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm02.TabIndex = 19;
            this.grpSmokeAlarm02.TabStop = false;
            this.grpSmokeAlarm02.Text = "车厢2";
            // 
            // clbSmokeAlarm02
            // 
            this.clbSmokeAlarm02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm02.FormattingEnabled = true;
            this.clbSmokeAlarm02.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm02.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm02.Name = "clbSmokeAlarm02";
            this.clbSmokeAlarm02.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm02.TabIndex = 0;
            // 
            // grpSmokeAlarm01
            // 
            this.grpSmokeAlarm01.Controls.Add(this.clbSmokeAlarm01);
            this.grpSmokeAlarm01.Enabled = false;
            this.grpSmokeAlarm01.Location = new System.Drawing.Point(110, 6);
            this.grpSmokeAlarm01.Name = "grpSmokeAlarm01";
            this.grpSmokeAlarm01.Size = new System.Drawing.Size(90, 154);
            this.grpSmokeAlarm01.TabIndex = 18;
            this.grpSmokeAlarm01.TabStop = false;
            this.grpSmokeAlarm01.Text = "车厢1";
            // 
            // clbSmokeAlarm01
            // 
            this.clbSmokeAlarm01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSmokeAlarm01.FormattingEnabled = true;
            this.clbSmokeAlarm01.Items.AddRange(new object[] {
            "烟感1",
            "烟感2",
            "烟感3",
            "烟感4",
            "烟感5",
            "烟感6",
            "烟感7",
            "烟感8"});
            this.clbSmokeAlarm01.Location = new System.Drawing.Point(3, 17);
            this.clbSmokeAlarm01.Name = "clbSmokeAlarm01";
            this.clbSmokeAlarm01.Size = new System.Drawing.Size(84, 134);
            this.clbSmokeAlarm01.TabIndex = 0;
            // 
            // pnlDoorUnlock
            // 
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage10);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage09);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage08);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage07);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage06);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage05);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage04);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage03);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage02);
            this.pnlDoorUnlock.Controls.Add(this.grpCarriage01);
            this.pnlDoorUnlock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDoorUnlock.Location = new System.Drawing.Point(0, 264);
            this.pnlDoorUnlock.Name = "pnlDoorUnlock";
            this.pnlDoorUnlock.Size = new System.Drawing.Size(1042, 164);
            this.pnlDoorUnlock.TabIndex = 17;
            // 
            // grpCarriage10
            // 
            this.grpCarriage10.Controls.Add(this.clbCarriage10);
            this.grpCarriage10.Location = new System.Drawing.Point(942, 6);
            this.grpCarriage10.Name = "grpCarriage10";
            this.grpCarriage10.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage10.TabIndex = 26;
            this.grpCarriage10.TabStop = false;
            this.grpCarriage10.Text = "司机室2";
            // 
            // clbCarriage10
            // 
            this.clbCarriage10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage10.FormattingEnabled = true;
            this.clbCarriage10.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage10.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage10.Name = "clbCarriage10";
            this.clbCarriage10.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage10.TabIndex = 0;
            // 
            // grpCarriage09
            // 
            this.grpCarriage09.Controls.Add(this.clbCarriage09);
            this.grpCarriage09.Enabled = false;
            this.grpCarriage09.Location = new System.Drawing.Point(838, 6);
            this.grpCarriage09.Name = "grpCarriage09";
            this.grpCarriage09.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage09.TabIndex = 25;
            this.grpCarriage09.TabStop = false;
            this.grpCarriage09.Text = "车厢8";
            // 
            // clbCarriage09
            // 
            this.clbCarriage09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage09.FormattingEnabled = true;
            this.clbCarriage09.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage09.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage09.Name = "clbCarriage09";
            this.clbCarriage09.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage09.TabIndex = 0;
            // 
            // grpCarriage08
            // 
            this.grpCarriage08.Controls.Add(this.clbCarriage08);
            this.grpCarriage08.Enabled = false;
            this.grpCarriage08.Location = new System.Drawing.Point(734, 6);
            this.grpCarriage08.Name = "grpCarriage08";
            this.grpCarriage08.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage08.TabIndex = 24;
            this.grpCarriage08.TabStop = false;
            this.grpCarriage08.Text = "车厢7";
            // 
            // clbCarriage08
            // 
            this.clbCarriage08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage08.FormattingEnabled = true;
            this.clbCarriage08.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage08.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage08.Name = "clbCarriage08";
            this.clbCarriage08.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage08.TabIndex = 0;
            // 
            // grpCarriage07
            // 
            this.grpCarriage07.Controls.Add(this.clbCarriage07);
            this.grpCarriage07.Enabled = false;
            this.grpCarriage07.Location = new System.Drawing.Point(630, 6);
            this.grpCarriage07.Name = "grpCarriage07";
            this.grpCarriage07.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage07.TabIndex = 23;
            this.grpCarriage07.TabStop = false;
            this.grpCarriage07.Text = "车厢6";
            // 
            // clbCarriage07
            // 
            this.clbCarriage07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage07.FormattingEnabled = true;
            this.clbCarriage07.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage07.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage07.Name = "clbCarriage07";
            this.clbCarriage07.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage07.TabIndex = 0;
            // 
            // grpCarriage06
            // 
            this.grpCarriage06.Controls.Add(this.clbCarriage06);
            this.grpCarriage06.Enabled = false;
            this.grpCarriage06.Location = new System.Drawing.Point(526, 6);
            this.grpCarriage06.Name = "grpCarriage06";
            this.grpCarriage06.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage06.TabIndex = 22;
            this.grpCarriage06.TabStop = false;
            this.grpCarriage06.Text = "车厢5";
            // 
            // clbCarriage06
            // 
            this.clbCarriage06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage06.FormattingEnabled = true;
            this.clbCarriage06.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage06.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage06.Name = "clbCarriage06";
            this.clbCarriage06.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage06.TabIndex = 0;
            // 
            // grpCarriage05
            // 
            this.grpCarriage05.Controls.Add(this.clbCarriage05);
            this.grpCarriage05.Enabled = false;
            this.grpCarriage05.Location = new System.Drawing.Point(422, 6);
            this.grpCarriage05.Name = "grpCarriage05";
            this.grpCarriage05.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage05.TabIndex = 21;
            this.grpCarriage05.TabStop = false;
            this.grpCarriage05.Text = "车厢4";
            // 
            // clbCarriage05
            // 
            this.clbCarriage05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage05.FormattingEnabled = true;
            this.clbCarriage05.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage05.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage05.Name = "clbCarriage05";
            this.clbCarriage05.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage05.TabIndex = 0;
            // 
            // grpCarriage04
            // 
            this.grpCarriage04.Controls.Add(this.clbCarriage04);
            this.grpCarriage04.Enabled = false;
            this.grpCarriage04.Location = new System.Drawing.Point(318, 6);
            this.grpCarriage04.Name = "grpCarriage04";
            this.grpCarriage04.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage04.TabIndex = 20;
            this.grpCarriage04.TabStop = false;
            this.grpCarriage04.Text = "车厢3";
            // 
            // clbCarriage04
            // 
            this.clbCarriage04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage04.FormattingEnabled = true;
            this.clbCarriage04.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage04.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage04.Name = "clbCarriage04";
            this.clbCarriage04.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage04.TabIndex = 0;
            // 
            // grpCarriage03
            // 
            this.grpCarriage03.Controls.Add(this.clbCarriage03);
            this.grpCarriage03.Enabled = false;
            this.grpCarriage03.Location = new System.Drawing.Point(214, 6);
            this.grpCarriage03.Name = "grpCarriage03";
            this.grpCarriage03.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage03.TabIndex = 19;
            this.grpCarriage03.TabStop = false;
            this.grpCarriage03.Text = "车厢2";
            // 
            // clbCarriage03
            // 
            this.clbCarriage03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage03.FormattingEnabled = true;
            this.clbCarriage03.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage03.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage03.Name = "clbCarriage03";
            this.clbCarriage03.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage03.TabIndex = 0;
            // 
            // grpCarriage02
            // 
            this.grpCarriage02.Controls.Add(this.clbCarriage02);
            this.grpCarriage02.Enabled = false;
            this.grpCarriage02.Location = new System.Drawing.Point(110, 6);
            this.grpCarriage02.Name = "grpCarriage02";
            this.grpCarriage02.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage02.TabIndex = 18;
            this.grpCarriage02.TabStop = false;
            this.grpCarriage02.Text = "车厢1";
            // 
            // clbCarriage02
            // 
            this.clbCarriage02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage02.FormattingEnabled = true;
            this.clbCarriage02.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage02.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage02.Name = "clbCarriage02";
            this.clbCarriage02.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage02.TabIndex = 0;
            // 
            // grpCarriage01
            // 
            this.grpCarriage01.Controls.Add(this.clbCarriage01);
            this.grpCarriage01.Location = new System.Drawing.Point(6, 6);
            this.grpCarriage01.Name = "grpCarriage01";
            this.grpCarriage01.Size = new System.Drawing.Size(90, 154);
            this.grpCarriage01.TabIndex = 17;
            this.grpCarriage01.TabStop = false;
            this.grpCarriage01.Text = "司机室1";
            // 
            // clbCarriage01
            // 
            this.clbCarriage01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCarriage01.FormattingEnabled = true;
            this.clbCarriage01.Items.AddRange(new object[] {
            "车门1",
            "车门2",
            "车门3",
            "车门4",
            "车门5",
            "车门6",
            "车门7",
            "车门8"});
            this.clbCarriage01.Location = new System.Drawing.Point(3, 17);
            this.clbCarriage01.Name = "clbCarriage01";
            this.clbCarriage01.Size = new System.Drawing.Size(84, 134);
            this.clbCarriage01.TabIndex = 0;
            // 
            // grpBroadcastControl
            // 
            this.grpBroadcastControl.Controls.Add(this.labEmergencyId);
            this.grpBroadcastControl.Controls.Add(this.btnOpenDoorTrigger);
            this.grpBroadcastControl.Controls.Add(this.btnSkipStationBroadcast);
            this.grpBroadcastControl.Controls.Add(this.ckbCircleBroadcast);
            this.grpBroadcastControl.Controls.Add(this.cmbEmergencyBroadcastList);
            this.grpBroadcastControl.Controls.Add(this.btnArrivalBroadcast);
            this.grpBroadcastControl.Controls.Add(this.btnForecastingBroadcast);
            this.grpBroadcastControl.Controls.Add(this.btnEmergencyBroadcast);
            this.grpBroadcastControl.Controls.Add(this.btnStopManualBroadcase);
            this.grpBroadcastControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBroadcastControl.Location = new System.Drawing.Point(0, 214);
            this.grpBroadcastControl.Name = "grpBroadcastControl";
            this.grpBroadcastControl.Size = new System.Drawing.Size(1042, 50);
            this.grpBroadcastControl.TabIndex = 6;
            this.grpBroadcastControl.TabStop = false;
            this.grpBroadcastControl.Text = "广播控制";
            // 
            // labEmergencyId
            // 
            this.labEmergencyId.AutoSize = true;
            this.labEmergencyId.Location = new System.Drawing.Point(124, 22);
            this.labEmergencyId.Name = "labEmergencyId";
            this.labEmergencyId.Size = new System.Drawing.Size(83, 12);
            this.labEmergencyId.TabIndex = 9;
            this.labEmergencyId.Text = "紧急广播条目:";
            // 
            // btnOpenDoorTrigger
            // 
            this.btnOpenDoorTrigger.Location = new System.Drawing.Point(916, 14);
            this.btnOpenDoorTrigger.Name = "btnOpenDoorTrigger";
            this.btnOpenDoorTrigger.Size = new System.Drawing.Size(96, 30);
            this.btnOpenDoorTrigger.TabIndex = 8;
            this.btnOpenDoorTrigger.Text = "开门广播";
            this.btnOpenDoorTrigger.UseVisualStyleBackColor = true;
            this.btnOpenDoorTrigger.Click += new System.EventHandler(this.btnOpenDoorTrigger_Click);
            // 
            // btnSkipStationBroadcast
            // 
            this.btnSkipStationBroadcast.Location = new System.Drawing.Point(684, 14);
            this.btnSkipStationBroadcast.Name = "btnSkipStationBroadcast";
            this.btnSkipStationBroadcast.Size = new System.Drawing.Size(96, 30);
            this.btnSkipStationBroadcast.TabIndex = 7;
            this.btnSkipStationBroadcast.Text = "越站广播";
            this.btnSkipStationBroadcast.UseVisualStyleBackColor = true;
            this.btnSkipStationBroadcast.Click += new System.EventHandler(this.btnSkipStationBroadcast_Click);
            // 
            // ckbCircleBroadcast
            // 
            this.ckbCircleBroadcast.AutoSize = true;
            this.ckbCircleBroadcast.Location = new System.Drawing.Point(18, 22);
            this.ckbCircleBroadcast.Name = "ckbCircleBroadcast";
            this.ckbCircleBroadcast.Size = new System.Drawing.Size(96, 16);
            this.ckbCircleBroadcast.TabIndex = 6;
            this.ckbCircleBroadcast.Text = "循环测试广播";
            this.ckbCircleBroadcast.UseVisualStyleBackColor = true;
            this.ckbCircleBroadcast.CheckedChanged += new System.EventHandler(this.ckbCircleBroadcast_CheckedChanged);
            // 
            // cmbEmergencyBroadcastList
            // 
            this.cmbEmergencyBroadcastList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmergencyBroadcastList.FormattingEnabled = true;
            this.cmbEmergencyBroadcastList.Location = new System.Drawing.Point(214, 18);
            this.cmbEmergencyBroadcastList.Name = "cmbEmergencyBroadcastList";
            this.cmbEmergencyBroadcastList.Size = new System.Drawing.Size(128, 20);
            this.cmbEmergencyBroadcastList.TabIndex = 4;
            this.cmbEmergencyBroadcastList.SelectedIndexChanged += new System.EventHandler(this.cmbEmergencyBroadcastList_SelectedIndexChanged);
            // 
            // btnArrivalBroadcast
            // 
            this.btnArrivalBroadcast.Location = new System.Drawing.Point(582, 14);
            this.btnArrivalBroadcast.Name = "btnArrivalBroadcast";
            this.btnArrivalBroadcast.Size = new System.Drawing.Size(96, 30);
            this.btnArrivalBroadcast.TabIndex = 3;
            this.btnArrivalBroadcast.Text = "到站广播";
            this.btnArrivalBroadcast.UseVisualStyleBackColor = true;
            this.btnArrivalBroadcast.Click += new System.EventHandler(this.btnArrivalBroadcast_Click);
            // 
            // btnForecastingBroadcast
            // 
            this.btnForecastingBroadcast.Location = new System.Drawing.Point(480, 14);
            this.btnForecastingBroadcast.Name = "btnForecastingBroadcast";
            this.btnForecastingBroadcast.Size = new System.Drawing.Size(96, 30);
            this.btnForecastingBroadcast.TabIndex = 2;
            this.btnForecastingBroadcast.Text = "预到站广播";
            this.btnForecastingBroadcast.UseVisualStyleBackColor = true;
            this.btnForecastingBroadcast.Click += new System.EventHandler(this.btnForecastingBroadcast_Click);
            // 
            // btnEmergencyBroadcast
            // 
            this.btnEmergencyBroadcast.Location = new System.Drawing.Point(348, 14);
            this.btnEmergencyBroadcast.Name = "btnEmergencyBroadcast";
            this.btnEmergencyBroadcast.Size = new System.Drawing.Size(96, 30);
            this.btnEmergencyBroadcast.TabIndex = 1;
            this.btnEmergencyBroadcast.Text = "开始紧急广播";
            this.btnEmergencyBroadcast.UseVisualStyleBackColor = true;
            this.btnEmergencyBroadcast.Click += new System.EventHandler(this.btnEmergencyBroadcast_Click);
            // 
            // btnStopManualBroadcase
            // 
            this.btnStopManualBroadcase.Location = new System.Drawing.Point(786, 14);
            this.btnStopManualBroadcase.Name = "btnStopManualBroadcase";
            this.btnStopManualBroadcase.Size = new System.Drawing.Size(96, 30);
            this.btnStopManualBroadcase.TabIndex = 0;
            this.btnStopManualBroadcase.Text = "手动广播停止";
            this.btnStopManualBroadcase.UseVisualStyleBackColor = true;
            this.btnStopManualBroadcase.Click += new System.EventHandler(this.btnStopManualBroadcase_Click);
            // 
            // grpTriggerPanel
            // 
            this.grpTriggerPanel.Controls.Add(this.nudNextStation);
            this.grpTriggerPanel.Controls.Add(this.nudCurrentStation);
            this.grpTriggerPanel.Controls.Add(this.nudTerminalStation);
            this.grpTriggerPanel.Controls.Add(this.nudStartStation);
            this.grpTriggerPanel.Controls.Add(this.label28);
            this.grpTriggerPanel.Controls.Add(this.cmbOpenDoorSide);
            this.grpTriggerPanel.Controls.Add(this.label27);
            this.grpTriggerPanel.Controls.Add(this.label26);
            this.grpTriggerPanel.Controls.Add(this.label25);
            this.grpTriggerPanel.Controls.Add(this.label24);
            this.grpTriggerPanel.Controls.Add(this.ckb30kmTrigger);
            this.grpTriggerPanel.Controls.Add(this.ckb5kmTrigger);
            this.grpTriggerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTriggerPanel.Location = new System.Drawing.Point(0, 164);
            this.grpTriggerPanel.Name = "grpTriggerPanel";
            this.grpTriggerPanel.Size = new System.Drawing.Size(1042, 50);
            this.grpTriggerPanel.TabIndex = 5;
            this.grpTriggerPanel.TabStop = false;
            this.grpTriggerPanel.Text = "手动模式参数";
            // 
            // nudNextStation
            // 
            this.nudNextStation.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.nudNextStation.Location = new System.Drawing.Point(690, 16);
            this.nudNextStation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNextStation.Name = "nudNextStation";
            this.nudNextStation.Size = new System.Drawing.Size(50, 24);
            this.nudNextStation.TabIndex = 16;
            this.nudNextStation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNextStation.ValueChanged += new System.EventHandler(this.nudNextStation_ValueChanged);
            // 
            // nudCurrentStation
            // 
            this.nudCurrentStation.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.nudCurrentStation.Location = new System.Drawing.Point(558, 16);
            this.nudCurrentStation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurrentStation.Name = "nudCurrentStation";
            this.nudCurrentStation.Size = new System.Drawing.Size(50, 24);
            this.nudCurrentStation.TabIndex = 15;
            this.nudCurrentStation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurrentStation.ValueChanged += new System.EventHandler(this.nudCurrentStation_ValueChanged);
            // 
            // nudTerminalStation
            // 
            this.nudTerminalStation.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.nudTerminalStation.Location = new System.Drawing.Point(424, 16);
            this.nudTerminalStation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTerminalStation.Name = "nudTerminalStation";
            this.nudTerminalStation.Size = new System.Drawing.Size(50, 24);
            this.nudTerminalStation.TabIndex = 14;
            this.nudTerminalStation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTerminalStation.ValueChanged += new System.EventHandler(this.nudTerminalStation_ValueChanged);
            // 
            // nudStartStation
            // 
            this.nudStartStation.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.nudStartStation.Location = new System.Drawing.Point(290, 16);
            this.nudStartStation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartStation.Name = "nudStartStation";
            this.nudStartStation.Size = new System.Drawing.Size(50, 24);
            this.nudStartStation.TabIndex = 13;
            this.nudStartStation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartStation.ValueChanged += new System.EventHandler(this.nudStartStation_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(796, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(83, 12);
            this.label28.TabIndex = 12;
            this.label28.Text = "下一站开门侧:";
            // 
            // cmbOpenDoorSide
            // 
            this.cmbOpenDoorSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpenDoorSide.FormattingEnabled = true;
            this.cmbOpenDoorSide.Items.AddRange(new object[] {
            "左侧开门",
            "右侧开门",
            "双侧开门",
            "双侧关门"});
            this.cmbOpenDoorSide.Location = new System.Drawing.Point(886, 18);
            this.cmbOpenDoorSide.Name = "cmbOpenDoorSide";
            this.cmbOpenDoorSide.Size = new System.Drawing.Size(82, 20);
            this.cmbOpenDoorSide.TabIndex = 11;
            this.cmbOpenDoorSide.SelectedIndexChanged += new System.EventHandler(this.cmbOpenDoorSide_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(638, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 12);
            this.label27.TabIndex = 10;
            this.label27.Text = "下一站:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(506, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 9;
            this.label26.Text = "当前站:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(372, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 8;
            this.label25.Text = "终点站:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(238, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 7;
            this.label24.Text = "起始站:";
            // 
            // ckb30kmTrigger
            // 
            this.ckb30kmTrigger.AutoSize = true;
            this.ckb30kmTrigger.Enabled = false;
            this.ckb30kmTrigger.Location = new System.Drawing.Point(18, 22);
            this.ckb30kmTrigger.Name = "ckb30kmTrigger";
            this.ckb30kmTrigger.Size = new System.Drawing.Size(72, 16);
            this.ckb30kmTrigger.TabIndex = 2;
            this.ckb30kmTrigger.Text = "30km触发";
            this.ckb30kmTrigger.UseVisualStyleBackColor = true;
            this.ckb30kmTrigger.CheckedChanged += new System.EventHandler(this.ckb30kmTrigger_CheckedChanged);
            // 
            // ckb5kmTrigger
            // 
            this.ckb5kmTrigger.AutoSize = true;
            this.ckb5kmTrigger.Enabled = false;
            this.ckb5kmTrigger.Location = new System.Drawing.Point(108, 22);
            this.ckb5kmTrigger.Name = "ckb5kmTrigger";
            this.ckb5kmTrigger.Size = new System.Drawing.Size(66, 16);
            this.ckb5kmTrigger.TabIndex = 1;
            this.ckb5kmTrigger.Text = "5km触发";
            this.ckb5kmTrigger.UseVisualStyleBackColor = true;
            this.ckb5kmTrigger.CheckedChanged += new System.EventHandler(this.ckb5kmTrigger_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ckbAtcVaild);
            this.groupBox7.Controls.Add(this.ckbNextStationDistanceValid);
            this.groupBox7.Controls.Add(this.ckbCurrentStationDistanceValid);
            this.groupBox7.Controls.Add(this.ckbNextStationValid);
            this.groupBox7.Controls.Add(this.ckbCurrentStationValid);
            this.groupBox7.Controls.Add(this.ckbTerminalStationValid);
            this.groupBox7.Controls.Add(this.ckbStartingStationValid);
            this.groupBox7.Controls.Add(this.ckbManualMode);
            this.groupBox7.Controls.Add(this.ckbSystemDateTimeValid);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox7.Location = new System.Drawing.Point(0, 114);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1042, 50);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "有效性";
            // 
            // ckbAtcVaild
            // 
            this.ckbAtcVaild.AutoSize = true;
            this.ckbAtcVaild.Enabled = false;
            this.ckbAtcVaild.Location = new System.Drawing.Point(18, 22);
            this.ckbAtcVaild.Name = "ckbAtcVaild";
            this.ckbAtcVaild.Size = new System.Drawing.Size(78, 16);
            this.ckbAtcVaild.TabIndex = 10;
            this.ckbAtcVaild.Text = "ATC有效性";
            this.ckbAtcVaild.UseVisualStyleBackColor = true;
            this.ckbAtcVaild.CheckedChanged += new System.EventHandler(this.ckbAtcVaild_CheckedChanged);
            // 
            // ckbNextStationDistanceValid
            // 
            this.ckbNextStationDistanceValid.AutoSize = true;
            this.ckbNextStationDistanceValid.Checked = true;
            this.ckbNextStationDistanceValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNextStationDistanceValid.Location = new System.Drawing.Point(756, 22);
            this.ckbNextStationDistanceValid.Name = "ckbNextStationDistanceValid";
            this.ckbNextStationDistanceValid.Size = new System.Drawing.Size(120, 16);
            this.ckbNextStationDistanceValid.TabIndex = 9;
            this.ckbNextStationDistanceValid.Text = "距离下一站有效性";
            this.ckbNextStationDistanceValid.UseVisualStyleBackColor = true;
            this.ckbNextStationDistanceValid.CheckedChanged += new System.EventHandler(this.ckbNextStationDistanceValid_CheckedChanged);
            // 
            // ckbCurrentStationDistanceValid
            // 
            this.ckbCurrentStationDistanceValid.AutoSize = true;
            this.ckbCurrentStationDistanceValid.Checked = true;
            this.ckbCurrentStationDistanceValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbCurrentStationDistanceValid.Location = new System.Drawing.Point(624, 22);
            this.ckbCurrentStationDistanceValid.Name = "ckbCurrentStationDistanceValid";
            this.ckbCurrentStationDistanceValid.Size = new System.Drawing.Size(120, 16);
            this.ckbCurrentStationDistanceValid.TabIndex = 8;
            this.ckbCurrentStationDistanceValid.Text = "距离当前站有效性";
            this.ckbCurrentStationDistanceValid.UseVisualStyleBackColor = true;
            this.ckbCurrentStationDistanceValid.CheckedChanged += new System.EventHandler(this.ckbCurrentStationDistanceValid_CheckedChanged);
            // 
            // ckbNextStationValid
            // 
            this.ckbNextStationValid.AutoSize = true;
            this.ckbNextStationValid.Checked = true;
            this.ckbNextStationValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNextStationValid.Location = new System.Drawing.Point(516, 22);
            this.ckbNextStationValid.Name = "ckbNextStationValid";
            this.ckbNextStationValid.Size = new System.Drawing.Size(96, 16);
            this.ckbNextStationValid.TabIndex = 7;
            this.ckbNextStationValid.Text = "下一站有效性";
            this.ckbNextStationValid.UseVisualStyleBackColor = true;
            this.ckbNextStationValid.CheckedChanged += new System.EventHandler(this.ckbNextStationValid_CheckedChanged);
            // 
            // ckbCurrentStationValid
            // 
            this.ckbCurrentStationValid.AutoSize = true;
            this.ckbCurrentStationValid.Checked = true;
            this.ckbCurrentStationValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbCurrentStationValid.Location = new System.Drawing.Point(408, 22);
            this.ckbCurrentStationValid.Name = "ckbCurrentStationValid";
            this.ckbCurrentStationValid.Size = new System.Drawing.Size(96, 16);
            this.ckbCurrentStationValid.TabIndex = 6;
            this.ckbCurrentStationValid.Text = "当前站有效性";
            this.ckbCurrentStationValid.UseVisualStyleBackColor = true;
            this.ckbCurrentStationValid.CheckedChanged += new System.EventHandler(this.ckbCurrentStationValid_CheckedChanged);
            // 
            // ckbTerminalStationValid
            // 
            this.ckbTerminalStationValid.AutoSize = true;
            this.ckbTerminalStationValid.Checked = true;
            this.ckbTerminalStationValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbTerminalStationValid.Location = new System.Drawing.Point(300, 22);
            this.ckbTerminalStationValid.Name = "ckbTerminalStationValid";
            this.ckbTerminalStationValid.Size = new System.Drawing.Size(96, 16);
            this.ckbTerminalStationValid.TabIndex = 5;
            this.ckbTerminalStationValid.Text = "终点站有效性";
            this.ckbTerminalStationValid.UseVisualStyleBackColor = true;
            this.ckbTerminalStationValid.CheckedChanged += new System.EventHandler(this.ckbTerminalStationValid_CheckedChanged);
            // 
            // ckbStartingStationValid
            // 
            this.ckbStartingStationValid.AutoSize = true;
            this.ckbStartingStationValid.Checked = true;
            this.ckbStartingStationValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbStartingStationValid.Location = new System.Drawing.Point(192, 22);
            this.ckbStartingStationValid.Name = "ckbStartingStationValid";
            this.ckbStartingStationValid.Size = new System.Drawing.Size(96, 16);
            this.ckbStartingStationValid.TabIndex = 4;
            this.ckbStartingStationValid.Text = "起始站有效性";
            this.ckbStartingStationValid.UseVisualStyleBackColor = true;
            this.ckbStartingStationValid.CheckedChanged += new System.EventHandler(this.ckbStartingStationValid_CheckedChanged);
            // 
            // ckbManualMode
            // 
            this.ckbManualMode.AutoSize = true;
            this.ckbManualMode.Checked = true;
            this.ckbManualMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbManualMode.Enabled = false;
            this.ckbManualMode.Location = new System.Drawing.Point(108, 22);
            this.ckbManualMode.Name = "ckbManualMode";
            this.ckbManualMode.Size = new System.Drawing.Size(72, 16);
            this.ckbManualMode.TabIndex = 3;
            this.ckbManualMode.Text = "手动模式";
            this.ckbManualMode.UseVisualStyleBackColor = true;
            this.ckbManualMode.CheckedChanged += new System.EventHandler(this.ckbManualMode_CheckedChanged);
            // 
            // ckbSystemDateTimeValid
            // 
            this.ckbSystemDateTimeValid.AutoSize = true;
            this.ckbSystemDateTimeValid.Checked = true;
            this.ckbSystemDateTimeValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSystemDateTimeValid.Location = new System.Drawing.Point(888, 22);
            this.ckbSystemDateTimeValid.Name = "ckbSystemDateTimeValid";
            this.ckbSystemDateTimeValid.Size = new System.Drawing.Size(132, 16);
            this.ckbSystemDateTimeValid.TabIndex = 2;
            this.ckbSystemDateTimeValid.Text = "系统日期时间有效性";
            this.ckbSystemDateTimeValid.UseVisualStyleBackColor = true;
            this.ckbSystemDateTimeValid.CheckedChanged += new System.EventHandler(this.ckbSystemDateTimeValid_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labSystemDatetime);
            this.groupBox6.Controls.Add(this.labRunLine);
            this.groupBox6.Controls.Add(this.labNextStationOpenDoorSide);
            this.groupBox6.Controls.Add(this.labTrainStatus);
            this.groupBox6.Controls.Add(this.labTerminalStation);
            this.groupBox6.Controls.Add(this.labStartingStation);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 64);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1042, 50);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "运行信息";
            // 
            // labSystemDatetime
            // 
            this.labSystemDatetime.AutoSize = true;
            this.labSystemDatetime.Font = new System.Drawing.Font("Consolas", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSystemDatetime.Location = new System.Drawing.Point(870, 20);
            this.labSystemDatetime.Name = "labSystemDatetime";
            this.labSystemDatetime.Size = new System.Drawing.Size(160, 17);
            this.labSystemDatetime.TabIndex = 5;
            this.labSystemDatetime.Text = "0000-00-00 00:00:00";
            // 
            // labRunLine
            // 
            this.labRunLine.AutoSize = true;
            this.labRunLine.Location = new System.Drawing.Point(18, 22);
            this.labRunLine.Name = "labRunLine";
            this.labRunLine.Size = new System.Drawing.Size(35, 12);
            this.labRunLine.TabIndex = 4;
            this.labRunLine.Text = "线号:";
            // 
            // labNextStationOpenDoorSide
            // 
            this.labNextStationOpenDoorSide.AutoSize = true;
            this.labNextStationOpenDoorSide.Location = new System.Drawing.Point(620, 22);
            this.labNextStationOpenDoorSide.Name = "labNextStationOpenDoorSide";
            this.labNextStationOpenDoorSide.Size = new System.Drawing.Size(83, 12);
            this.labNextStationOpenDoorSide.TabIndex = 3;
            this.labNextStationOpenDoorSide.Text = "下一站开门侧:";
            // 
            // labTrainStatus
            // 
            this.labTrainStatus.AutoSize = true;
            this.labTrainStatus.Location = new System.Drawing.Point(472, 22);
            this.labTrainStatus.Name = "labTrainStatus";
            this.labTrainStatus.Size = new System.Drawing.Size(59, 12);
            this.labTrainStatus.TabIndex = 2;
            this.labTrainStatus.Text = "列车状态:";
            // 
            // labTerminalStation
            // 
            this.labTerminalStation.AutoSize = true;
            this.labTerminalStation.Location = new System.Drawing.Point(300, 22);
            this.labTerminalStation.Name = "labTerminalStation";
            this.labTerminalStation.Size = new System.Drawing.Size(47, 12);
            this.labTerminalStation.TabIndex = 1;
            this.labTerminalStation.Text = "终点站:";
            // 
            // labStartingStation
            // 
            this.labStartingStation.AutoSize = true;
            this.labStartingStation.Location = new System.Drawing.Point(130, 22);
            this.labStartingStation.Name = "labStartingStation";
            this.labStartingStation.Size = new System.Drawing.Size(47, 12);
            this.labStartingStation.TabIndex = 0;
            this.labStartingStation.Text = "起始站:";
            // 
            // pnlRunningBackground
            // 
            this.pnlRunningBackground.Controls.Add(this.labRunDirection);
            this.pnlRunningBackground.Controls.Add(this.labNextStationName);
            this.pnlRunningBackground.Controls.Add(this.labCurrentStationName);
            this.pnlRunningBackground.Controls.Add(this.pbrRunningArea);
            this.pnlRunningBackground.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRunningBackground.Location = new System.Drawing.Point(0, 0);
            this.pnlRunningBackground.Name = "pnlRunningBackground";
            this.pnlRunningBackground.Size = new System.Drawing.Size(1042, 64);
            this.pnlRunningBackground.TabIndex = 0;
            // 
            // labRunDirection
            // 
            this.labRunDirection.AutoSize = true;
            this.labRunDirection.Location = new System.Drawing.Point(488, 20);
            this.labRunDirection.Name = "labRunDirection";
            this.labRunDirection.Size = new System.Drawing.Size(53, 12);
            this.labRunDirection.TabIndex = 2;
            this.labRunDirection.Text = "上行方向";
            // 
            // labNextStationName
            // 
            this.labNextStationName.AutoSize = true;
            this.labNextStationName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNextStationName.Location = new System.Drawing.Point(726, 16);
            this.labNextStationName.Name = "labNextStationName";
            this.labNextStationName.Size = new System.Drawing.Size(72, 20);
            this.labNextStationName.TabIndex = 2;
            this.labNextStationName.Text = "下一站";
            // 
            // labCurrentStationName
            // 
            this.labCurrentStationName.AutoSize = true;
            this.labCurrentStationName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCurrentStationName.Location = new System.Drawing.Point(214, 16);
            this.labCurrentStationName.Name = "labCurrentStationName";
            this.labCurrentStationName.Size = new System.Drawing.Size(72, 20);
            this.labCurrentStationName.TabIndex = 1;
            this.labCurrentStationName.Text = "当前站";
            // 
            // pbrRunningArea
            // 
            this.pbrRunningArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbrRunningArea.Location = new System.Drawing.Point(0, 49);
            this.pbrRunningArea.Name = "pbrRunningArea";
            this.pbrRunningArea.Size = new System.Drawing.Size(1042, 15);
            this.pbrRunningArea.TabIndex = 0;
            // 
            // dgvEquipmentInspection
            // 
            this.dgvEquipmentInspection.AllowUserToAddRows = false;
            this.dgvEquipmentInspection.AllowUserToDeleteRows = false;
            this.dgvEquipmentInspection.AllowUserToResizeColumns = false;
            this.dgvEquipmentInspection.AllowUserToResizeRows = false;
            this.dgvEquipmentInspection.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvEquipmentInspection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEquipmentInspection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEquipmentInspection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEquipmentInspection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEquipmentName,
            this.colEquipmentID,
            this.colTrainNum,
            this.colIpAddress,
            this.colSetDeviceNetworkInfor,
            this.colSetSystemDatetime,
            this.colGetSystemDatetime,
            this.colDelEquipment});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEquipmentInspection.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEquipmentInspection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEquipmentInspection.Location = new System.Drawing.Point(0, 0);
            this.dgvEquipmentInspection.MultiSelect = false;
            this.dgvEquipmentInspection.Name = "dgvEquipmentInspection";
            this.dgvEquipmentInspection.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEquipmentInspection.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvEquipmentInspection.RowHeadersVisible = false;
            this.dgvEquipmentInspection.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvEquipmentInspection.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvEquipmentInspection.RowTemplate.Height = 23;
            this.dgvEquipmentInspection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEquipmentInspection.Size = new System.Drawing.Size(1042, 33);
            this.dgvEquipmentInspection.TabIndex = 19;
            // 
            // colEquipmentName
            // 
            this.colEquipmentName.HeaderText = "设备名称";
            this.colEquipmentName.Name = "colEquipmentName";
            this.colEquipmentName.ReadOnly = true;
            this.colEquipmentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEquipmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colEquipmentID
            // 
            this.colEquipmentID.HeaderText = "设备编号";
            this.colEquipmentID.Name = "colEquipmentID";
            this.colEquipmentID.ReadOnly = true;
            this.colEquipmentID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEquipmentID.Width = 80;
            // 
            // colTrainNum
            // 
            this.colTrainNum.HeaderText = "所在列车号";
            this.colTrainNum.Name = "colTrainNum";
            this.colTrainNum.ReadOnly = true;
            // 
            // colIpAddress
            // 
            this.colIpAddress.HeaderText = "IP地址";
            this.colIpAddress.Name = "colIpAddress";
            this.colIpAddress.ReadOnly = true;
            this.colIpAddress.Width = 150;
            // 
            // colSetDeviceNetworkInfor
            // 
            this.colSetDeviceNetworkInfor.HeaderText = "设置网络信息";
            this.colSetDeviceNetworkInfor.Name = "colSetDeviceNetworkInfor";
            this.colSetDeviceNetworkInfor.ReadOnly = true;
            this.colSetDeviceNetworkInfor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetDeviceNetworkInfor.Text = "设置";
            this.colSetDeviceNetworkInfor.UseColumnTextForButtonValue = true;
            this.colSetDeviceNetworkInfor.Visible = false;
            // 
            // colSetSystemDatetime
            // 
            this.colSetSystemDatetime.HeaderText = "设置日期时间";
            this.colSetSystemDatetime.Name = "colSetSystemDatetime";
            this.colSetSystemDatetime.ReadOnly = true;
            this.colSetSystemDatetime.Text = "设置日期时间";
            this.colSetSystemDatetime.UseColumnTextForButtonValue = true;
            this.colSetSystemDatetime.Visible = false;
            // 
            // colGetSystemDatetime
            // 
            this.colGetSystemDatetime.HeaderText = "回读日期时间";
            this.colGetSystemDatetime.Name = "colGetSystemDatetime";
            this.colGetSystemDatetime.ReadOnly = true;
            this.colGetSystemDatetime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGetSystemDatetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colGetSystemDatetime.Text = "回读日期时间";
            this.colGetSystemDatetime.UseColumnTextForButtonValue = true;
            this.colGetSystemDatetime.Visible = false;
            // 
            // colDelEquipment
            // 
            this.colDelEquipment.HeaderText = "删除设备";
            this.colDelEquipment.Name = "colDelEquipment";
            this.colDelEquipment.ReadOnly = true;
            this.colDelEquipment.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelEquipment.Text = "删除";
            this.colDelEquipment.UseColumnTextForButtonValue = true;
            this.colDelEquipment.Visible = false;
            this.colDelEquipment.Width = 60;
            // 
            // dgvEquipmentStatusPassengerCarriage
            // 
            this.dgvEquipmentStatusPassengerCarriage.AllowUserToAddRows = false;
            this.dgvEquipmentStatusPassengerCarriage.AllowUserToDeleteRows = false;
            this.dgvEquipmentStatusPassengerCarriage.AllowUserToResizeColumns = false;
            this.dgvEquipmentStatusPassengerCarriage.AllowUserToResizeRows = false;
            this.dgvEquipmentStatusPassengerCarriage.BackgroundColor = System.Drawing.Color.White;
            this.dgvEquipmentStatusPassengerCarriage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEquipmentStatusPassengerCarriage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEquipmentStatusPassengerCarriage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPassengerCarriage01,
            this.colPassengerCarriage02,
            this.colPassengerCarriage03,
            this.colPassengerCarriage04,
            this.colPassengerCarriage05,
            this.colPassengerCarriage06,
            this.colPassengerCarriage07,
            this.colPassengerCarriage08});
            this.dgvEquipmentStatusPassengerCarriage.Location = new System.Drawing.Point(246, 176);
            this.dgvEquipmentStatusPassengerCarriage.MultiSelect = false;
            this.dgvEquipmentStatusPassengerCarriage.Name = "dgvEquipmentStatusPassengerCarriage";
            this.dgvEquipmentStatusPassengerCarriage.ReadOnly = true;
            this.dgvEquipmentStatusPassengerCarriage.RowTemplate.Height = 23;
            this.dgvEquipmentStatusPassengerCarriage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEquipmentStatusPassengerCarriage.Size = new System.Drawing.Size(860, 33);
            this.dgvEquipmentStatusPassengerCarriage.TabIndex = 3;
            // 
            // colPassengerCarriage01
            // 
            this.colPassengerCarriage01.HeaderText = "车厢1";
            this.colPassengerCarriage01.Name = "colPassengerCarriage01";
            this.colPassengerCarriage01.ReadOnly = true;
            // 
            // colPassengerCarriage02
            // 
            this.colPassengerCarriage02.HeaderText = "车厢2";
            this.colPassengerCarriage02.Name = "colPassengerCarriage02";
            this.colPassengerCarriage02.ReadOnly = true;
            // 
            // colPassengerCarriage03
            // 
            this.colPassengerCarriage03.HeaderText = "车厢3";
            this.colPassengerCarriage03.Name = "colPassengerCarriage03";
            this.colPassengerCarriage03.ReadOnly = true;
            // 
            // colPassengerCarriage04
            // 
            this.colPassengerCarriage04.HeaderText = "车厢4";
            this.colPassengerCarriage04.Name = "colPassengerCarriage04";
            this.colPassengerCarriage04.ReadOnly = true;
            // 
            // colPassengerCarriage05
            // 
            this.colPassengerCarriage05.HeaderText = "车厢5";
            this.colPassengerCarriage05.Name = "colPassengerCarriage05";
            this.colPassengerCarriage05.ReadOnly = true;
            // 
            // colPassengerCarriage06
            // 
            this.colPassengerCarriage06.HeaderText = "车厢6";
            this.colPassengerCarriage06.Name = "colPassengerCarriage06";
            this.colPassengerCarriage06.ReadOnly = true;
            // 
            // colPassengerCarriage07
            // 
            this.colPassengerCarriage07.HeaderText = "车厢7";
            this.colPassengerCarriage07.Name = "colPassengerCarriage07";
            this.colPassengerCarriage07.ReadOnly = true;
            // 
            // colPassengerCarriage08
            // 
            this.colPassengerCarriage08.HeaderText = "车厢8";
            this.colPassengerCarriage08.Name = "colPassengerCarriage08";
            this.colPassengerCarriage08.ReadOnly = true;
            // 
            // dgvEquipmentStatusDriverCage
            // 
            this.dgvEquipmentStatusDriverCage.AllowUserToAddRows = false;
            this.dgvEquipmentStatusDriverCage.AllowUserToDeleteRows = false;
            this.dgvEquipmentStatusDriverCage.AllowUserToResizeColumns = false;
            this.dgvEquipmentStatusDriverCage.AllowUserToResizeRows = false;
            this.dgvEquipmentStatusDriverCage.BackgroundColor = System.Drawing.Color.White;
            this.dgvEquipmentStatusDriverCage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEquipmentStatusDriverCage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEquipmentStatusDriverCage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDriverCage01,
            this.colDriverCage02});
            this.dgvEquipmentStatusDriverCage.Location = new System.Drawing.Point(0, 176);
            this.dgvEquipmentStatusDriverCage.Name = "dgvEquipmentStatusDriverCage";
            this.dgvEquipmentStatusDriverCage.ReadOnly = true;
            this.dgvEquipmentStatusDriverCage.RowTemplate.Height = 23;
            this.dgvEquipmentStatusDriverCage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEquipmentStatusDriverCage.Size = new System.Drawing.Size(246, 33);
            this.dgvEquipmentStatusDriverCage.TabIndex = 2;
            // 
            // colDriverCage01
            // 
            this.colDriverCage01.HeaderText = "司机室1";
            this.colDriverCage01.Name = "colDriverCage01";
            this.colDriverCage01.ReadOnly = true;
            // 
            // colDriverCage02
            // 
            this.colDriverCage02.HeaderText = "司机室2";
            this.colDriverCage02.Name = "colDriverCage02";
            this.colDriverCage02.ReadOnly = true;
            this.colDriverCage02.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tpMonitoringData
            // 
            this.tpMonitoringData.Controls.Add(this.grpReceiveData);
            this.tpMonitoringData.Controls.Add(this.grpSendData);
            this.tpMonitoringData.Location = new System.Drawing.Point(4, 22);
            this.tpMonitoringData.Name = "tpMonitoringData";
            this.tpMonitoringData.Size = new System.Drawing.Size(1054, 660);
            this.tpMonitoringData.TabIndex = 2;
            this.tpMonitoringData.Text = "数据监视";
            this.tpMonitoringData.UseVisualStyleBackColor = true;
            // 
            // grpReceiveData
            // 
            this.grpReceiveData.Controls.Add(this.txtReceiveData);
            this.grpReceiveData.Controls.Add(this.btnStopShowReceiveData);
            this.grpReceiveData.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpReceiveData.Location = new System.Drawing.Point(524, 0);
            this.grpReceiveData.Name = "grpReceiveData";
            this.grpReceiveData.Size = new System.Drawing.Size(524, 660);
            this.grpReceiveData.TabIndex = 1;
            this.grpReceiveData.TabStop = false;
            this.grpReceiveData.Text = "数据接收";
            // 
            // txtReceiveData
            // 
            this.txtReceiveData.BackColor = System.Drawing.Color.White;
            this.txtReceiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiveData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveData.Location = new System.Drawing.Point(3, 17);
            this.txtReceiveData.MaxLength = 102400;
            this.txtReceiveData.Multiline = true;
            this.txtReceiveData.Name = "txtReceiveData";
            this.txtReceiveData.ReadOnly = true;
            this.txtReceiveData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReceiveData.Size = new System.Drawing.Size(518, 610);
            this.txtReceiveData.TabIndex = 0;
            this.txtReceiveData.TextChanged += new System.EventHandler(this.txtReceiveData_TextChanged);
            // 
            // btnStopShowReceiveData
            // 
            this.btnStopShowReceiveData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnStopShowReceiveData.Location = new System.Drawing.Point(3, 627);
            this.btnStopShowReceiveData.Name = "btnStopShowReceiveData";
            this.btnStopShowReceiveData.Size = new System.Drawing.Size(518, 30);
            this.btnStopShowReceiveData.TabIndex = 1;
            this.btnStopShowReceiveData.Text = "停止显示";
            this.btnStopShowReceiveData.UseVisualStyleBackColor = true;
            this.btnStopShowReceiveData.Click += new System.EventHandler(this.btnStopShowReceiveData_Click);
            // 
            // grpSendData
            // 
            this.grpSendData.Controls.Add(this.txtSendData);
            this.grpSendData.Controls.Add(this.pnlTargetInfor);
            this.grpSendData.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSendData.Location = new System.Drawing.Point(0, 0);
            this.grpSendData.Name = "grpSendData";
            this.grpSendData.Size = new System.Drawing.Size(524, 660);
            this.grpSendData.TabIndex = 0;
            this.grpSendData.TabStop = false;
            this.grpSendData.Text = "数据发送";
            // 
            // txtSendData
            // 
            this.txtSendData.BackColor = System.Drawing.Color.White;
            this.txtSendData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendData.Location = new System.Drawing.Point(3, 17);
            this.txtSendData.MaxLength = 102400;
            this.txtSendData.Multiline = true;
            this.txtSendData.Name = "txtSendData";
            this.txtSendData.ReadOnly = true;
            this.txtSendData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSendData.Size = new System.Drawing.Size(518, 604);
            this.txtSendData.TabIndex = 0;
            this.txtSendData.TextChanged += new System.EventHandler(this.txtSendData_TextChanged);
            // 
            // pnlTargetInfor
            // 
            this.pnlTargetInfor.Controls.Add(this.txtSendPort);
            this.pnlTargetInfor.Controls.Add(this.txtSendIpAddress);
            this.pnlTargetInfor.Controls.Add(this.label30);
            this.pnlTargetInfor.Controls.Add(this.label29);
            this.pnlTargetInfor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTargetInfor.Location = new System.Drawing.Point(3, 621);
            this.pnlTargetInfor.Name = "pnlTargetInfor";
            this.pnlTargetInfor.Size = new System.Drawing.Size(518, 36);
            this.pnlTargetInfor.TabIndex = 5;
            // 
            // txtSendPort
            // 
            this.txtSendPort.BackColor = System.Drawing.Color.White;
            this.txtSendPort.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendPort.Location = new System.Drawing.Point(400, 7);
            this.txtSendPort.Name = "txtSendPort";
            this.txtSendPort.ReadOnly = true;
            this.txtSendPort.Size = new System.Drawing.Size(104, 22);
            this.txtSendPort.TabIndex = 8;
            // 
            // txtSendIpAddress
            // 
            this.txtSendIpAddress.BackColor = System.Drawing.Color.White;
            this.txtSendIpAddress.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendIpAddress.Location = new System.Drawing.Point(112, 7);
            this.txtSendIpAddress.Name = "txtSendIpAddress";
            this.txtSendIpAddress.ReadOnly = true;
            this.txtSendIpAddress.Size = new System.Drawing.Size(178, 22);
            this.txtSendIpAddress.TabIndex = 7;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(310, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(83, 12);
            this.label30.TabIndex = 6;
            this.label30.Text = "发送目标端口:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 11);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 5;
            this.label29.Text = "发送目标IP地址:";
            // 
            // tpConfig
            // 
            this.tpConfig.Controls.Add(this.groupBox3);
            this.tpConfig.Controls.Add(this.groupBox1);
            this.tpConfig.Controls.Add(this.grpSetRunningConfiguration);
            this.tpConfig.Location = new System.Drawing.Point(4, 22);
            this.tpConfig.Name = "tpConfig";
            this.tpConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tpConfig.Size = new System.Drawing.Size(1054, 660);
            this.tpConfig.TabIndex = 1;
            this.tpConfig.Text = "配置管理";
            this.tpConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSetRunningMode);
            this.groupBox3.Controls.Add(this.rdoAutoMode);
            this.groupBox3.Controls.Add(this.rdoManualMode);
            this.groupBox3.Location = new System.Drawing.Point(590, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(286, 96);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "运行模式选择";
            // 
            // btnSetRunningMode
            // 
            this.btnSetRunningMode.Location = new System.Drawing.Point(186, 60);
            this.btnSetRunningMode.Name = "btnSetRunningMode";
            this.btnSetRunningMode.Size = new System.Drawing.Size(82, 30);
            this.btnSetRunningMode.TabIndex = 15;
            this.btnSetRunningMode.Text = "应用设定";
            this.btnSetRunningMode.UseVisualStyleBackColor = true;
            this.btnSetRunningMode.Click += new System.EventHandler(this.btnSetRunningMode_Click);
            // 
            // rdoAutoMode
            // 
            this.rdoAutoMode.AutoSize = true;
            this.rdoAutoMode.Location = new System.Drawing.Point(150, 28);
            this.rdoAutoMode.Name = "rdoAutoMode";
            this.rdoAutoMode.Size = new System.Drawing.Size(95, 16);
            this.rdoAutoMode.TabIndex = 1;
            this.rdoAutoMode.Text = "自动运行模式";
            this.rdoAutoMode.UseVisualStyleBackColor = true;
            // 
            // rdoManualMode
            // 
            this.rdoManualMode.AutoSize = true;
            this.rdoManualMode.Checked = true;
            this.rdoManualMode.Location = new System.Drawing.Point(44, 28);
            this.rdoManualMode.Name = "rdoManualMode";
            this.rdoManualMode.Size = new System.Drawing.Size(71, 16);
            this.rdoManualMode.TabIndex = 0;
            this.rdoManualMode.TabStop = true;
            this.rdoManualMode.Text = "手动模式";
            this.rdoManualMode.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mtbTargetIpAddress);
            this.groupBox1.Controls.Add(this.btnSetTargetNetworkInfor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.mtbTargetPort);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(590, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 133);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "地址配置";
            // 
            // mtbTargetIpAddress
            // 
            this.mtbTargetIpAddress.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.mtbTargetIpAddress.Location = new System.Drawing.Point(98, 26);
            this.mtbTargetIpAddress.Mask = "099.099.099.099";
            this.mtbTargetIpAddress.Name = "mtbTargetIpAddress";
            this.mtbTargetIpAddress.Size = new System.Drawing.Size(166, 24);
            this.mtbTargetIpAddress.TabIndex = 15;
            this.mtbTargetIpAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtbTargetIpAddress_KeyDown);
            // 
            // btnSetTargetNetworkInfor
            // 
            this.btnSetTargetNetworkInfor.Location = new System.Drawing.Point(186, 98);
            this.btnSetTargetNetworkInfor.Name = "btnSetTargetNetworkInfor";
            this.btnSetTargetNetworkInfor.Size = new System.Drawing.Size(82, 30);
            this.btnSetTargetNetworkInfor.TabIndex = 14;
            this.btnSetTargetNetworkInfor.Text = "应用设定";
            this.btnSetTargetNetworkInfor.UseVisualStyleBackColor = true;
            this.btnSetTargetNetworkInfor.Click += new System.EventHandler(this.btnSetTargetNetworkInfor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "目标端口号:";
            // 
            // mtbTargetPort
            // 
            this.mtbTargetPort.Font = new System.Drawing.Font("Consolas", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbTargetPort.Location = new System.Drawing.Point(98, 58);
            this.mtbTargetPort.Mask = "99999";
            this.mtbTargetPort.Name = "mtbTargetPort";
            this.mtbTargetPort.Size = new System.Drawing.Size(166, 24);
            this.mtbTargetPort.TabIndex = 2;
            this.mtbTargetPort.ValidatingType = typeof(int);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "目标IP地址:";
            // 
            // grpSetRunningConfiguration
            // 
            this.grpSetRunningConfiguration.Controls.Add(this.labStationListRunningDirection);
            this.grpSetRunningConfiguration.Controls.Add(this.panel4);
            this.grpSetRunningConfiguration.Controls.Add(this.clbStationList);
            this.grpSetRunningConfiguration.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSetRunningConfiguration.Location = new System.Drawing.Point(3, 3);
            this.grpSetRunningConfiguration.Name = "grpSetRunningConfiguration";
            this.grpSetRunningConfiguration.Size = new System.Drawing.Size(581, 654);
            this.grpSetRunningConfiguration.TabIndex = 1;
            this.grpSetRunningConfiguration.TabStop = false;
            this.grpSetRunningConfiguration.Text = "配置运行参数";
            // 
            // labStationListRunningDirection
            // 
            this.labStationListRunningDirection.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labStationListRunningDirection.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labStationListRunningDirection.Location = new System.Drawing.Point(190, 176);
            this.labStationListRunningDirection.Name = "labStationListRunningDirection";
            this.labStationListRunningDirection.Size = new System.Drawing.Size(18, 94);
            this.labStationListRunningDirection.TabIndex = 6;
            this.labStationListRunningDirection.Text = "上行方向 ↓";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tlpSetRunningArea);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(240, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(338, 634);
            this.panel4.TabIndex = 5;
            // 
            // tlpSetRunningArea
            // 
            this.tlpSetRunningArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetRunningArea.ColumnCount = 2;
            this.tlpSetRunningArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.64497F));
            this.tlpSetRunningArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.35503F));
            this.tlpSetRunningArea.Controls.Add(this.labSkipStationTips, 0, 6);
            this.tlpSetRunningArea.Controls.Add(this.label4, 0, 3);
            this.tlpSetRunningArea.Controls.Add(this.labCurrentTerminalStation, 1, 3);
            this.tlpSetRunningArea.Controls.Add(this.labCurrentStartingStation, 1, 1);
            this.tlpSetRunningArea.Controls.Add(this.btnSetStartStation, 0, 0);
            this.tlpSetRunningArea.Controls.Add(this.labSetStartingStation, 1, 0);
            this.tlpSetRunningArea.Controls.Add(this.labSetTerminalStation, 1, 2);
            this.tlpSetRunningArea.Controls.Add(this.btnSetTerminalStation, 0, 2);
            this.tlpSetRunningArea.Controls.Add(this.label1, 0, 1);
            this.tlpSetRunningArea.Controls.Add(this.grpRunningDirection, 1, 4);
            this.tlpSetRunningArea.Controls.Add(this.btnInitailizeSystem, 0, 4);
            this.tlpSetRunningArea.Controls.Add(this.btnSetSkipStation, 0, 5);
            this.tlpSetRunningArea.Location = new System.Drawing.Point(0, 0);
            this.tlpSetRunningArea.Name = "tlpSetRunningArea";
            this.tlpSetRunningArea.RowCount = 7;
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpSetRunningArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpSetRunningArea.Size = new System.Drawing.Size(338, 634);
            this.tlpSetRunningArea.TabIndex = 8;
            // 
            // labSkipStationTips
            // 
            this.labSkipStationTips.AutoSize = true;
            this.labSkipStationTips.ForeColor = System.Drawing.Color.DarkGray;
            this.labSkipStationTips.Location = new System.Drawing.Point(3, 322);
            this.labSkipStationTips.Name = "labSkipStationTips";
            this.labSkipStationTips.Size = new System.Drawing.Size(125, 36);
            this.labSkipStationTips.TabIndex = 21;
            this.labSkipStationTips.Text = "注：选中\"√\"将要越过的车站，最多可选择8个车站。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label4.Location = new System.Drawing.Point(3, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 60);
            this.label4.TabIndex = 20;
            this.label4.Text = "当前设定:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCurrentTerminalStation
            // 
            this.labCurrentTerminalStation.AutoSize = true;
            this.labCurrentTerminalStation.Dock = System.Windows.Forms.DockStyle.Right;
            this.labCurrentTerminalStation.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCurrentTerminalStation.ForeColor = System.Drawing.Color.Gray;
            this.labCurrentTerminalStation.Location = new System.Drawing.Point(160, 130);
            this.labCurrentTerminalStation.Name = "labCurrentTerminalStation";
            this.labCurrentTerminalStation.Size = new System.Drawing.Size(175, 60);
            this.labCurrentTerminalStation.TabIndex = 17;
            this.labCurrentTerminalStation.Text = "Current Terminal Station";
            this.labCurrentTerminalStation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCurrentStartingStation
            // 
            this.labCurrentStartingStation.AutoSize = true;
            this.labCurrentStartingStation.Dock = System.Windows.Forms.DockStyle.Right;
            this.labCurrentStartingStation.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCurrentStartingStation.ForeColor = System.Drawing.Color.Gray;
            this.labCurrentStartingStation.Location = new System.Drawing.Point(160, 35);
            this.labCurrentStartingStation.Name = "labCurrentStartingStation";
            this.labCurrentStartingStation.Size = new System.Drawing.Size(175, 60);
            this.labCurrentStartingStation.TabIndex = 16;
            this.labCurrentStartingStation.Text = "Current Starting Station";
            this.labCurrentStartingStation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetStartStation
            // 
            this.btnSetStartStation.Location = new System.Drawing.Point(3, 3);
            this.btnSetStartStation.Name = "btnSetStartStation";
            this.btnSetStartStation.Size = new System.Drawing.Size(127, 29);
            this.btnSetStartStation.TabIndex = 13;
            this.btnSetStartStation.Text = "设定起始站>";
            this.btnSetStartStation.UseVisualStyleBackColor = true;
            this.btnSetStartStation.Click += new System.EventHandler(this.btnSetRunningArea_Click);
            // 
            // labSetStartingStation
            // 
            this.labSetStartingStation.AutoSize = true;
            this.labSetStartingStation.Dock = System.Windows.Forms.DockStyle.Right;
            this.labSetStartingStation.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSetStartingStation.ForeColor = System.Drawing.Color.Black;
            this.labSetStartingStation.Location = new System.Drawing.Point(174, 0);
            this.labSetStartingStation.Name = "labSetStartingStation";
            this.labSetStartingStation.Size = new System.Drawing.Size(161, 35);
            this.labSetStartingStation.TabIndex = 5;
            this.labSetStartingStation.Text = "单击左侧按钮设定起始站";
            this.labSetStartingStation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSetTerminalStation
            // 
            this.labSetTerminalStation.AutoSize = true;
            this.labSetTerminalStation.Dock = System.Windows.Forms.DockStyle.Right;
            this.labSetTerminalStation.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSetTerminalStation.ForeColor = System.Drawing.Color.Black;
            this.labSetTerminalStation.Location = new System.Drawing.Point(174, 95);
            this.labSetTerminalStation.Name = "labSetTerminalStation";
            this.labSetTerminalStation.Size = new System.Drawing.Size(161, 35);
            this.labSetTerminalStation.TabIndex = 8;
            this.labSetTerminalStation.Text = "单击左侧按钮设定终点站";
            this.labSetTerminalStation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetTerminalStation
            // 
            this.btnSetTerminalStation.Location = new System.Drawing.Point(3, 98);
            this.btnSetTerminalStation.Name = "btnSetTerminalStation";
            this.btnSetTerminalStation.Size = new System.Drawing.Size(127, 29);
            this.btnSetTerminalStation.TabIndex = 14;
            this.btnSetTerminalStation.Text = "设定终点站>";
            this.btnSetTerminalStation.UseVisualStyleBackColor = true;
            this.btnSetTerminalStation.Click += new System.EventHandler(this.btnSetTerminalStation_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 60);
            this.label1.TabIndex = 19;
            this.label1.Text = "当前设定:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoDownStream
            // 
            this.rdoDownStream.AutoSize = true;
            this.rdoDownStream.Location = new System.Drawing.Point(108, 26);
            this.rdoDownStream.Name = "rdoDownStream";
            this.rdoDownStream.Size = new System.Drawing.Size(71, 16);
            this.rdoDownStream.TabIndex = 1;
            this.rdoDownStream.Text = "下行方向";
            this.rdoDownStream.UseVisualStyleBackColor = true;
            this.rdoDownStream.CheckedChanged += new System.EventHandler(this.rdoDownStream_CheckedChanged);
            // 
            // rdoUpStream
            // 
            this.rdoUpStream.AutoSize = true;
            this.rdoUpStream.Checked = true;
            this.rdoUpStream.Location = new System.Drawing.Point(20, 26);
            this.rdoUpStream.Name = "rdoUpStream";
            this.rdoUpStream.Size = new System.Drawing.Size(71, 16);
            this.rdoUpStream.TabIndex = 0;
            this.rdoUpStream.TabStop = true;
            this.rdoUpStream.Text = "上行方向";
            this.rdoUpStream.UseVisualStyleBackColor = true;
            this.rdoUpStream.CheckedChanged += new System.EventHandler(this.rdoUpStream_CheckedChanged);
            // 
            // btnInitailizeSystem
            // 
            this.btnInitailizeSystem.Location = new System.Drawing.Point(3, 193);
            this.btnInitailizeSystem.Name = "btnInitailizeSystem";
            this.btnInitailizeSystem.Size = new System.Drawing.Size(127, 30);
            this.btnInitailizeSystem.TabIndex = 15;
            this.btnInitailizeSystem.Text = "应用运行区间";
            this.btnInitailizeSystem.UseVisualStyleBackColor = true;
            this.btnInitailizeSystem.Click += new System.EventHandler(this.btnInitailizeSystem_Click);
            // 
            // btnSetSkipStation
            // 
            this.btnSetSkipStation.Location = new System.Drawing.Point(3, 260);
            this.btnSetSkipStation.Name = "btnSetSkipStation";
            this.btnSetSkipStation.Size = new System.Drawing.Size(127, 30);
            this.btnSetSkipStation.TabIndex = 10;
            this.btnSetSkipStation.Text = "应用越站";
            this.btnSetSkipStation.UseVisualStyleBackColor = true;
            this.btnSetSkipStation.Click += new System.EventHandler(this.btnSetSkipStation_Click);
            // 
            // clbStationList
            // 
            this.clbStationList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clbStationList.Dock = System.Windows.Forms.DockStyle.Left;
            this.clbStationList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clbStationList.FormattingEnabled = true;
            this.clbStationList.Location = new System.Drawing.Point(3, 17);
            this.clbStationList.Name = "clbStationList";
            this.clbStationList.Size = new System.Drawing.Size(183, 634);
            this.clbStationList.TabIndex = 3;
            this.clbStationList.SelectedValueChanged += new System.EventHandler(this.clbStationList_SelectedValueChanged);
            // 
            // tmrRunningControl
            // 
            this.tmrRunningControl.Interval = 22;
            this.tmrRunningControl.Tick += new System.EventHandler(this.tmrRunningControl_Tick);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(792, 2);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(86, 30);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "模拟开始";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(882, 2);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(86, 30);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "模拟停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(972, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(86, 30);
            this.btnQuit.TabIndex = 3;
            this.btnQuit.Text = "退出程序";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // labSendInterval
            // 
            this.labSendInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.labSendInterval.Location = new System.Drawing.Point(324, 0);
            this.labSendInterval.Name = "labSendInterval";
            this.labSendInterval.Size = new System.Drawing.Size(132, 36);
            this.labSendInterval.TabIndex = 1;
            this.labSendInterval.Text = "数据发送间隔 (毫秒):";
            this.labSendInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSendInterval
            // 
            this.cmbSendInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendInterval.FormattingEnabled = true;
            this.cmbSendInterval.Items.AddRange(new object[] {
            "100",
            "200",
            "300",
            "400",
            "500"});
            this.cmbSendInterval.Location = new System.Drawing.Point(460, 8);
            this.cmbSendInterval.Name = "cmbSendInterval";
            this.cmbSendInterval.Size = new System.Drawing.Size(66, 20);
            this.cmbSendInterval.TabIndex = 0;
            this.cmbSendInterval.SelectedValueChanged += new System.EventHandler(this.cmbSendInterval_SelectedValueChanged);
            // 
            // tmrSendData
            // 
            this.tmrSendData.Tick += new System.EventHandler(this.tmrSendData_Tick);
            // 
            // tmrStopRunning
            // 
            this.tmrStopRunning.Interval = 1000;
            this.tmrStopRunning.Tick += new System.EventHandler(this.tmrStopRunning_Tick);
            // 
            // tmrSystemTime
            // 
            this.tmrSystemTime.Enabled = true;
            this.tmrSystemTime.Interval = 1000;
            this.tmrSystemTime.Tick += new System.EventHandler(this.tmrSystemTime_Tick);
            // 
            // tmrTriggerControl
            // 
            this.tmrTriggerControl.Interval = 1000;
            this.tmrTriggerControl.Tick += new System.EventHandler(this.tmrTriggerControl_Tick);
            // 
            // pnlControlArea
            // 
            this.pnlControlArea.BackColor = System.Drawing.Color.White;
            this.pnlControlArea.Controls.Add(this.labComStatus);
            this.pnlControlArea.Controls.Add(this.cmbCOMPortList);
            this.pnlControlArea.Controls.Add(this.labCOMPortList);
            this.pnlControlArea.Controls.Add(this.cmbSendInterval);
            this.pnlControlArea.Controls.Add(this.labSendInterval);
            this.pnlControlArea.Controls.Add(this.tbrAdjustingSpeed);
            this.pnlControlArea.Controls.Add(this.btnQuit);
            this.pnlControlArea.Controls.Add(this.btnRun);
            this.pnlControlArea.Controls.Add(this.btnStop);
            this.pnlControlArea.Controls.Add(this.labRunningSpeed);
            this.pnlControlArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControlArea.Location = new System.Drawing.Point(0, 686);
            this.pnlControlArea.Name = "pnlControlArea";
            this.pnlControlArea.Size = new System.Drawing.Size(1062, 36);
            this.pnlControlArea.TabIndex = 4;
            // 
            // labComStatus
            // 
            this.labComStatus.AutoSize = true;
            this.labComStatus.Enabled = false;
            this.labComStatus.Location = new System.Drawing.Point(714, 12);
            this.labComStatus.Name = "labComStatus";
            this.labComStatus.Size = new System.Drawing.Size(53, 12);
            this.labComStatus.TabIndex = 12;
            this.labComStatus.Text = "端口状态";
            // 
            // cmbCOMPortList
            // 
            this.cmbCOMPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCOMPortList.FormattingEnabled = true;
            this.cmbCOMPortList.Items.AddRange(new object[] {
            "100",
            "200",
            "300",
            "400",
            "500"});
            this.cmbCOMPortList.Location = new System.Drawing.Point(644, 8);
            this.cmbCOMPortList.Name = "cmbCOMPortList";
            this.cmbCOMPortList.Size = new System.Drawing.Size(66, 20);
            this.cmbCOMPortList.TabIndex = 11;
            this.cmbCOMPortList.SelectedIndexChanged += new System.EventHandler(this.cmbCOMPortList_SelectedIndexChanged);
            // 
            // labCOMPortList
            // 
            this.labCOMPortList.AutoSize = true;
            this.labCOMPortList.Location = new System.Drawing.Point(544, 12);
            this.labCOMPortList.Name = "labCOMPortList";
            this.labCOMPortList.Size = new System.Drawing.Size(95, 12);
            this.labCOMPortList.TabIndex = 10;
            this.labCOMPortList.Text = "COM端口(RS232):";
            // 
            // tbrAdjustingSpeed
            // 
            this.tbrAdjustingSpeed.BackColor = System.Drawing.Color.White;
            this.tbrAdjustingSpeed.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.tbrAdjustingSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbrAdjustingSpeed.Enabled = false;
            this.tbrAdjustingSpeed.Location = new System.Drawing.Point(92, 0);
            this.tbrAdjustingSpeed.Maximum = 80;
            this.tbrAdjustingSpeed.Minimum = 5;
            this.tbrAdjustingSpeed.Name = "tbrAdjustingSpeed";
            this.tbrAdjustingSpeed.Size = new System.Drawing.Size(232, 36);
            this.tbrAdjustingSpeed.SmallChange = 5;
            this.tbrAdjustingSpeed.TabIndex = 8;
            this.tbrAdjustingSpeed.TickFrequency = 5;
            this.tbrAdjustingSpeed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbrAdjustingSpeed.Value = 5;
            this.tbrAdjustingSpeed.ValueChanged += new System.EventHandler(this.tbrAdjustingSpeed_Scroll);
            // 
            // labRunningSpeed
            // 
            this.labRunningSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labRunningSpeed.Location = new System.Drawing.Point(0, 0);
            this.labRunningSpeed.Name = "labRunningSpeed";
            this.labRunningSpeed.Size = new System.Drawing.Size(92, 36);
            this.labRunningSpeed.TabIndex = 9;
            this.labRunningSpeed.Text = "列车运行速度:";
            this.labRunningSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpRunningDirection
            // 
            this.grpRunningDirection.Controls.Add(this.rdoDownStream);
            this.grpRunningDirection.Controls.Add(this.rdoUpStream);
            this.grpRunningDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRunningDirection.Location = new System.Drawing.Point(136, 193);
            this.grpRunningDirection.Name = "grpRunningDirection";
            this.grpRunningDirection.Size = new System.Drawing.Size(199, 61);
            this.grpRunningDirection.TabIndex = 18;
            this.grpRunningDirection.TabStop = false;
            this.grpRunningDirection.Text = "运行方向";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1062, 722);
            this.Controls.Add(this.pnlControlArea);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TmsConvertInterface";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.tabMain.ResumeLayout(false);
            this.tpRunning.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlSmokeAlarm.ResumeLayout(false);
            this.grpSmokeAlarm08.ResumeLayout(false);
            this.grpSmokeAlarm07.ResumeLayout(false);
            this.grpSmokeAlarm06.ResumeLayout(false);
            this.grpSmokeAlarm05.ResumeLayout(false);
            this.grpSmokeAlarm04.ResumeLayout(false);
            this.grpSmokeAlarm03.ResumeLayout(false);
            this.grpSmokeAlarm02.ResumeLayout(false);
            this.grpSmokeAlarm01.ResumeLayout(false);
            this.pnlDoorUnlock.ResumeLayout(false);
            this.grpCarriage10.ResumeLayout(false);
            this.grpCarriage09.ResumeLayout(false);
            this.grpCarriage08.ResumeLayout(false);
            this.grpCarriage07.ResumeLayout(false);
            this.grpCarriage06.ResumeLayout(false);
            this.grpCarriage05.ResumeLayout(false);
            this.grpCarriage04.ResumeLayout(false);
            this.grpCarriage03.ResumeLayout(false);
            this.grpCarriage02.ResumeLayout(false);
            this.grpCarriage01.ResumeLayout(false);
            this.grpBroadcastControl.ResumeLayout(false);
            this.grpBroadcastControl.PerformLayout();
            this.grpTriggerPanel.ResumeLayout(false);
            this.grpTriggerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTerminalStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartStation)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pnlRunningBackground.ResumeLayout(false);
            this.pnlRunningBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipmentInspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipmentStatusPassengerCarriage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipmentStatusDriverCage)).EndInit();
            this.tpMonitoringData.ResumeLayout(false);
            this.grpReceiveData.ResumeLayout(false);
            this.grpReceiveData.PerformLayout();
            this.grpSendData.ResumeLayout(false);
            this.grpSendData.PerformLayout();
            this.pnlTargetInfor.ResumeLayout(false);
            this.pnlTargetInfor.PerformLayout();
            this.tpConfig.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpSetRunningConfiguration.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tlpSetRunningArea.ResumeLayout(false);
            this.tlpSetRunningArea.PerformLayout();
            this.pnlControlArea.ResumeLayout(false);
            this.pnlControlArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrAdjustingSpeed)).EndInit();
            this.grpRunningDirection.ResumeLayout(false);
            this.grpRunningDirection.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
