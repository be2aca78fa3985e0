namespace TmsConvertInterface
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpRunning;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlRunningBackground;
        private System.Windows.Forms.Label labNextStationName;
        private System.Windows.Forms.Label labCurrentStationName;
        private System.Windows.Forms.ProgressBar pbrRunningArea;
        private System.Windows.Forms.TabPage tpConfig;
        private System.Windows.Forms.GroupBox grpSetRunningConfiguration;
        private System.Windows.Forms.CheckedListBox clbStationList;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labTerminalStation;
        private System.Windows.Forms.Label labStartingStation;
        private System.Windows.Forms.Label labRunDirection;
        private System.Windows.Forms.Label labRunLine;
        private System.Windows.Forms.Label labNextStationOpenDoorSide;
        private System.Windows.Forms.Label labTrainStatus;
        private System.Windows.Forms.GroupBox grpTriggerPanel;
        private System.Windows.Forms.CheckBox ckb30kmTrigger;
        private System.Windows.Forms.CheckBox ckb5kmTrigger;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox ckbAtcVaild;
        private System.Windows.Forms.CheckBox ckbNextStationDistanceValid;
        private System.Windows.Forms.CheckBox ckbCurrentStationDistanceValid;
        private System.Windows.Forms.CheckBox ckbNextStationValid;
        private System.Windows.Forms.CheckBox ckbCurrentStationValid;
        private System.Windows.Forms.CheckBox ckbTerminalStationValid;
        private System.Windows.Forms.CheckBox ckbStartingStationValid;
        private System.Windows.Forms.CheckBox ckbManualMode;
        private System.Windows.Forms.CheckBox ckbSystemDateTimeValid;
        private System.Windows.Forms.Label labSystemDatetime;
        private System.Windows.Forms.GroupBox grpBroadcastControl;
        private System.Windows.Forms.Button btnArrivalBroadcast;
        private System.Windows.Forms.Button btnForecastingBroadcast;
        private System.Windows.Forms.Button btnEmergencyBroadcast;
        private System.Windows.Forms.Button btnStopManualBroadcase;
        private System.Windows.Forms.Button btnSkipStationBroadcast;
        private System.Windows.Forms.CheckBox ckbCircleBroadcast;
        private System.Windows.Forms.ComboBox cmbEmergencyBroadcastList;
        private System.Windows.Forms.Timer tmrRunningControl;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.ComboBox cmbSendInterval;
        private System.Windows.Forms.Timer tmrSendData;
        private System.Windows.Forms.Timer tmrStopRunning;
        private System.Windows.Forms.Timer tmrSystemTime;
        private System.Windows.Forms.Label labSendInterval;
        private System.Windows.Forms.Timer tmrTriggerControl;
        private System.Windows.Forms.Panel pnlDoorUnlock;
        private System.Windows.Forms.GroupBox grpCarriage10;
        private System.Windows.Forms.CheckedListBox clbCarriage10;
        private System.Windows.Forms.GroupBox grpCarriage09;
        private System.Windows.Forms.CheckedListBox clbCarriage09;
        private System.Windows.Forms.GroupBox grpCarriage08;
        private System.Windows.Forms.CheckedListBox clbCarriage08;
        private System.Windows.Forms.GroupBox grpCarriage07;
        private System.Windows.Forms.CheckedListBox clbCarriage07;
        private System.Windows.Forms.GroupBox grpCarriage06;
        private System.Windows.Forms.CheckedListBox clbCarriage06;
        private System.Windows.Forms.GroupBox grpCarriage05;
        private System.Windows.Forms.CheckedListBox clbCarriage05;
        private System.Windows.Forms.GroupBox grpCarriage04;
        private System.Windows.Forms.CheckedListBox clbCarriage04;
        private System.Windows.Forms.GroupBox grpCarriage03;
        private System.Windows.Forms.CheckedListBox clbCarriage03;
        private System.Windows.Forms.GroupBox grpCarriage02;
        private System.Windows.Forms.CheckedListBox clbCarriage02;
        private System.Windows.Forms.GroupBox grpCarriage01;
        private System.Windows.Forms.CheckedListBox clbCarriage01;
        private System.Windows.Forms.Label labSetStartingStation;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tlpSetRunningArea;
        private System.Windows.Forms.Label labSetTerminalStation;
        private System.Windows.Forms.Panel pnlControlArea;
        private System.Windows.Forms.DataGridView dgvEquipmentStatusPassengerCarriage;
        private System.Windows.Forms.DataGridView dgvEquipmentStatusDriverCage;
        private System.Windows.Forms.TrackBar tbrAdjustingSpeed;
        private System.Windows.Forms.Panel pnlSmokeAlarm;
        private System.Windows.Forms.GroupBox grpSmokeAlarm08;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm08;
        private System.Windows.Forms.GroupBox grpSmokeAlarm07;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm07;
        private System.Windows.Forms.GroupBox grpSmokeAlarm06;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm06;
        private System.Windows.Forms.GroupBox grpSmokeAlarm05;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm05;
        private System.Windows.Forms.GroupBox grpSmokeAlarm04;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm04;
        private System.Windows.Forms.GroupBox grpSmokeAlarm03;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm03;
        private System.Windows.Forms.GroupBox grpSmokeAlarm02;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm02;
        private System.Windows.Forms.GroupBox grpSmokeAlarm01;
        private System.Windows.Forms.CheckedListBox clbSmokeAlarm01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriverCage01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriverCage02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage03;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage04;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage05;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage06;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage07;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassengerCarriage08;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbOpenDoorSide;
        private System.Windows.Forms.Button btnOpenDoorTrigger;
        private System.Windows.Forms.NumericUpDown nudNextStation;
        private System.Windows.Forms.NumericUpDown nudCurrentStation;
        private System.Windows.Forms.NumericUpDown nudTerminalStation;
        private System.Windows.Forms.NumericUpDown nudStartStation;
        private System.Windows.Forms.TabPage tpMonitoringData;
        private System.Windows.Forms.GroupBox grpReceiveData;
        private System.Windows.Forms.TextBox txtReceiveData;
        private System.Windows.Forms.GroupBox grpSendData;
        private System.Windows.Forms.TextBox txtSendData;
        private System.Windows.Forms.Button btnSetTerminalStation;
        private System.Windows.Forms.Button btnSetStartStation;
        private System.Windows.Forms.Button btnInitailizeSystem;
        private System.Windows.Forms.Label labCurrentTerminalStation;
        private System.Windows.Forms.Label labCurrentStartingStation;
        private System.Windows.Forms.Label labRunningSpeed;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetTargetNetworkInfor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mtbTargetPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mtbTargetIpAddress;
        private System.Windows.Forms.RadioButton rdoDownStream;
        private System.Windows.Forms.RadioButton rdoUpStream;
        private System.Windows.Forms.ComboBox cmbCOMPortList;
        private System.Windows.Forms.Label labCOMPortList;
        private System.Windows.Forms.Label labComStatus;
        private System.Windows.Forms.Button btnStopShowReceiveData;
        private System.Windows.Forms.Panel pnlTargetInfor;
        private System.Windows.Forms.TextBox txtSendPort;
        private System.Windows.Forms.TextBox txtSendIpAddress;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridView dgvEquipmentInspection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEquipmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEquipmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrainNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIpAddress;
        private System.Windows.Forms.DataGridViewButtonColumn colSetDeviceNetworkInfor;
        private System.Windows.Forms.DataGridViewButtonColumn colSetSystemDatetime;
        private System.Windows.Forms.DataGridViewButtonColumn colGetSystemDatetime;
        private System.Windows.Forms.DataGridViewButtonColumn colDelEquipment;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSetRunningMode;
        private System.Windows.Forms.RadioButton rdoAutoMode;
        private System.Windows.Forms.RadioButton rdoManualMode;
        private System.Windows.Forms.Label labEmergencyId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSetSkipStation;
        private System.Windows.Forms.Label labStationListRunningDirection;
        private System.Windows.Forms.Label labSkipStationTips;
        private System.Windows.Forms.GroupBox grpRunningDirection;
    }
}
