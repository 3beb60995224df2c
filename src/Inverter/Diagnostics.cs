using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.Timer;
using Inverter.ICEManComms;

namespace Inverter
{
    /// <summary>
    /// Summary description for Diagnostics.
    /// </summary>
    public class Diagnostics : System.Windows.Forms.Form
	{
        //=============================================================================
        // Local Declrations for delegates
        //=============================================================================
        private DelegateGetTCPIPState GetTCPIPState;
        private DelegateGetRS485State GetRS485State;
        private DelegateGetRS485Message GetRS485Message;
        private DelegateGetICEManMessage GetICEManMessage;
        private DelegateSendICEManMessage SendICEManMessage;
        private DelegateGetErrorInformation GetErrorInformation;
        private DelegateGetICEManInformation GetICEManInformation;
        private DelegateGetTCPIPStatistics GetTCPIPStatistics;
        private DelegateGetTCPIPInformation GetTCPIPInformation;
        private DelegateGetTCPIPMessageCount GetTCPIPMessageCount;
        private DelegateGetRS485MessageCount GetRS485MessageCount;
        private DelegateGetTabPageViewIndex GetTabPageViewIndex;
        private DelegateSetTabPageViewIndex SetTabPageViewIndex;
        private DelegateSendResetErrorMessage SendResetErrorMessage;
        private DelegateSendTCPIPStatusRequest SendTCPIPStatusRequest;

        private System.Windows.Forms.Button EchoMessage;
        private System.Windows.Forms.TextBox EchoTimeText;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button TCPIPPauseButton;
        private System.Windows.Forms.Label DSPLabel;
        private System.Windows.Forms.TextBox ICEManFirmware;
        private System.Windows.Forms.TextBox FirmwareVersion;
        private System.Windows.Forms.GroupBox ICEManInfoBox;
        private System.Windows.Forms.Label EchoLabel;
        private System.Windows.Forms.Label TCPIPStatusLabel;
        private System.Windows.Forms.TextBox TCPIPStatusText;
        private System.Windows.Forms.Label IPAddressLabel;
        private System.Windows.Forms.Label PortIDLabel;
        private System.Windows.Forms.TextBox IPAddress;
        private System.Windows.Forms.TextBox PortIDText;
        private System.Windows.Forms.ListView TCPIPListView;
        private System.Windows.Forms.ColumnHeader MessageID;
        private System.Windows.Forms.ColumnHeader MessageType;
        private System.Windows.Forms.ColumnHeader MessageLength;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Address;
        private System.Windows.Forms.ColumnHeader TCPIPData;
        private System.Windows.Forms.ListView RS485ListView;
        private System.Windows.Forms.ColumnHeader Index;
        private System.Windows.Forms.ColumnHeader Command;
        private System.Windows.Forms.ColumnHeader Length;
        private System.Windows.Forms.ColumnHeader TimeStamp;
        private System.Windows.Forms.ColumnHeader RS485Data;
        private System.Windows.Forms.ColumnHeader Checksum;
        private System.Windows.Forms.GroupBox ICEManGroupBox;
        private System.Windows.Forms.Label CurrentCPUTime;
        private System.Windows.Forms.Label MinCPUTime;
        private System.Windows.Forms.TextBox AverageCPUTime;
        private System.Windows.Forms.TextBox MaximumCPUTime;
        private System.Windows.Forms.TextBox MinimumCPUTime;
        private System.Windows.Forms.Label MaxCPUTime;
        private TimeRecord EchoTime;
        private TimeRecord StartTime;
        private System.Windows.Forms.TextBox RXError;
        private System.Windows.Forms.TextBox ICMPReceived;
        private System.Windows.Forms.TextBox ICMPDropped;
        private System.Windows.Forms.TextBox ARPDropped;
        private System.Windows.Forms.Label RXLabel;
        private System.Windows.Forms.Label ReceiveLabel;
        private System.Windows.Forms.Label DroppedLabel;
        private System.Windows.Forms.Label TXLabel;
        private System.Windows.Forms.Label TCPLabel;
        private System.Windows.Forms.TextBox RXDropped;
        private System.Windows.Forms.TextBox TCPDropped;
        private System.Windows.Forms.TextBox TCPReceived;
        private System.Windows.Forms.TextBox ARPReceived;
        private System.Windows.Forms.Label ARPLabel;
        private System.Windows.Forms.TextBox TXError;
        private System.Windows.Forms.TabControl CommsTab;
        private System.Windows.Forms.TabPage TCPIPTapPage;
        private System.Windows.Forms.TabPage RS485TapPage;
        private TimeRecord FinishTime;

        private bool UpdateListView;
        private bool UpdateRS485List = true;
        private int EchoCount;
        private Label FiveVoltLabel;
        private TextBox FiveVoltSupply;
        private Button AcknowledgeError;
        private System.Threading.Timer UpdateTimer;
        private Label StateLabel;
        private TextBox ConnectionState;
        private TextBox RXReceived;
        private TextBox IPReceived;
        private TextBox IPDropped;
        private Label ICMPLabel;
        private Label IPLabel;
        private Label TransmitLabel;
        private TextBox ARPTransmit;
        private Label CPULabel;
        private GroupBox ErrorGroupBox;
        private Label ErrorLabel;
        private Label EngineLabel;
        private Label TimerLabel;
        private Label ValueLabel;
        private TextBox EngineState;
        private TextBox ErrorValue;
        private TextBox ErrorStatus;
        private TextBox TimerCount;
        private Button button1;
        private Button RS485PauseButton;
        private GroupBox RS485Groupbox;
        private TextBox ThreadCount;
        private TextBox ReceiveState;
        private TextBox ModeStatus;
        private TextBox PortStatus;
        private Label ThreadCountLabel;
        private Label ReceiveStatusLabel;
        private Label ModeStatusLabel;
        private Label PortStatusLabel;
        private Label ReceiveTOECountLabel;
        private TextBox ReceiveTOECount;
        private Label LRCErrorLabel;
        private TextBox LRCErrorCount;
        private TextBox TransmitCount;
        private TextBox ReceiveCount;
        private Label TransmitCountLabel;
        private Label ReceiveCountLabel;
        private TextBox NewMessageCount;
        private int TabPageIndex;
        private TextBox TwelveVoltSupply;
        private Label TwelveVoltLabel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Create the diagnostics form and bind it to the comms, data and settings objects.
        /// </summary>
        public Diagnostics(object TCPIPHandleObject, object MessageDataObject, object DiagnosticDataObject, object SettingsObject, object RS485HandleObject)
		{
            EchoCount = 0;
            TabPageIndex = 0;
            UpdateListView = true;

            EchoTime = new TimeRecord(0);
            StartTime = new TimeRecord(0);
            FinishTime = new TimeRecord(0);

            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();

            //
            // Create local object handles
            //
            ICEManInterface TCPIPHandle = (ICEManInterface)TCPIPHandleObject;
            // Each argument must be of the listed type, or the cast throws here, before any
            // delegate is bound.
            ICEManCommsData MessageData = (ICEManCommsData)MessageDataObject;
            DiagnosticData DiagnosticData = (DiagnosticData)DiagnosticDataObject;
            DriveSettings Settings = (DriveSettings)SettingsObject;
            RS485Interface RS485Handle = (RS485Interface)RS485HandleObject;

            //
            // Setup all delegates
            //
            GetTCPIPState = new DelegateGetTCPIPState(TCPIPHandle.GetTCPIPState);
            GetRS485State = new DelegateGetRS485State(RS485Handle.GetRS485State);
            GetRS485Message = new DelegateGetRS485Message(MessageData.GetRS485Message);
            GetICEManMessage = new DelegateGetICEManMessage(MessageData.GetICEManMessage);
            SendICEManMessage = new DelegateSendICEManMessage(TCPIPHandle.SendICEManMessage);
            GetTCPIPStatistics = new DelegateGetTCPIPStatistics(DiagnosticData.GetTCPIPStatistics);
            GetErrorInformation = new DelegateGetErrorInformation(DiagnosticData.GetErrorInformation);
            GetICEManInformation = new DelegateGetICEManInformation(DiagnosticData.GetICEManInformation);
            GetTCPIPInformation = new DelegateGetTCPIPInformation(TCPIPHandle.GetTCPIPInformation);
            GetTCPIPMessageCount = new DelegateGetTCPIPMessageCount(MessageData.GetTCPIPMessageCount);
            GetRS485MessageCount = new DelegateGetRS485MessageCount(MessageData.GetRS485MessageCount);
            GetTabPageViewIndex = new DelegateGetTabPageViewIndex(Settings.GetTabPageViewIndex);
            SetTabPageViewIndex = new DelegateSetTabPageViewIndex(Settings.SetTabPageViewIndex);
            SendResetErrorMessage = new DelegateSendResetErrorMessage(RS485Handle.SendResetErrorMessage);
            SendTCPIPStatusRequest = new DelegateSendTCPIPStatusRequest(RS485Handle.SendTCPIPStatusRequest);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// UpdateTimer stays null if the form is disposed before Load has run.
				if( UpdateTimer != null )
				{
					UpdateTimer.Dispose();
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ICEManInfoBox = new System.Windows.Forms.GroupBox();
            this.TransmitLabel = new System.Windows.Forms.Label();
            this.ARPTransmit = new System.Windows.Forms.TextBox();
            this.IPReceived = new System.Windows.Forms.TextBox();
            this.IPDropped = new System.Windows.Forms.TextBox();
            this.ICMPLabel = new System.Windows.Forms.Label();
            this.IPLabel = new System.Windows.Forms.Label();
            this.RXReceived = new System.Windows.Forms.TextBox();
            this.StateLabel = new System.Windows.Forms.Label();
            this.ConnectionState = new System.Windows.Forms.TextBox();
            this.TXError = new System.Windows.Forms.TextBox();
            this.TXLabel = new System.Windows.Forms.Label();
            this.TCPLabel = new System.Windows.Forms.Label();
            this.RXDropped = new System.Windows.Forms.TextBox();
            this.TCPDropped = new System.Windows.Forms.TextBox();
            this.TCPReceived = new System.Windows.Forms.TextBox();
            this.ARPReceived = new System.Windows.Forms.TextBox();
            this.EchoMessage = new System.Windows.Forms.Button();
            this.RXLabel = new System.Windows.Forms.Label();
            this.ReceiveLabel = new System.Windows.Forms.Label();
            this.DroppedLabel = new System.Windows.Forms.Label();
            this.ARPLabel = new System.Windows.Forms.Label();
            this.RXError = new System.Windows.Forms.TextBox();
            this.ICMPReceived = new System.Windows.Forms.TextBox();
            this.ICMPDropped = new System.Windows.Forms.TextBox();
            this.ARPDropped = new System.Windows.Forms.TextBox();
            this.PortIDText = new System.Windows.Forms.TextBox();
            this.IPAddress = new System.Windows.Forms.TextBox();
            this.PortIDLabel = new System.Windows.Forms.Label();
            this.IPAddressLabel = new System.Windows.Forms.Label();
            this.TCPIPStatusText = new System.Windows.Forms.TextBox();
            this.TCPIPStatusLabel = new System.Windows.Forms.Label();
            this.EchoLabel = new System.Windows.Forms.Label();
            this.EchoTimeText = new System.Windows.Forms.TextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.TCPIPPauseButton = new System.Windows.Forms.Button();
            this.ICEManFirmware = new System.Windows.Forms.TextBox();
            this.DSPLabel = new System.Windows.Forms.Label();
            this.FirmwareVersion = new System.Windows.Forms.TextBox();
            this.ICEManGroupBox = new System.Windows.Forms.GroupBox();
            this.CPULabel = new System.Windows.Forms.Label();
            this.FiveVoltLabel = new System.Windows.Forms.Label();
            this.FiveVoltSupply = new System.Windows.Forms.TextBox();
            this.CurrentCPUTime = new System.Windows.Forms.Label();
            this.MinCPUTime = new System.Windows.Forms.Label();
            this.AverageCPUTime = new System.Windows.Forms.TextBox();
            this.MaximumCPUTime = new System.Windows.Forms.TextBox();
            this.MinimumCPUTime = new System.Windows.Forms.TextBox();
            this.MaxCPUTime = new System.Windows.Forms.Label();
            this.CommsTab = new System.Windows.Forms.TabControl();
            this.TCPIPTapPage = new System.Windows.Forms.TabPage();
            this.ErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.TimerCount = new System.Windows.Forms.TextBox();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.AcknowledgeError = new System.Windows.Forms.Button();
            this.EngineLabel = new System.Windows.Forms.Label();
            this.TimerLabel = new System.Windows.Forms.Label();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.EngineState = new System.Windows.Forms.TextBox();
            this.ErrorValue = new System.Windows.Forms.TextBox();
            this.ErrorStatus = new System.Windows.Forms.TextBox();
            this.TCPIPListView = new System.Windows.Forms.ListView();
            this.MessageID = new System.Windows.Forms.ColumnHeader();
            this.MessageType = new System.Windows.Forms.ColumnHeader();
            this.MessageLength = new System.Windows.Forms.ColumnHeader();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.TCPIPData = new System.Windows.Forms.ColumnHeader();
            this.RS485TapPage = new System.Windows.Forms.TabPage();
            this.NewMessageCount = new System.Windows.Forms.TextBox();
            this.RS485Groupbox = new System.Windows.Forms.GroupBox();
            this.TransmitCountLabel = new System.Windows.Forms.Label();
            this.ReceiveCountLabel = new System.Windows.Forms.Label();
            this.TransmitCount = new System.Windows.Forms.TextBox();
            this.ReceiveCount = new System.Windows.Forms.TextBox();
            this.LRCErrorLabel = new System.Windows.Forms.Label();
            this.LRCErrorCount = new System.Windows.Forms.TextBox();
            this.ReceiveTOECountLabel = new System.Windows.Forms.Label();
            this.ReceiveTOECount = new System.Windows.Forms.TextBox();
            this.ThreadCount = new System.Windows.Forms.TextBox();
            this.ReceiveState = new System.Windows.Forms.TextBox();
            this.ModeStatus = new System.Windows.Forms.TextBox();
            this.PortStatus = new System.Windows.Forms.TextBox();
            this.ThreadCountLabel = new System.Windows.Forms.Label();
            this.ReceiveStatusLabel = new System.Windows.Forms.Label();
            this.ModeStatusLabel = new System.Windows.Forms.Label();
            this.PortStatusLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.RS485PauseButton = new System.Windows.Forms.Button();
            this.RS485ListView = new System.Windows.Forms.ListView();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.Command = new System.Windows.Forms.ColumnHeader();
            this.Address = new System.Windows.Forms.ColumnHeader();
            this.Length = new System.Windows.Forms.ColumnHeader();
            this.TimeStamp = new System.Windows.Forms.ColumnHeader();
            this.RS485Data = new System.Windows.Forms.ColumnHeader();
            this.Checksum = new System.Windows.Forms.ColumnHeader();
            this.TwelveVoltSupply = new System.Windows.Forms.TextBox();
            this.TwelveVoltLabel = new System.Windows.Forms.Label();
            this.ICEManInfoBox.SuspendLayout();
            this.ICEManGroupBox.SuspendLayout();
            this.CommsTab.SuspendLayout();
            this.TCPIPTapPage.SuspendLayout();
            this.ErrorGroupBox.SuspendLayout();
            this.RS485TapPage.SuspendLayout();
            this.RS485Groupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ICEManInfoBox
            // 
            this.ICEManInfoBox.Controls.Add(this.TransmitLabel);
            this.ICEManInfoBox.Controls.Add(this.ARPTransmit);
            this.ICEManInfoBox.Controls.Add(this.IPReceived);
            this.ICEManInfoBox.Controls.Add(this.IPDropped);
            this.ICEManInfoBox.Controls.Add(this.ICMPLabel);
            this.ICEManInfoBox.Controls.Add(this.IPLabel);
            this.ICEManInfoBox.Controls.Add(this.RXReceived);
            this.ICEManInfoBox.Controls.Add(this.StateLabel);
            this.ICEManInfoBox.Controls.Add(this.ConnectionState);
            this.ICEManInfoBox.Controls.Add(this.TXError);
            this.ICEManInfoBox.Controls.Add(this.TXLabel);
            this.ICEManInfoBox.Controls.Add(this.TCPLabel);
            this.ICEManInfoBox.Controls.Add(this.RXDropped);
            this.ICEManInfoBox.Controls.Add(this.TCPDropped);
            this.ICEManInfoBox.Controls.Add(this.TCPReceived);
            this.ICEManInfoBox.Controls.Add(this.ARPReceived);
            this.ICEManInfoBox.Controls.Add(this.EchoMessage);
            this.ICEManInfoBox.Controls.Add(this.RXLabel);
            this.ICEManInfoBox.Controls.Add(this.ReceiveLabel);
            this.ICEManInfoBox.Controls.Add(this.DroppedLabel);
            this.ICEManInfoBox.Controls.Add(this.ARPLabel);
            this.ICEManInfoBox.Controls.Add(this.RXError);
            this.ICEManInfoBox.Controls.Add(this.ICMPReceived);
            this.ICEManInfoBox.Controls.Add(this.ICMPDropped);
            this.ICEManInfoBox.Controls.Add(this.ARPDropped);
            this.ICEManInfoBox.Controls.Add(this.PortIDText);
            this.ICEManInfoBox.Controls.Add(this.IPAddress);
            this.ICEManInfoBox.Controls.Add(this.PortIDLabel);
            this.ICEManInfoBox.Controls.Add(this.IPAddressLabel);
            this.ICEManInfoBox.Controls.Add(this.TCPIPStatusText);
            this.ICEManInfoBox.Controls.Add(this.TCPIPStatusLabel);
            this.ICEManInfoBox.Controls.Add(this.EchoLabel);
            this.ICEManInfoBox.Controls.Add(this.EchoTimeText);
            this.ICEManInfoBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ICEManInfoBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ICEManInfoBox.Location = new System.Drawing.Point(704, 6);
            this.ICEManInfoBox.Name = "ICEManInfoBox";
            this.ICEManInfoBox.Size = new System.Drawing.Size(303, 360);
            this.ICEManInfoBox.TabIndex = 2;
            this.ICEManInfoBox.TabStop = false;
            this.ICEManInfoBox.Text = "TCP/IP Information";
            // 
            // TransmitLabel
            // 
            this.TransmitLabel.AutoSize = true;
            this.TransmitLabel.Location = new System.Drawing.Point(88, 155);
            this.TransmitLabel.Name = "TransmitLabel";
            this.TransmitLabel.Size = new System.Drawing.Size(60, 16);
            this.TransmitLabel.TabIndex = 81;
            this.TransmitLabel.Text = "Transmit";
            this.TransmitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ARPTransmit
            // 
            this.ARPTransmit.Location = new System.Drawing.Point(91, 203);
            this.ARPTransmit.Multiline = true;
            this.ARPTransmit.Name = "ARPTransmit";
            this.ARPTransmit.Size = new System.Drawing.Size(64, 24);
            this.ARPTransmit.TabIndex = 80;
            this.ARPTransmit.Text = "0";
            this.ARPTransmit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IPReceived
            // 
            this.IPReceived.Location = new System.Drawing.Point(231, 173);
            this.IPReceived.Multiline = true;
            this.IPReceived.Name = "IPReceived";
            this.IPReceived.Size = new System.Drawing.Size(64, 24);
            this.IPReceived.TabIndex = 79;
            this.IPReceived.Text = "0";
            this.IPReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IPDropped
            // 
            this.IPDropped.Location = new System.Drawing.Point(161, 173);
            this.IPDropped.Multiline = true;
            this.IPDropped.Name = "IPDropped";
            this.IPDropped.Size = new System.Drawing.Size(64, 24);
            this.IPDropped.TabIndex = 78;
            this.IPDropped.Text = "0";
            this.IPDropped.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ICMPLabel
            // 
            this.ICMPLabel.Location = new System.Drawing.Point(9, 237);
            this.ICMPLabel.Name = "ICMPLabel";
            this.ICMPLabel.Size = new System.Drawing.Size(69, 15);
            this.ICMPLabel.TabIndex = 77;
            this.ICMPLabel.Text = "ICMP";
            this.ICMPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IPLabel
            // 
            this.IPLabel.Location = new System.Drawing.Point(9, 177);
            this.IPLabel.Name = "IPLabel";
            this.IPLabel.Size = new System.Drawing.Size(69, 15);
            this.IPLabel.TabIndex = 76;
            this.IPLabel.Text = "IP";
            this.IPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RXReceived
            // 
            this.RXReceived.Location = new System.Drawing.Point(231, 293);
            this.RXReceived.Multiline = true;
            this.RXReceived.Name = "RXReceived";
            this.RXReceived.Size = new System.Drawing.Size(64, 24);
            this.RXReceived.TabIndex = 75;
            this.RXReceived.Text = "0";
            this.RXReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // StateLabel
            // 
            this.StateLabel.Location = new System.Drawing.Point(4, 83);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(113, 15);
            this.StateLabel.TabIndex = 74;
            this.StateLabel.Text = "Connection State";
            // 
            // ConnectionState
            // 
            this.ConnectionState.Location = new System.Drawing.Point(123, 80);
            this.ConnectionState.Name = "ConnectionState";
            this.ConnectionState.Size = new System.Drawing.Size(172, 22);
            this.ConnectionState.TabIndex = 73;
            this.ConnectionState.Text = "-";
            this.ConnectionState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TXError
            // 
            this.TXError.Location = new System.Drawing.Point(91, 323);
            this.TXError.Multiline = true;
            this.TXError.Name = "TXError";
            this.TXError.Size = new System.Drawing.Size(64, 24);
            this.TXError.TabIndex = 71;
            this.TXError.Text = "0";
            this.TXError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TXLabel
            // 
            this.TXLabel.Location = new System.Drawing.Point(9, 326);
            this.TXLabel.Name = "TXLabel";
            this.TXLabel.Size = new System.Drawing.Size(76, 15);
            this.TXLabel.TabIndex = 70;
            this.TXLabel.Text = "TX";
            // 
            // TCPLabel
            // 
            this.TCPLabel.Location = new System.Drawing.Point(9, 268);
            this.TCPLabel.Name = "TCPLabel";
            this.TCPLabel.Size = new System.Drawing.Size(69, 15);
            this.TCPLabel.TabIndex = 69;
            this.TCPLabel.Text = "TCP";
            this.TCPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RXDropped
            // 
            this.RXDropped.Location = new System.Drawing.Point(161, 293);
            this.RXDropped.Multiline = true;
            this.RXDropped.Name = "RXDropped";
            this.RXDropped.Size = new System.Drawing.Size(64, 24);
            this.RXDropped.TabIndex = 68;
            this.RXDropped.Text = "0";
            this.RXDropped.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TCPDropped
            // 
            this.TCPDropped.Location = new System.Drawing.Point(161, 263);
            this.TCPDropped.Multiline = true;
            this.TCPDropped.Name = "TCPDropped";
            this.TCPDropped.Size = new System.Drawing.Size(64, 24);
            this.TCPDropped.TabIndex = 67;
            this.TCPDropped.Text = "0";
            this.TCPDropped.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TCPReceived
            // 
            this.TCPReceived.Location = new System.Drawing.Point(231, 263);
            this.TCPReceived.Multiline = true;
            this.TCPReceived.Name = "TCPReceived";
            this.TCPReceived.Size = new System.Drawing.Size(64, 24);
            this.TCPReceived.TabIndex = 66;
            this.TCPReceived.Text = "0";
            this.TCPReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ARPReceived
            // 
            this.ARPReceived.Location = new System.Drawing.Point(231, 203);
            this.ARPReceived.Multiline = true;
            this.ARPReceived.Name = "ARPReceived";
            this.ARPReceived.Size = new System.Drawing.Size(64, 24);
            this.ARPReceived.TabIndex = 65;
            this.ARPReceived.Text = "0";
            this.ARPReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EchoMessage
            // 
            this.EchoMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EchoMessage.Location = new System.Drawing.Point(208, 113);
            this.EchoMessage.Name = "EchoMessage";
            this.EchoMessage.Size = new System.Drawing.Size(89, 29);
            this.EchoMessage.TabIndex = 0;
            this.EchoMessage.Text = "Start  Echo";
            this.EchoMessage.Click += new System.EventHandler(this.EchoMessage_Click);
            // 
            // RXLabel
            // 
            this.RXLabel.AllowDrop = true;
            this.RXLabel.Location = new System.Drawing.Point(9, 296);
            this.RXLabel.Name = "RXLabel";
            this.RXLabel.Size = new System.Drawing.Size(69, 15);
            this.RXLabel.TabIndex = 62;
            this.RXLabel.Text = "RX";
            // 
            // ReceiveLabel
            // 
            this.ReceiveLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ReceiveLabel.Location = new System.Drawing.Point(228, 155);
            this.ReceiveLabel.Name = "ReceiveLabel";
            this.ReceiveLabel.Size = new System.Drawing.Size(69, 15);
            this.ReceiveLabel.TabIndex = 61;
            this.ReceiveLabel.Text = "Received";
            this.ReceiveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DroppedLabel
            // 
            this.DroppedLabel.AutoSize = true;
            this.DroppedLabel.Location = new System.Drawing.Point(158, 154);
            this.DroppedLabel.Name = "DroppedLabel";
            this.DroppedLabel.Size = new System.Drawing.Size(62, 16);
            this.DroppedLabel.TabIndex = 60;
            this.DroppedLabel.Text = "Dropped";
            this.DroppedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ARPLabel
            // 
            this.ARPLabel.Location = new System.Drawing.Point(9, 207);
            this.ARPLabel.Name = "ARPLabel";
            this.ARPLabel.Size = new System.Drawing.Size(69, 15);
            this.ARPLabel.TabIndex = 58;
            this.ARPLabel.Text = "ARP";
            this.ARPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RXError
            // 
            this.RXError.Location = new System.Drawing.Point(91, 293);
            this.RXError.Multiline = true;
            this.RXError.Name = "RXError";
            this.RXError.Size = new System.Drawing.Size(64, 24);
            this.RXError.TabIndex = 57;
            this.RXError.Text = "0";
            this.RXError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ICMPReceived
            // 
            this.ICMPReceived.Location = new System.Drawing.Point(231, 233);
            this.ICMPReceived.Multiline = true;
            this.ICMPReceived.Name = "ICMPReceived";
            this.ICMPReceived.Size = new System.Drawing.Size(64, 24);
            this.ICMPReceived.TabIndex = 56;
            this.ICMPReceived.Text = "0";
            this.ICMPReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ICMPDropped
            // 
            this.ICMPDropped.Location = new System.Drawing.Point(161, 233);
            this.ICMPDropped.Multiline = true;
            this.ICMPDropped.Name = "ICMPDropped";
            this.ICMPDropped.Size = new System.Drawing.Size(64, 24);
            this.ICMPDropped.TabIndex = 55;
            this.ICMPDropped.Text = "0";
            this.ICMPDropped.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ARPDropped
            // 
            this.ARPDropped.Location = new System.Drawing.Point(161, 203);
            this.ARPDropped.Multiline = true;
            this.ARPDropped.Name = "ARPDropped";
            this.ARPDropped.Size = new System.Drawing.Size(64, 24);
            this.ARPDropped.TabIndex = 54;
            this.ARPDropped.Text = "0";
            this.ARPDropped.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PortIDText
            // 
            this.PortIDText.Location = new System.Drawing.Point(231, 20);
            this.PortIDText.Name = "PortIDText";
            this.PortIDText.Size = new System.Drawing.Size(64, 22);
            this.PortIDText.TabIndex = 53;
            this.PortIDText.Text = "-";
            this.PortIDText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IPAddress
            // 
            this.IPAddress.Location = new System.Drawing.Point(79, 20);
            this.IPAddress.Name = "IPAddress";
            this.IPAddress.Size = new System.Drawing.Size(90, 22);
            this.IPAddress.TabIndex = 52;
            this.IPAddress.Text = "-";
            this.IPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PortIDLabel
            // 
            this.PortIDLabel.Location = new System.Drawing.Point(175, 23);
            this.PortIDLabel.Name = "PortIDLabel";
            this.PortIDLabel.Size = new System.Drawing.Size(49, 15);
            this.PortIDLabel.TabIndex = 51;
            this.PortIDLabel.Text = "Port ID";
            // 
            // IPAddressLabel
            // 
            this.IPAddressLabel.Location = new System.Drawing.Point(4, 23);
            this.IPAddressLabel.Name = "IPAddressLabel";
            this.IPAddressLabel.Size = new System.Drawing.Size(77, 15);
            this.IPAddressLabel.TabIndex = 50;
            this.IPAddressLabel.Text = "IP Address";
            // 
            // TCPIPStatusText
            // 
            this.TCPIPStatusText.Location = new System.Drawing.Point(123, 48);
            this.TCPIPStatusText.Name = "TCPIPStatusText";
            this.TCPIPStatusText.Size = new System.Drawing.Size(172, 22);
            this.TCPIPStatusText.TabIndex = 36;
            this.TCPIPStatusText.Text = "-";
            this.TCPIPStatusText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TCPIPStatusLabel
            // 
            this.TCPIPStatusLabel.Location = new System.Drawing.Point(9, 52);
            this.TCPIPStatusLabel.Name = "TCPIPStatusLabel";
            this.TCPIPStatusLabel.Size = new System.Drawing.Size(54, 15);
            this.TCPIPStatusLabel.TabIndex = 35;
            this.TCPIPStatusLabel.Text = "Status";
            this.TCPIPStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EchoLabel
            // 
            this.EchoLabel.Location = new System.Drawing.Point(7, 120);
            this.EchoLabel.Name = "EchoLabel";
            this.EchoLabel.Size = new System.Drawing.Size(110, 15);
            this.EchoLabel.TabIndex = 2;
            this.EchoLabel.Text = "Echo Time (ms)";
            this.EchoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EchoTimeText
            // 
            this.EchoTimeText.Location = new System.Drawing.Point(123, 116);
            this.EchoTimeText.Multiline = true;
            this.EchoTimeText.Name = "EchoTimeText";
            this.EchoTimeText.Size = new System.Drawing.Size(79, 24);
            this.EchoTimeText.TabIndex = 1;
            this.EchoTimeText.Text = "-";
            this.EchoTimeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseButton.Location = new System.Drawing.Point(863, 668);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(136, 48);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // TCPIPPauseButton
            // 
            this.TCPIPPauseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TCPIPPauseButton.Location = new System.Drawing.Point(705, 668);
            this.TCPIPPauseButton.Name = "TCPIPPauseButton";
            this.TCPIPPauseButton.Size = new System.Drawing.Size(136, 48);
            this.TCPIPPauseButton.TabIndex = 4;
            this.TCPIPPauseButton.Text = "Pause";
            this.TCPIPPauseButton.Click += new System.EventHandler(this.PauseButton_Click);
            // 
            // ICEManFirmware
            // 
            this.ICEManFirmware.Location = new System.Drawing.Point(90, 66);
            this.ICEManFirmware.Name = "ICEManFirmware";
            this.ICEManFirmware.Size = new System.Drawing.Size(134, 22);
            this.ICEManFirmware.TabIndex = 8;
            this.ICEManFirmware.Text = "Unknown";
            this.ICEManFirmware.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DSPLabel
            // 
            this.DSPLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DSPLabel.Location = new System.Drawing.Point(6, 69);
            this.DSPLabel.Name = "DSPLabel";
            this.DSPLabel.Size = new System.Drawing.Size(72, 16);
            this.DSPLabel.TabIndex = 1;
            this.DSPLabel.Text = "Firmware";
            this.DSPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FirmwareVersion
            // 
            this.FirmwareVersion.Location = new System.Drawing.Point(230, 66);
            this.FirmwareVersion.Name = "FirmwareVersion";
            this.FirmwareVersion.Size = new System.Drawing.Size(64, 22);
            this.FirmwareVersion.TabIndex = 0;
            this.FirmwareVersion.Text = "0.0";
            this.FirmwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ICEManGroupBox
            // 
            this.ICEManGroupBox.Controls.Add(this.TwelveVoltLabel);
            this.ICEManGroupBox.Controls.Add(this.TwelveVoltSupply);
            this.ICEManGroupBox.Controls.Add(this.CPULabel);
            this.ICEManGroupBox.Controls.Add(this.ICEManFirmware);
            this.ICEManGroupBox.Controls.Add(this.DSPLabel);
            this.ICEManGroupBox.Controls.Add(this.FiveVoltLabel);
            this.ICEManGroupBox.Controls.Add(this.FirmwareVersion);
            this.ICEManGroupBox.Controls.Add(this.FiveVoltSupply);
            this.ICEManGroupBox.Controls.Add(this.CurrentCPUTime);
            this.ICEManGroupBox.Controls.Add(this.MinCPUTime);
            this.ICEManGroupBox.Controls.Add(this.AverageCPUTime);
            this.ICEManGroupBox.Controls.Add(this.MaximumCPUTime);
            this.ICEManGroupBox.Controls.Add(this.MinimumCPUTime);
            this.ICEManGroupBox.Controls.Add(this.MaxCPUTime);
            this.ICEManGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ICEManGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ICEManGroupBox.Location = new System.Drawing.Point(705, 372);
            this.ICEManGroupBox.Name = "ICEManGroupBox";
            this.ICEManGroupBox.Size = new System.Drawing.Size(302, 131);
            this.ICEManGroupBox.TabIndex = 14;
            this.ICEManGroupBox.TabStop = false;
            this.ICEManGroupBox.Text = "ICEMan Information";
            // 
            // CPULabel
            // 
            this.CPULabel.ForeColor = System.Drawing.Color.Black;
            this.CPULabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CPULabel.Location = new System.Drawing.Point(6, 41);
            this.CPULabel.Name = "CPULabel";
            this.CPULabel.Size = new System.Drawing.Size(81, 16);
            this.CPULabel.TabIndex = 9;
            this.CPULabel.Text = "CPU Usage";
            this.CPULabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FiveVoltLabel
            // 
            this.FiveVoltLabel.ForeColor = System.Drawing.Color.Black;
            this.FiveVoltLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.FiveVoltLabel.Location = new System.Drawing.Point(157, 97);
            this.FiveVoltLabel.Name = "FiveVoltLabel";
            this.FiveVoltLabel.Size = new System.Drawing.Size(72, 16);
            this.FiveVoltLabel.TabIndex = 7;
            this.FiveVoltLabel.Text = "5V Supply";
            this.FiveVoltLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FiveVoltSupply
            // 
            this.FiveVoltSupply.Location = new System.Drawing.Point(231, 94);
            this.FiveVoltSupply.Name = "FiveVoltSupply";
            this.FiveVoltSupply.Size = new System.Drawing.Size(64, 22);
            this.FiveVoltSupply.TabIndex = 6;
            this.FiveVoltSupply.Text = "0.0";
            this.FiveVoltSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurrentCPUTime
            // 
            this.CurrentCPUTime.ForeColor = System.Drawing.Color.Black;
            this.CurrentCPUTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentCPUTime.Location = new System.Drawing.Point(235, 20);
            this.CurrentCPUTime.Name = "CurrentCPUTime";
            this.CurrentCPUTime.Size = new System.Drawing.Size(54, 16);
            this.CurrentCPUTime.TabIndex = 5;
            this.CurrentCPUTime.Text = "Current";
            this.CurrentCPUTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MinCPUTime
            // 
            this.MinCPUTime.ForeColor = System.Drawing.Color.Black;
            this.MinCPUTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MinCPUTime.Location = new System.Drawing.Point(92, 20);
            this.MinCPUTime.Name = "MinCPUTime";
            this.MinCPUTime.Size = new System.Drawing.Size(63, 16);
            this.MinCPUTime.TabIndex = 3;
            this.MinCPUTime.Text = "Minimum";
            this.MinCPUTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AverageCPUTime
            // 
            this.AverageCPUTime.Location = new System.Drawing.Point(230, 38);
            this.AverageCPUTime.Name = "AverageCPUTime";
            this.AverageCPUTime.Size = new System.Drawing.Size(64, 22);
            this.AverageCPUTime.TabIndex = 2;
            this.AverageCPUTime.Text = "0%";
            this.AverageCPUTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MaximumCPUTime
            // 
            this.MaximumCPUTime.Location = new System.Drawing.Point(160, 38);
            this.MaximumCPUTime.Name = "MaximumCPUTime";
            this.MaximumCPUTime.Size = new System.Drawing.Size(64, 22);
            this.MaximumCPUTime.TabIndex = 1;
            this.MaximumCPUTime.Text = "0%";
            this.MaximumCPUTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MinimumCPUTime
            // 
            this.MinimumCPUTime.Location = new System.Drawing.Point(90, 38);
            this.MinimumCPUTime.Name = "MinimumCPUTime";
            this.MinimumCPUTime.Size = new System.Drawing.Size(64, 22);
            this.MinimumCPUTime.TabIndex = 0;
            this.MinimumCPUTime.Text = "0%";
            this.MinimumCPUTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MaxCPUTime
            // 
            this.MaxCPUTime.ForeColor = System.Drawing.Color.Black;
            this.MaxCPUTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MaxCPUTime.Location = new System.Drawing.Point(162, 20);
            this.MaxCPUTime.Name = "MaxCPUTime";
            this.MaxCPUTime.Size = new System.Drawing.Size(65, 16);
            this.MaxCPUTime.TabIndex = 4;
            this.MaxCPUTime.Text = "Maximum";
            this.MaxCPUTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CommsTab
            // 
            this.CommsTab.Controls.Add(this.TCPIPTapPage);
            this.CommsTab.Controls.Add(this.RS485TapPage);
            this.CommsTab.Location = new System.Drawing.Point(1, 1);
            this.CommsTab.Name = "CommsTab";
            this.CommsTab.SelectedIndex = 0;
            this.CommsTab.Size = new System.Drawing.Size(1032, 748);
            this.CommsTab.TabIndex = 15;
            this.CommsTab.SelectedIndexChanged += new System.EventHandler(this.CommsTab_SelectedIndexChanged);
            // 
            // TCPIPTapPage
            // 
            this.TCPIPTapPage.BackColor = System.Drawing.SystemColors.Control;
            this.TCPIPTapPage.Controls.Add(this.ErrorGroupBox);
            this.TCPIPTapPage.Controls.Add(this.CloseButton);
            this.TCPIPTapPage.Controls.Add(this.TCPIPPauseButton);
            this.TCPIPTapPage.Controls.Add(this.TCPIPListView);
            this.TCPIPTapPage.Controls.Add(this.ICEManInfoBox);
            this.TCPIPTapPage.Controls.Add(this.ICEManGroupBox);
            this.TCPIPTapPage.Location = new System.Drawing.Point(4, 22);
            this.TCPIPTapPage.Name = "TCPIPTapPage";
            this.TCPIPTapPage.Padding = new System.Windows.Forms.Padding(3);
            this.TCPIPTapPage.Size = new System.Drawing.Size(1024, 722);
            this.TCPIPTapPage.TabIndex = 0;
            this.TCPIPTapPage.Text = "TCPIP Comms";
            // 
            // ErrorGroupBox
            // 
            this.ErrorGroupBox.Controls.Add(this.TimerCount);
            this.ErrorGroupBox.Controls.Add(this.ErrorLabel);
            this.ErrorGroupBox.Controls.Add(this.AcknowledgeError);
            this.ErrorGroupBox.Controls.Add(this.EngineLabel);
            this.ErrorGroupBox.Controls.Add(this.TimerLabel);
            this.ErrorGroupBox.Controls.Add(this.ValueLabel);
            this.ErrorGroupBox.Controls.Add(this.EngineState);
            this.ErrorGroupBox.Controls.Add(this.ErrorValue);
            this.ErrorGroupBox.Controls.Add(this.ErrorStatus);
            this.ErrorGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ErrorGroupBox.Location = new System.Drawing.Point(704, 509);
            this.ErrorGroupBox.Name = "ErrorGroupBox";
            this.ErrorGroupBox.Size = new System.Drawing.Size(302, 146);
            this.ErrorGroupBox.TabIndex = 15;
            this.ErrorGroupBox.TabStop = false;
            this.ErrorGroupBox.Text = "Error Information";
            // 
            // TimerCount
            // 
            this.TimerCount.Location = new System.Drawing.Point(218, 73);
            this.TimerCount.Name = "TimerCount";
            this.TimerCount.Size = new System.Drawing.Size(78, 22);
            this.TimerCount.TabIndex = 17;
            this.TimerCount.Text = "-";
            this.TimerCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.ForeColor = System.Drawing.Color.Black;
            this.ErrorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ErrorLabel.Location = new System.Drawing.Point(3, 22);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(81, 16);
            this.ErrorLabel.TabIndex = 9;
            this.ErrorLabel.Text = "Error Status";
            this.ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AcknowledgeError
            // 
            this.AcknowledgeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AcknowledgeError.Location = new System.Drawing.Point(166, 105);
            this.AcknowledgeError.Name = "AcknowledgeError";
            this.AcknowledgeError.Size = new System.Drawing.Size(130, 32);
            this.AcknowledgeError.TabIndex = 16;
            this.AcknowledgeError.Text = "Reset Error";
            this.AcknowledgeError.UseVisualStyleBackColor = true;
            this.AcknowledgeError.Click += new System.EventHandler(this.AcknowledgeError_Click);
            // 
            // EngineLabel
            // 
            this.EngineLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EngineLabel.Location = new System.Drawing.Point(163, 22);
            this.EngineLabel.Name = "EngineLabel";
            this.EngineLabel.Size = new System.Drawing.Size(92, 16);
            this.EngineLabel.TabIndex = 1;
            this.EngineLabel.Text = "Engine State";
            this.EngineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimerLabel
            // 
            this.TimerLabel.ForeColor = System.Drawing.Color.Black;
            this.TimerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TimerLabel.Location = new System.Drawing.Point(163, 76);
            this.TimerLabel.Name = "TimerLabel";
            this.TimerLabel.Size = new System.Drawing.Size(49, 16);
            this.TimerLabel.TabIndex = 5;
            this.TimerLabel.Text = "Timer";
            this.TimerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ValueLabel
            // 
            this.ValueLabel.ForeColor = System.Drawing.Color.Black;
            this.ValueLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ValueLabel.Location = new System.Drawing.Point(3, 76);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(77, 16);
            this.ValueLabel.TabIndex = 3;
            this.ValueLabel.Text = "Error Value";
            this.ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EngineState
            // 
            this.EngineState.Location = new System.Drawing.Point(166, 41);
            this.EngineState.Name = "EngineState";
            this.EngineState.Size = new System.Drawing.Size(130, 22);
            this.EngineState.TabIndex = 2;
            this.EngineState.Text = "-";
            this.EngineState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ErrorValue
            // 
            this.ErrorValue.Location = new System.Drawing.Point(86, 73);
            this.ErrorValue.Name = "ErrorValue";
            this.ErrorValue.Size = new System.Drawing.Size(74, 22);
            this.ErrorValue.TabIndex = 1;
            this.ErrorValue.Text = "-";
            this.ErrorValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ErrorStatus
            // 
            this.ErrorStatus.Location = new System.Drawing.Point(6, 41);
            this.ErrorStatus.Name = "ErrorStatus";
            this.ErrorStatus.Size = new System.Drawing.Size(154, 22);
            this.ErrorStatus.TabIndex = 0;
            this.ErrorStatus.Text = "Unknown";
            this.ErrorStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TCPIPListView
            // 
            this.TCPIPListView.AutoArrange = false;
            this.TCPIPListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MessageID,
            this.MessageType,
            this.MessageLength,
            this.Time,
            this.TCPIPData});
            this.TCPIPListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TCPIPListView.Location = new System.Drawing.Point(1, 1);
            this.TCPIPListView.Name = "TCPIPListView";
            this.TCPIPListView.Size = new System.Drawing.Size(691, 720);
            this.TCPIPListView.TabIndex = 1;
            this.TCPIPListView.UseCompatibleStateImageBehavior = false;
            this.TCPIPListView.View = System.Windows.Forms.View.Details;
            // 
            // MessageID
            // 
            this.MessageID.Text = "Index";
            this.MessageID.Width = 50;
            // 
            // MessageType
            // 
            this.MessageType.Text = "Message Type";
            this.MessageType.Width = 150;
            // 
            // MessageLength
            // 
            this.MessageLength.Text = "Length";
            this.MessageLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MessageLength.Width = 55;
            // 
            // Time
            // 
            this.Time.Text = "Time";
            this.Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Time.Width = 70;
            // 
            // TCPIPData
            // 
            this.TCPIPData.Text = "Message Data";
            this.TCPIPData.Width = 340;
            // 
            // RS485TapPage
            // 
            this.RS485TapPage.BackColor = System.Drawing.SystemColors.Control;
            this.RS485TapPage.Controls.Add(this.NewMessageCount);
            this.RS485TapPage.Controls.Add(this.RS485Groupbox);
            this.RS485TapPage.Controls.Add(this.button1);
            this.RS485TapPage.Controls.Add(this.RS485PauseButton);
            this.RS485TapPage.Controls.Add(this.RS485ListView);
            this.RS485TapPage.Location = new System.Drawing.Point(4, 22);
            this.RS485TapPage.Name = "RS485TapPage";
            this.RS485TapPage.Padding = new System.Windows.Forms.Padding(3);
            this.RS485TapPage.Size = new System.Drawing.Size(1024, 722);
            this.RS485TapPage.TabIndex = 1;
            this.RS485TapPage.Text = "RS485 Comms";
            // 
            // NewMessageCount
            // 
            this.NewMessageCount.Location = new System.Drawing.Point(844, 282);
            this.NewMessageCount.Name = "NewMessageCount";
            this.NewMessageCount.Size = new System.Drawing.Size(174, 20);
            this.NewMessageCount.TabIndex = 9;
            // 
            // RS485Groupbox
            // 
            this.RS485Groupbox.Controls.Add(this.TransmitCountLabel);
            this.RS485Groupbox.Controls.Add(this.ReceiveCountLabel);
            this.RS485Groupbox.Controls.Add(this.TransmitCount);
            this.RS485Groupbox.Controls.Add(this.ReceiveCount);
            this.RS485Groupbox.Controls.Add(this.LRCErrorLabel);
            this.RS485Groupbox.Controls.Add(this.LRCErrorCount);
            this.RS485Groupbox.Controls.Add(this.ReceiveTOECountLabel);
            this.RS485Groupbox.Controls.Add(this.ReceiveTOECount);
            this.RS485Groupbox.Controls.Add(this.ThreadCount);
            this.RS485Groupbox.Controls.Add(this.ReceiveState);
            this.RS485Groupbox.Controls.Add(this.ModeStatus);
            this.RS485Groupbox.Controls.Add(this.PortStatus);
            this.RS485Groupbox.Controls.Add(this.ThreadCountLabel);
            this.RS485Groupbox.Controls.Add(this.ReceiveStatusLabel);
            this.RS485Groupbox.Controls.Add(this.ModeStatusLabel);
            this.RS485Groupbox.Controls.Add(this.PortStatusLabel);
            this.RS485Groupbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RS485Groupbox.ForeColor = System.Drawing.Color.Black;
            this.RS485Groupbox.Location = new System.Drawing.Point(698, 6);
            this.RS485Groupbox.Name = "RS485Groupbox";
            this.RS485Groupbox.Size = new System.Drawing.Size(320, 254);
            this.RS485Groupbox.TabIndex = 7;
            this.RS485Groupbox.TabStop = false;
            this.RS485Groupbox.Text = "RS485 Comms Status";
            // 
            // TransmitCountLabel
            // 
            this.TransmitCountLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TransmitCountLabel.AutoSize = true;
            this.TransmitCountLabel.Location = new System.Drawing.Point(6, 164);
            this.TransmitCountLabel.Name = "TransmitCountLabel";
            this.TransmitCountLabel.Size = new System.Drawing.Size(97, 16);
            this.TransmitCountLabel.TabIndex = 15;
            this.TransmitCountLabel.Text = "Transmit Count";
            // 
            // ReceiveCountLabel
            // 
            this.ReceiveCountLabel.AutoSize = true;
            this.ReceiveCountLabel.Location = new System.Drawing.Point(6, 136);
            this.ReceiveCountLabel.Name = "ReceiveCountLabel";
            this.ReceiveCountLabel.Size = new System.Drawing.Size(96, 16);
            this.ReceiveCountLabel.TabIndex = 14;
            this.ReceiveCountLabel.Text = "Receive Count";
            // 
            // TransmitCount
            // 
            this.TransmitCount.Location = new System.Drawing.Point(140, 161);
            this.TransmitCount.Name = "TransmitCount";
            this.TransmitCount.Size = new System.Drawing.Size(174, 22);
            this.TransmitCount.TabIndex = 13;
            // 
            // ReceiveCount
            // 
            this.ReceiveCount.Location = new System.Drawing.Point(140, 133);
            this.ReceiveCount.Name = "ReceiveCount";
            this.ReceiveCount.Size = new System.Drawing.Size(174, 22);
            this.ReceiveCount.TabIndex = 12;
            // 
            // LRCErrorLabel
            // 
            this.LRCErrorLabel.AutoSize = true;
            this.LRCErrorLabel.Location = new System.Drawing.Point(6, 192);
            this.LRCErrorLabel.Name = "LRCErrorLabel";
            this.LRCErrorLabel.Size = new System.Drawing.Size(103, 16);
            this.LRCErrorLabel.TabIndex = 11;
            this.LRCErrorLabel.Text = "LRC Error Count";
            // 
            // LRCErrorCount
            // 
            this.LRCErrorCount.Location = new System.Drawing.Point(140, 189);
            this.LRCErrorCount.Name = "LRCErrorCount";
            this.LRCErrorCount.Size = new System.Drawing.Size(174, 22);
            this.LRCErrorCount.TabIndex = 10;
            // 
            // ReceiveTOECountLabel
            // 
            this.ReceiveTOECountLabel.AutoSize = true;
            this.ReceiveTOECountLabel.Location = new System.Drawing.Point(6, 220);
            this.ReceiveTOECountLabel.Name = "ReceiveTOECountLabel";
            this.ReceiveTOECountLabel.Size = new System.Drawing.Size(115, 16);
            this.ReceiveTOECountLabel.TabIndex = 9;
            this.ReceiveTOECountLabel.Text = "RX Timeout Count";
            // 
            // ReceiveTOECount
            // 
            this.ReceiveTOECount.Location = new System.Drawing.Point(140, 217);
            this.ReceiveTOECount.Name = "ReceiveTOECount";
            this.ReceiveTOECount.Size = new System.Drawing.Size(174, 22);
            this.ReceiveTOECount.TabIndex = 8;
            // 
            // ThreadCount
            // 
            this.ThreadCount.Location = new System.Drawing.Point(140, 105);
            this.ThreadCount.Name = "ThreadCount";
            this.ThreadCount.Size = new System.Drawing.Size(174, 22);
            this.ThreadCount.TabIndex = 7;
            // 
            // ReceiveState
            // 
            this.ReceiveState.Location = new System.Drawing.Point(140, 77);
            this.ReceiveState.Name = "ReceiveState";
            this.ReceiveState.Size = new System.Drawing.Size(174, 22);
            this.ReceiveState.TabIndex = 6;
            // 
            // ModeStatus
            // 
            this.ModeStatus.Location = new System.Drawing.Point(140, 49);
            this.ModeStatus.Name = "ModeStatus";
            this.ModeStatus.Size = new System.Drawing.Size(174, 22);
            this.ModeStatus.TabIndex = 5;
            // 
            // PortStatus
            // 
            this.PortStatus.Location = new System.Drawing.Point(140, 21);
            this.PortStatus.Name = "PortStatus";
            this.PortStatus.Size = new System.Drawing.Size(174, 22);
            this.PortStatus.TabIndex = 4;
            // 
            // ThreadCountLabel
            // 
            this.ThreadCountLabel.AutoSize = true;
            this.ThreadCountLabel.Location = new System.Drawing.Point(6, 108);
            this.ThreadCountLabel.Name = "ThreadCountLabel";
            this.ThreadCountLabel.Size = new System.Drawing.Size(86, 16);
            this.ThreadCountLabel.TabIndex = 3;
            this.ThreadCountLabel.Text = "ThreadCount";
            // 
            // ReceiveStatusLabel
            // 
            this.ReceiveStatusLabel.AutoSize = true;
            this.ReceiveStatusLabel.Location = new System.Drawing.Point(6, 80);
            this.ReceiveStatusLabel.Name = "ReceiveStatusLabel";
            this.ReceiveStatusLabel.Size = new System.Drawing.Size(99, 16);
            this.ReceiveStatusLabel.TabIndex = 2;
            this.ReceiveStatusLabel.Text = "Receive Status";
            // 
            // ModeStatusLabel
            // 
            this.ModeStatusLabel.AutoSize = true;
            this.ModeStatusLabel.Location = new System.Drawing.Point(6, 52);
            this.ModeStatusLabel.Name = "ModeStatusLabel";
            this.ModeStatusLabel.Size = new System.Drawing.Size(83, 16);
            this.ModeStatusLabel.TabIndex = 1;
            this.ModeStatusLabel.Text = "Mode Status";
            // 
            // PortStatusLabel
            // 
            this.PortStatusLabel.AutoSize = true;
            this.PortStatusLabel.Location = new System.Drawing.Point(6, 24);
            this.PortStatusLabel.Name = "PortStatusLabel";
            this.PortStatusLabel.Size = new System.Drawing.Size(72, 16);
            this.PortStatusLabel.TabIndex = 0;
            this.PortStatusLabel.Text = "Port Status";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(865, 663);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 48);
            this.button1.TabIndex = 5;
            this.button1.Text = "Close";
            // 
            // RS485PauseButton
            // 
            this.RS485PauseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RS485PauseButton.Location = new System.Drawing.Point(723, 663);
            this.RS485PauseButton.Name = "RS485PauseButton";
            this.RS485PauseButton.Size = new System.Drawing.Size(136, 48);
            this.RS485PauseButton.TabIndex = 6;
            this.RS485PauseButton.Text = "Pause";
            this.RS485PauseButton.Click += new System.EventHandler(this.RS485PauseButton_Click);
            // 
            // RS485ListView
            // 
            this.RS485ListView.AutoArrange = false;
            this.RS485ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Index,
            this.Command,
            this.Address,
            this.Length,
            this.TimeStamp,
            this.RS485Data,
            this.Checksum});
            this.RS485ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RS485ListView.Location = new System.Drawing.Point(1, 1);
            this.RS485ListView.Name = "RS485ListView";
            this.RS485ListView.Size = new System.Drawing.Size(691, 720);
            this.RS485ListView.TabIndex = 0;
            this.RS485ListView.UseCompatibleStateImageBehavior = false;
            this.RS485ListView.View = System.Windows.Forms.View.Details;
            // 
            // Index
            // 
            this.Index.Text = "Index";
            this.Index.Width = 50;
            // 
            // Command
            // 
            this.Command.Text = "Command";
            this.Command.Width = 150;
            // 
            // Address
            // 
            this.Address.Text = "Address";
            this.Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Address.Width = 55;
            // 
            // Length
            // 
            this.Length.Text = "Length";
            this.Length.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Length.Width = 50;
            // 
            // TimeStamp
            // 
            this.TimeStamp.Text = "Time";
            this.TimeStamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TimeStamp.Width = 70;
            // 
            // RS485Data
            // 
            this.RS485Data.Text = "Message Data";
            this.RS485Data.Width = 220;
            // 
            // Checksum
            // 
            this.Checksum.Text = "Checksum";
            this.Checksum.Width = 72;
            // 
            // TwelveVoltSupply
            // 
            this.TwelveVoltSupply.Location = new System.Drawing.Point(90, 94);
            this.TwelveVoltSupply.Name = "TwelveVoltSupply";
            this.TwelveVoltSupply.Size = new System.Drawing.Size(64, 22);
            this.TwelveVoltSupply.TabIndex = 10;
            this.TwelveVoltSupply.Text = "0.0";
            this.TwelveVoltSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TwelveVoltLabel
            // 
            this.TwelveVoltLabel.ForeColor = System.Drawing.Color.Black;
            this.TwelveVoltLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TwelveVoltLabel.Location = new System.Drawing.Point(6, 97);
            this.TwelveVoltLabel.Name = "TwelveVoltLabel";
            this.TwelveVoltLabel.Size = new System.Drawing.Size(79, 16);
            this.TwelveVoltLabel.TabIndex = 11;
            this.TwelveVoltLabel.Text = "12V Supply";
            this.TwelveVoltLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Diagnostics
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1035, 746);
            this.Controls.Add(this.CommsTab);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Diagnostics";
            this.ShowIcon = false;
            this.Text = "Diagnostics";
            this.Load += new System.EventHandler(this.Diagnostics_Load);
            this.ICEManInfoBox.ResumeLayout(false);
            this.ICEManInfoBox.PerformLayout();
            this.ICEManGroupBox.ResumeLayout(false);
            this.ICEManGroupBox.PerformLayout();
            this.CommsTab.ResumeLayout(false);
            this.TCPIPTapPage.ResumeLayout(false);
            this.ErrorGroupBox.ResumeLayout(false);
            this.ErrorGroupBox.PerformLayout();
            this.RS485TapPage.ResumeLayout(false);
            this.RS485TapPage.PerformLayout();
            this.RS485Groupbox.ResumeLayout(false);
            this.RS485Groupbox.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private void Diagnostics_Load(object sender, System.EventArgs e)
        {
            // Only 0 and 1 are acted on; any other stored value leaves the designer's tab 0
            // selected without an initial list fill. Selecting tab 1 here raises
            // SelectedIndexChanged, which writes the same index back to the settings.
            TabPageIndex = GetTabPageViewIndex();

            if( TabPageIndex == 0 )
            {
                CommsTab.SelectedIndex = 0;
                UpdateTCPIPListView(true);
            }
            else if( TabPageIndex == 1 )
            {
                CommsTab.SelectedIndex = 1;
                UpdateRS485ListView(true);
            }

            System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(UpdateTimer_Elapsed);
            // The first tick comes 500 ms after load, then one every 500 ms. The timer is created
            // after the first-time list fill, so periodic updates always follow the FirstTime =
            // true call.
            UpdateTimer = new System.Threading.Timer(timerDelegate, null, 500, 500);
        }

        private void UpdateTimer_Elapsed(object sender)
        {
            //
            // The timer runs on a pool thread: update the controls on the form's own thread
            //
            if( IsHandleCreated == false )
            {
                // BeginInvoke needs a window handle. Ticks that arrive before the handle exists,
                // or after it is destroyed, are dropped rather than marshalled.
                return;
            }
            if( InvokeRequired )
            {
                // System.Threading.Timer fires on a pool thread, so the tick is re-queued onto the
                // form's thread with the same state argument and the pool thread returns at once.
                // On the second entry InvokeRequired is false and the update runs. If the form's
                // thread is busy, ticks can pile up in its message queue.
                BeginInvoke(new System.Threading.TimerCallback(UpdateTimer_Elapsed), sender);
                return;
            }

            //
            // Check if the TCPIP system is enabled
            //
            if( GetTCPIPState() == false )
            {
                // While TCP/IP is not enabled, a status request goes out over RS485 on every tick,
                // about twice a second.
                SendTCPIPStatusRequest();
            }

            // Only the visible tab's statistics are fetched on each tick.
            if( CommsTab.SelectedIndex == 0 )
            {
                //
                // Update the information from the comms statistics
                //
                UpdateErrorInformation();
                UpdateTCPIPInformation();
                UpdateICEManInformation();
            }
            else
            {
                UpdateRS485Information();
            }

            // The pause flags only stop the message lists; the status fields above keep
            // refreshing. While the TCP/IP list is paused, messages are not fetched, so
            // MonitorTCPIPMessages never sees echo replies and the echo timeout below can still
            // expire.
            if( CommsTab.SelectedIndex == 0 ? UpdateListView : UpdateRS485List )
            {
                //
                // Update and display any messages from the logs
                //
                if( CommsTab.SelectedIndex == 0 )
                {
                    UpdateTCPIPListView(false);
                }
                else
                {
                    UpdateRS485ListView(false);
                }
            }

            //
            // Check if the timer has expired
            //
            if( EchoCount > 0 )
            {
                // EchoCount is counted down once per 500 ms tick, so the value 10 set by
                // EchoMessage_Click gives about 5 seconds. ShowEchoResults zeroes it when a reply
                // arrives, which stops the timeout text from appearing.
                EchoCount--;
                if( EchoCount == 0 )
                {
                    EchoTimeText.Text = "Time out";
                }
            }
        }

        #region Display messages
        //==============================================================================================
        private void UpdateTCPIPListView(bool FirstTime)
        {
            int Direction;
            string[] ItemStrings = new string[5];

            TCPIPListView.BeginUpdate();

            int ItemCount = GetTCPIPMessageCount(FirstTime);

            for( int Index = 0; Index < ItemCount; Index++ )
            {
                TCPIPMessageRecord ICEManMessage = GetICEManMessage(Index);

                //
                // Check the message with comms logic.
                //
                MonitorTCPIPMessages(ICEManMessage);

                ItemStrings = GetTCPIPStrings(ICEManMessage, out Direction);
                ListViewItem NewItem = new ListViewItem(ItemStrings, Index);
                if( Direction == 0 )
                {
                    NewItem.ForeColor = Color.Black;
                }
                else
                {
                    NewItem.ForeColor = Color.Green;
                }
                // Each message is inserted at its batch position, so the batch lands at the top in
                // fetch order, above all older rows.
                TCPIPListView.Items.Insert(Index, NewItem);
            }

            //
            // Remove some of the old messages
            //
            while( TCPIPListView.Items.Count > 256 )
            {
                // New rows always go to the front, so trimming from index 256 drops the oldest
                // rows and caps the list at 256 entries.
                TCPIPListView.Items.RemoveAt(256);
            }

            TCPIPListView.EndUpdate();
        }
        //==============================================================================================
        private void MonitorTCPIPMessages(TCPIPMessageRecord ICEManMessage)
        {
            //
            // Check if a echo message has been received
            //
            if( ICEManMessage.Type == (short)TCPIPMessageType.ECHO_MESSAGE )
            {
                //
                // Check the type of echo message
                //
                if( ICEManMessage.Data[0] == 0 ) // Start of test
                {
                    // A first data byte of 0 marks the start of the echo test and 31 marks the
                    // end. Both refresh the echo display and cancel the timeout countdown.
                    StartTime = ICEManMessage.TimeIndex;

                    ShowEchoResults();
                }
                else if( ICEManMessage.Data[0] == 31 ) // End of test
                {
                    FinishTime = ICEManMessage.TimeIndex;

                    ShowEchoResults();
                }
            }
        }

        //==============================================================================================
        private string[] GetTCPIPStrings(TCPIPMessageRecord ICEManMessage, out int Direction)
        {
            string[] MessageItemStrings = new string[5];

            Direction = ICEManMessage.Direction;

            MessageItemStrings[0] = ICEManMessage.Index.ToString();
            MessageItemStrings[1] = ICEManMessage.TypeString;
            MessageItemStrings[2] = ICEManMessage.Length.ToString();
            // For example, 12 seconds and 7.5 milliseconds display as "12:007.500".
            MessageItemStrings[3] = ICEManMessage.TimeIndex.Seconds.ToString() + ":" + ICEManMessage.TimeIndex.Milliseconds.ToString("000.000");
            MessageItemStrings[4] = ICEManMessage.DataString;

            return MessageItemStrings;
        }
        //==============================================================================================
        private void UpdateRS485ListView(bool FirstTime)
        {
            int Direction;
            string[] ItemStrings = new string[7];

            RS485ListView.BeginUpdate();

            int ItemCount = GetRS485MessageCount(FirstTime);

            // This shows how many new messages this fetch returned, not the number of rows in the
            // list.
            NewMessageCount.Text = ItemCount.ToString();

            for( int Index = 0; Index < ItemCount; Index++ )
            {
                RS485MessageRecord RS485Message = GetRS485Message(Index);

                ItemStrings = GetRS485Strings(RS485Message, out Direction);
                ListViewItem NewItem = new ListViewItem(ItemStrings, Index);
                if( Direction == 0 )
                {
                    NewItem.ForeColor = Color.Black;
                }
                else
                {
                    NewItem.ForeColor = Color.Green;
                }
                RS485ListView.Items.Insert(Index, NewItem);
            }

            //
            // Remove some of the old messages
            //
            while( RS485ListView.Items.Count > 256 )
            {
                // Same 256-row cap as the TCP/IP list; the oldest rows sit at the bottom.
                RS485ListView.Items.RemoveAt(256);
            }

            RS485ListView.EndUpdate();
        }
        //==============================================================================================
        private string[] GetRS485Strings(RS485MessageRecord RS485Message, out int Direction)
        {
            string[] MessageItemStrings = new string[7];

            Direction = RS485Message.Direction;

            MessageItemStrings[0] = RS485Message.Index.ToString();
            MessageItemStrings[1] = RS485Message.TypeString;
            MessageItemStrings[2] = RS485Message.Address.ToString();
            MessageItemStrings[3] = RS485Message.Length.ToString();
            MessageItemStrings[4] = RS485Message.TimeIndex.Seconds.ToString() + ":" + RS485Message.TimeIndex.Milliseconds.ToString("000.000");
            MessageItemStrings[5] = RS485Message.DataString;
            // The low CRC byte comes first, in hex without zero padding; for example, 0x0A and
            // 0x3F show as "A 3F".
            MessageItemStrings[6] = RS485Message.CRCLo.ToString("X") + " " + RS485Message.CRCHi.ToString("X");

            return MessageItemStrings;
        }

        //==============================================================================================
        private void UpdateErrorInformation()
        {
            // The array must hold at least 4 entries, in the fixed order status, value, timer,
            // engine state.
            string[] DisplayStrings = GetErrorInformation();

            //
            // Update the statistic fields
            //
            ErrorStatus.Text = DisplayStrings[0];
            ErrorValue.Text = DisplayStrings[1];
            TimerCount.Text = DisplayStrings[2];
            EngineState.Text = DisplayStrings[3];
        }
        //==============================================================================================
        private void UpdateICEManInformation()
        {
            // The array must hold at least 7 entries; the index order decides which field each
            // value lands in.
            string[] DisplayStrings = GetICEManInformation();

            //
            // Update the statistic fields
            //
            MinimumCPUTime.Text = DisplayStrings[0];
            MaximumCPUTime.Text = DisplayStrings[1];
            AverageCPUTime.Text = DisplayStrings[2];
            ICEManFirmware.Text = DisplayStrings[3];
            FirmwareVersion.Text = DisplayStrings[4];
            FiveVoltSupply.Text = DisplayStrings[5];
            TwelveVoltSupply.Text = DisplayStrings[6];
        }
        //==============================================================================================
        private void UpdateTCPIPInformation()
        {
            //
            // Update the connection data
            //
            string[] DisplayStrings = GetTCPIPInformation();

            // The array must hold at least 3 entries: status, port, then address.
            TCPIPStatusText.Text = DisplayStrings[0];
            PortIDText.Text = DisplayStrings[1];
            IPAddress.Text = DisplayStrings[2];

            //
            // Update the comms histogram
            //
            TCPIPStatistics Statistics = GetTCPIPStatistics();

            //
            // Update the statistic fields
            //
            RXReceived.Text = Statistics.MessagesToSend.ToString();
            IPDropped.Text = Statistics.IP.Dropped.ToString();
            IPReceived.Text = Statistics.IP.Received.ToString();
            ARPDropped.Text = Statistics.ARP.Dropped.ToString();
            ARPReceived.Text = Statistics.ARP.Received.ToString();
            ARPTransmit.Text = Statistics.ARP.Transmit.ToString();
            TCPDropped.Text = Statistics.TCP.Dropped.ToString();
            TCPReceived.Text = Statistics.TCP.Received.ToString();
            ICMPDropped.Text = Statistics.ICMP.Dropped.ToString();
            ICMPReceived.Text = Statistics.ICMP.Received.ToString();
            TXError.Text = Statistics.TXError.ToString();
            RXError.Text = Statistics.RXError.ToString();
            RXDropped.Text = Statistics.RXDropped.ToString();
            RXReceived.Text = Statistics.RXReceived.ToString();
            ConnectionState.Text = Statistics.ConnectionState.ToString();
        }
        //==============================================================================================
        private void UpdateRS485Information()
        {
            //
            // Update the comms histogram
            //
            string[] Statistics = GetRS485State();

            //
            // Update the statistic fields
            //
            PortStatus.Text = Statistics[0];
            ModeStatus.Text = Statistics[1];
            ReceiveState.Text = Statistics[2];
            ThreadCount.Text = Statistics[3];
            ReceiveCount.Text = Statistics[4];
            TransmitCount.Text = Statistics[5];
            LRCErrorCount.Text = Statistics[6];
            ReceiveTOECount.Text = Statistics[7];
        }
        #endregion

        //==============================================================================================
        private void ShowEchoResults()
        {
            EchoCount = 0;
            Win32Timer.GetTimeSpan(ref EchoTime, ref StartTime, ref FinishTime);

            // For example, a span of 1.5 ms displays as "1.500 Milliseconds".
            EchoTimeText.Text = EchoTime.Milliseconds.ToString("0.000") + " Milliseconds";
        }
        //==============================================================================================
        private void PauseButton_Click(object sender, System.EventArgs e)
        {
            // The button caption doubles as the pause state, so changing the "Pause" text breaks
            // the toggle.
            if( TCPIPPauseButton.Text == "Pause" )
            {
                UpdateListView = false;
                TCPIPPauseButton.Text = "Start";
            }
            else
            {
                UpdateListView = true;
                TCPIPPauseButton.Text = "Pause";
            }
        }
        //==============================================================================================
        private void RS485PauseButton_Click(object sender, System.EventArgs e)
        {
            // The caption is the state here too, as with the TCP/IP pause button.
            if( RS485PauseButton.Text == "Pause" )
            {
                UpdateRS485List = false;
                RS485PauseButton.Text = "Start";
            }
            else
            {
                UpdateRS485List = true;
                RS485PauseButton.Text = "Pause";
            }
        }
        //==============================================================================================
        private void EchoMessage_Click(object sender, System.EventArgs e)
        {
            TCPIPMessageRecord MessageRecord = new TCPIPMessageRecord(TCPIPMessageType.ECHO_MESSAGE, 2);

            // The first byte is 0, the value MonitorTCPIPMessages treats as start of test.
            MessageRecord.Data[0] = 0;
            MessageRecord.Data[1] = 255;
            SendICEManMessage(MessageRecord);

            //
            // Set the time out count for the echo response
            //
            EchoCount = 10;

             // Clear timespans
            Win32Timer.GetCurrentOffset(ref EchoTime);
        }
        //==============================================================================================
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            // The timer is stopped before the Cancel result closes the form, so no later tick runs
            // against disposed controls. Dispose(bool) disposes it again, and
            // System.Threading.Timer accepts repeated Dispose calls.
            if( UpdateTimer != null )
            {
                UpdateTimer.Dispose();
            }
        }
        //==============================================================================================
        private void AcknowledgeError_Click(object sender, System.EventArgs e)
        {
            //
            // Check what connection media is active
            //
            if( GetTCPIPState() == true )
            {
                //
                // Send a reset command via TCP/IP
                //
                TCPIPMessageRecord ICEManMessage = new TCPIPMessageRecord(TCPIPMessageType.ACKNOWLEDGE_ERROR, 0);
                SendICEManMessage(ICEManMessage);
            }
            else
            {
                //
                // Send a reset command via RS485
                //
                SendResetErrorMessage();
            }
        }
        //==============================================================================================
        private void CommsTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected tab is saved so that Diagnostics_Load reopens the form on the same
            // page.
            SetTabPageViewIndex((short)CommsTab.SelectedIndex);
        }
    }
}
