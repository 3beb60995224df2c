/*
 * A Windows Forms window that plots three stacked channel graphs and shows twelve hall sensor
 * angle values, refreshed by polling. The constructor casts three untyped objects to the drive,
 * the scope data store and the comms interface, then binds delegates to their methods; the form
 * reaches them only through these delegates. A thread pool timer ticks every 500 ms after a one
 * second delay. Each tick moves onto the UI thread and redraws the graphs only when the scope
 * store reports new data, but it refreshes the hall angles on every tick. The buttons send scope
 * mode messages, option changes are saved as they happen, and Open passes a file path to the scope
 * store.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using Inverter.Data;                           //used for ScopeModeType, TCPIPMessageType
using Inverter.ICEManComms;                    //used for SendICEManMessage, TCPIPMessageRecord
using Inverter.UserControls;                   //used for ScopeGraphControl

namespace Inverter
{
	/// <summary>
	/// Holds no data of its own beyond control values; graph data, axis limits, titles and saved
	/// options all come back through the delegates on each call.
	/// </summary>
	public class DataScope : System.Windows.Forms.Form
	{
		#region DECLARE_CLASS_DELEGATES
        /// <summary>
        /// Bound once in the constructor to the interface object's SendICEManMessage, and used by
        /// SetScopeMode for every mode change.
        /// </summary>
        private ICEManComms.DelegateSendICEManMessage SendICEManMessage;

        /// <summary>
        /// Each delegate below is bound to a method on the drive or scope object passed to the
        /// constructor, so each call runs against that one instance.
        /// </summary>
        private Data.DelegateGetHallSensorData GetHallSensorData;
        private Data.DelegateCheckForNewData CheckForNewData;
        private Data.DelegateGetDataToDisplay GetDataToDisplay;
        private Data.DelegateGetWindowOptions GetWindowOptions;
        private Data.DelegateSaveWindowOptions SaveWindowOptions;
        private Data.DelegateGetDataSeriesTitle GetDataSeriesTitle;
        private Data.DelegateGetXLabelInformation GetXLabelInformation;
        private Data.DelegateGetYLabelInformation GetYLabelInformation;
        private Data.DelegateLinkYAxisInformation LinkYAxisInformation;
        private Data.DelegateReadPhaseDataFromFile ReadPhaseDataFromFile;
		#endregion

		#region DECLARE_CONTROLS_VARIABLES
		private System.Windows.Forms.Button Exit;
		private System.Windows.Forms.Button StartScope;
		private System.Windows.Forms.Button StopScope;
		private System.Windows.Forms.TextBox SeriesOne;
		private System.Windows.Forms.TextBox SeriesTwo;
		private System.Windows.Forms.CheckBox SaveData;
		/// <summary>
		/// System.Threading.Timer rather than a Forms timer, so its callback runs on a pool thread;
		/// CheckTimer_Elapsed has to marshal to the UI thread before it touches any control.
		/// </summary>
		private System.Threading.Timer CheckTimer;
		private System.Windows.Forms.Label SeriesOneLabel;
		private System.Windows.Forms.Label SeriesTwoLabel;
		private System.Windows.Forms.ComboBox ScopeDataType;
		private System.Windows.Forms.CheckBox ZoomSeriesOne;
		private System.Windows.Forms.CheckBox ZoomSeriesTwo;
		private System.Windows.Forms.CheckBox ZoomSeriesThree;
		private System.Windows.Forms.Label SeriesThreeLabel;
		private System.Windows.Forms.TextBox SeriesThree;
		private System.Windows.Forms.CheckBox SeparateLimits;
		private System.Windows.Forms.TextBox S1Min;
		private System.Windows.Forms.TextBox S1Max;
		private System.Windows.Forms.TextBox S2Min;
		private System.Windows.Forms.TextBox S2Max;
		private System.Windows.Forms.TextBox S3Min;
		private System.Windows.Forms.TextBox S3Max;
		private System.Windows.Forms.Label TransformerLabel;
		private System.Windows.Forms.Label HallAngleTwo;
		private System.Windows.Forms.Label HallAngleThree;
		private System.Windows.Forms.Label HallAngleOne;
		private System.Windows.Forms.GroupBox HallSensorBox;
		private System.Windows.Forms.Label HallAngleFour;
		private System.Windows.Forms.Label HallAngleSix;
		private System.Windows.Forms.Label HallAngleFive;
		private System.Windows.Forms.Label IRLossLabel;
		/// <summary>
		/// The three graph controls are not created by InitializeComponent; they stay null until
		/// DataScope_Load builds them.
		/// </summary>
		private ScopeGraphControl OscilloscopeA;
		private ScopeGraphControl OscilloscopeB;
        private System.Windows.Forms.Button OpenFile;
		private System.Windows.Forms.TextBox ReverseSix;
		private System.Windows.Forms.TextBox ReverseFive;
		private System.Windows.Forms.TextBox ReverseFour;
		private System.Windows.Forms.TextBox ReverseThree;
		private System.Windows.Forms.TextBox ReverseTwo;
		private System.Windows.Forms.TextBox ReverseOne;
		private System.Windows.Forms.TextBox ForwardSix;
		private System.Windows.Forms.TextBox ForwardFive;
		private System.Windows.Forms.TextBox ForwardFour;
		private System.Windows.Forms.TextBox ForwardThree;
		private System.Windows.Forms.TextBox ForwardTwo;
		private System.Windows.Forms.TextBox ForwardOne;
		private ScopeGraphControl OscilloscopeC;
		private System.ComponentModel.Container components = null;
		#endregion

		#region INITIALIZES_DATASCOPE
        /// <summary>
        /// Each argument is typed object and cast on the lines below, so an object of the wrong
        /// type throws InvalidCastException during construction.
        /// </summary>
        public DataScope(object ICEManHandleObject, object ScopeDataObject, object DriveDataObject)
		{
			InitializeComponent();	//initialize window layout

			TimerCallback TimerDelegate = new TimerCallback(CheckTimer_Elapsed);
			// First tick 1000 ms after construction, then every 500 ms until CheckTimer is
			// disposed.
			CheckTimer = new System.Threading.Timer(TimerDelegate, null, 1000, 500);

            // The drive object only supplies hall sensor data; everything shown in the graphs
            // comes from the scope object.
            DriveData MyDrive = (DriveData)DriveDataObject;             //load drive object
            Data.ScopeData MyScope = (Data.ScopeData)ScopeDataObject;              //load scope object
			ICEManComms.ICEManInterface MyInterface = (ICEManComms.ICEManInterface)ICEManHandleObject;                //load interface handler object
			SendICEManMessage = new ICEManComms.DelegateSendICEManMessage(MyInterface.SendICEManMessage);

            GetHallSensorData = new Data.DelegateGetHallSensorData(MyDrive.GetHallSensorData);
            CheckForNewData = new Data.DelegateCheckForNewData(MyScope.CheckForNewData);
            GetDataToDisplay = new Data.DelegateGetDataToDisplay(MyScope.GetDataToDisplay);
            GetWindowOptions = new Data.DelegateGetWindowOptions(MyScope.GetWindowOptions);
            SaveWindowOptions = new Data.DelegateSaveWindowOptions(MyScope.SaveWindowOptions);
            GetDataSeriesTitle = new Data.DelegateGetDataSeriesTitle(MyScope.GetDataSeriesTitle);
            GetXLabelInformation = new Data.DelegateGetXLabelInformation(MyScope.GetXLabelInformation);
            GetYLabelInformation = new Data.DelegateGetYLabelInformation(MyScope.GetYLabelInformation);
            LinkYAxisInformation = new Data.DelegateLinkYAxisInformation(MyScope.LinkYAxisInformation);
            ReadPhaseDataFromFile = new Data.DelegateReadPhaseDataFromFile(MyScope.ReadPhaseDataFromFile);
		}
		#endregion

		#region CLEAN_UP_CODE
		/// <summary>
		/// components stays null unless the designer created container-owned components. The graph
		/// controls are released through the form's Controls collection by base.Dispose. The timer
		/// is released here too, however the form was closed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				// Exit_Click also disposes CheckTimer, so after an Exit click this is the second
				// Dispose call on it.
				CheckTimer.Dispose();
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The order of the ScopeDataType items matters: StartScope_Click maps SelectedIndex 0 to 7
		/// onto scope modes, and the index is what gets saved as a window option.
		/// </summary>
		private void InitializeComponent()
		{
			this.Exit = new System.Windows.Forms.Button();
			this.StopScope = new System.Windows.Forms.Button();
			this.StartScope = new System.Windows.Forms.Button();
			this.SeriesOne = new System.Windows.Forms.TextBox();
			this.SeriesTwo = new System.Windows.Forms.TextBox();
			this.SaveData = new System.Windows.Forms.CheckBox();
			this.SeriesOneLabel = new System.Windows.Forms.Label();
			this.SeriesTwoLabel = new System.Windows.Forms.Label();
			this.ScopeDataType = new System.Windows.Forms.ComboBox();
			this.ZoomSeriesOne = new System.Windows.Forms.CheckBox();
			this.ZoomSeriesTwo = new System.Windows.Forms.CheckBox();
			this.ZoomSeriesThree = new System.Windows.Forms.CheckBox();
			this.SeriesThreeLabel = new System.Windows.Forms.Label();
			this.SeriesThree = new System.Windows.Forms.TextBox();
			this.SeparateLimits = new System.Windows.Forms.CheckBox();
			this.S1Min = new System.Windows.Forms.TextBox();
			this.S1Max = new System.Windows.Forms.TextBox();
			this.S2Min = new System.Windows.Forms.TextBox();
			this.S2Max = new System.Windows.Forms.TextBox();
			this.S3Min = new System.Windows.Forms.TextBox();
			this.S3Max = new System.Windows.Forms.TextBox();
			this.TransformerLabel = new System.Windows.Forms.Label();
			this.HallAngleTwo = new System.Windows.Forms.Label();
			this.HallAngleThree = new System.Windows.Forms.Label();
			this.HallAngleOne = new System.Windows.Forms.Label();
			this.HallSensorBox = new System.Windows.Forms.GroupBox();
			this.ReverseSix = new System.Windows.Forms.TextBox();
			this.ReverseFive = new System.Windows.Forms.TextBox();
			this.ReverseFour = new System.Windows.Forms.TextBox();
			this.ReverseThree = new System.Windows.Forms.TextBox();
			this.ReverseTwo = new System.Windows.Forms.TextBox();
			this.ReverseOne = new System.Windows.Forms.TextBox();
			this.ForwardSix = new System.Windows.Forms.TextBox();
			this.ForwardFive = new System.Windows.Forms.TextBox();
			this.ForwardFour = new System.Windows.Forms.TextBox();
			this.ForwardThree = new System.Windows.Forms.TextBox();
			this.ForwardTwo = new System.Windows.Forms.TextBox();
			this.ForwardOne = new System.Windows.Forms.TextBox();
			this.IRLossLabel = new System.Windows.Forms.Label();
			this.HallAngleFive = new System.Windows.Forms.Label();
			this.HallAngleSix = new System.Windows.Forms.Label();
			this.HallAngleFour = new System.Windows.Forms.Label();
			this.OpenFile = new System.Windows.Forms.Button();
			this.HallSensorBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Exit
			// 
			this.Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Exit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Exit.Location = new System.Drawing.Point(874, 672);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size(128, 48);
			this.Exit.TabIndex = 0;
			this.Exit.Text = "Exit";
			this.Exit.Click += new System.EventHandler(this.Exit_Click);
			// 
			// StopScope
			// 
			this.StopScope.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StopScope.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StopScope.Location = new System.Drawing.Point(874, 618);
			this.StopScope.Name = "StopScope";
			this.StopScope.Size = new System.Drawing.Size(128, 48);
			this.StopScope.TabIndex = 11;
			this.StopScope.Text = "Scope Off";
			this.StopScope.Click += new System.EventHandler(this.StopScope_Click);
			// 
			// StartScope
			// 
			this.StartScope.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartScope.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StartScope.Location = new System.Drawing.Point(874, 564);
			this.StartScope.Name = "StartScope";
			this.StartScope.Size = new System.Drawing.Size(128, 48);
			this.StartScope.TabIndex = 10;
			this.StartScope.Text = "Scope On";
			this.StartScope.Click += new System.EventHandler(this.StartScope_Click);
			// 
			// SeriesOne
			// 
			this.SeriesOne.ForeColor = System.Drawing.Color.Red;
			this.SeriesOne.Location = new System.Drawing.Point(120, 8);
			this.SeriesOne.Name = "SeriesOne";
			this.SeriesOne.Size = new System.Drawing.Size(250, 23);
			this.SeriesOne.TabIndex = 12;
			this.SeriesOne.Text = "-";
			this.SeriesOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SeriesTwo
			// 
			this.SeriesTwo.ForeColor = System.Drawing.Color.Blue;
			this.SeriesTwo.Location = new System.Drawing.Point(120, 37);
			this.SeriesTwo.Name = "SeriesTwo";
			this.SeriesTwo.Size = new System.Drawing.Size(250, 23);
			this.SeriesTwo.TabIndex = 14;
			this.SeriesTwo.Text = "-";
			this.SeriesTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SaveData
			// 
			this.SaveData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SaveData.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SaveData.Location = new System.Drawing.Point(804, 46);
			this.SaveData.Name = "SaveData";
			this.SaveData.Size = new System.Drawing.Size(144, 18);
			this.SaveData.TabIndex = 1;
			this.SaveData.Text = "Save Plot Data";
			this.SaveData.CheckedChanged += new System.EventHandler(this.SaveData_CheckedChanged);
			// 
			// SeriesOneLabel
			// 
			this.SeriesOneLabel.AutoSize = true;
			this.SeriesOneLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SeriesOneLabel.Location = new System.Drawing.Point(12, 11);
			this.SeriesOneLabel.Name = "SeriesOneLabel";
			this.SeriesOneLabel.Size = new System.Drawing.Size(83, 17);
			this.SeriesOneLabel.TabIndex = 15;
			this.SeriesOneLabel.Text = "Series One:";
			// 
			// SeriesTwoLabel
			// 
			this.SeriesTwoLabel.AutoSize = true;
			this.SeriesTwoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SeriesTwoLabel.Location = new System.Drawing.Point(12, 40);
			this.SeriesTwoLabel.Name = "SeriesTwoLabel";
			this.SeriesTwoLabel.Size = new System.Drawing.Size(82, 17);
			this.SeriesTwoLabel.TabIndex = 16;
			this.SeriesTwoLabel.Text = "Series Two:";
			// 
			// ScopeDataType
			// 
			this.ScopeDataType.DisplayMember = "0";
			this.ScopeDataType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ScopeDataType.FormattingEnabled = true;
			this.ScopeDataType.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ScopeDataType.Items.AddRange(new object[] {
				"Phase Voltage Data",
				"Phase Current Data",
				"Drive System Data",
				"1.0ms Interval Data",
				"0.1ms Interval Data",
				"One Shot Capture",
				"LV PackMaster Data",
				"HV PackMaster Data"});
			this.ScopeDataType.Location = new System.Drawing.Point(804, 7);
			this.ScopeDataType.Name = "ScopeDataType";
			this.ScopeDataType.Size = new System.Drawing.Size(198, 24);
			this.ScopeDataType.TabIndex = 1;
			this.ScopeDataType.SelectedIndexChanged += new System.EventHandler(this.ScopeDataType_SelectedIndexChanged);
			// 
			// ZoomSeriesOne
			// 
			this.ZoomSeriesOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ZoomSeriesOne.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZoomSeriesOne.Location = new System.Drawing.Point(804, 94);
			this.ZoomSeriesOne.Name = "ZoomSeriesOne";
			this.ZoomSeriesOne.Size = new System.Drawing.Size(143, 18);
			this.ZoomSeriesOne.TabIndex = 18;
			this.ZoomSeriesOne.Text = "Zoom Series One";
			// 
			// ZoomSeriesTwo
			// 
			this.ZoomSeriesTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ZoomSeriesTwo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZoomSeriesTwo.Location = new System.Drawing.Point(804, 118);
			this.ZoomSeriesTwo.Name = "ZoomSeriesTwo";
			this.ZoomSeriesTwo.Size = new System.Drawing.Size(143, 18);
			this.ZoomSeriesTwo.TabIndex = 19;
			this.ZoomSeriesTwo.Text = "Zoom Series Two";
			// 
			// ZoomSeriesThree
			// 
			this.ZoomSeriesThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ZoomSeriesThree.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZoomSeriesThree.Location = new System.Drawing.Point(804, 142);
			this.ZoomSeriesThree.Name = "ZoomSeriesThree";
			this.ZoomSeriesThree.Size = new System.Drawing.Size(151, 18);
			this.ZoomSeriesThree.TabIndex = 20;
			this.ZoomSeriesThree.Text = "Zoom Series Three";
			// 
			// SeriesThreeLabel
			// 
			this.SeriesThreeLabel.AutoSize = true;
			this.SeriesThreeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SeriesThreeLabel.Location = new System.Drawing.Point(12, 69);
			this.SeriesThreeLabel.Name = "SeriesThreeLabel";
			this.SeriesThreeLabel.Size = new System.Drawing.Size(94, 17);
			this.SeriesThreeLabel.TabIndex = 21;
			this.SeriesThreeLabel.Text = "Series Three:";
			// 
			// SeriesThree
			// 
			this.SeriesThree.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.SeriesThree.Location = new System.Drawing.Point(120, 66);
			this.SeriesThree.Name = "SeriesThree";
			this.SeriesThree.Size = new System.Drawing.Size(250, 23);
			this.SeriesThree.TabIndex = 22;
			this.SeriesThree.Text = "-";
			this.SeriesThree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SeparateLimits
			// 
			this.SeparateLimits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SeparateLimits.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SeparateLimits.Location = new System.Drawing.Point(804, 70);
			this.SeparateLimits.Name = "SeparateLimits";
			this.SeparateLimits.Size = new System.Drawing.Size(144, 18);
			this.SeparateLimits.TabIndex = 23;
			this.SeparateLimits.Text = "Separate V Limits";
			// 
			// S1Min
			// 
			this.S1Min.Location = new System.Drawing.Point(460, 8);
			this.S1Min.Name = "S1Min";
			this.S1Min.Size = new System.Drawing.Size(75, 23);
			this.S1Min.TabIndex = 24;
			this.S1Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// S1Max
			// 
			this.S1Max.Location = new System.Drawing.Point(541, 8);
			this.S1Max.Name = "S1Max";
			this.S1Max.Size = new System.Drawing.Size(75, 23);
			this.S1Max.TabIndex = 25;
			this.S1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// S2Min
			// 
			this.S2Min.Location = new System.Drawing.Point(460, 37);
			this.S2Min.Name = "S2Min";
			this.S2Min.Size = new System.Drawing.Size(75, 23);
			this.S2Min.TabIndex = 26;
			this.S2Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// S2Max
			// 
			this.S2Max.Location = new System.Drawing.Point(541, 37);
			this.S2Max.Name = "S2Max";
			this.S2Max.Size = new System.Drawing.Size(75, 23);
			this.S2Max.TabIndex = 27;
			this.S2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// S3Min
			// 
			this.S3Min.Location = new System.Drawing.Point(460, 66);
			this.S3Min.Name = "S3Min";
			this.S3Min.Size = new System.Drawing.Size(75, 23);
			this.S3Min.TabIndex = 28;
			this.S3Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// S3Max
			// 
			this.S3Max.Location = new System.Drawing.Point(541, 66);
			this.S3Max.Name = "S3Max";
			this.S3Max.Size = new System.Drawing.Size(75, 23);
			this.S3Max.TabIndex = 29;
			this.S3Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TransformerLabel
			// 
			this.TransformerLabel.AutoSize = true;
			this.TransformerLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TransformerLabel.Location = new System.Drawing.Point(6, 251);
			this.TransformerLabel.Name = "TransformerLabel";
			this.TransformerLabel.Size = new System.Drawing.Size(123, 17);
			this.TransformerLabel.TabIndex = 31;
			this.TransformerLabel.Text = "Transformer Ratio";
			// 
			// HallAngleTwo
			// 
			this.HallAngleTwo.AutoSize = true;
			this.HallAngleTwo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HallAngleTwo.Location = new System.Drawing.Point(6, 85);
			this.HallAngleTwo.Name = "HallAngleTwo";
			this.HallAngleTwo.Size = new System.Drawing.Size(102, 17);
			this.HallAngleTwo.TabIndex = 33;
			this.HallAngleTwo.Text = "Hall Angle Two";
			// 
			// HallAngleThree
			// 
			this.HallAngleThree.AutoSize = true;
			this.HallAngleThree.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HallAngleThree.Location = new System.Drawing.Point(6, 56);
			this.HallAngleThree.Name = "HallAngleThree";
			this.HallAngleThree.Size = new System.Drawing.Size(114, 17);
			this.HallAngleThree.TabIndex = 35;
			this.HallAngleThree.Text = "Hall Angle Three";
			// 
			// HallAngleOne
			// 
			this.HallAngleOne.AutoSize = true;
			this.HallAngleOne.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HallAngleOne.Location = new System.Drawing.Point(6, 27);
			this.HallAngleOne.Name = "HallAngleOne";
			this.HallAngleOne.Size = new System.Drawing.Size(103, 17);
			this.HallAngleOne.TabIndex = 37;
			this.HallAngleOne.Text = "Hall Angle One";
			// 
			// HallSensorBox
			// 
			this.HallSensorBox.Controls.Add(this.ReverseSix);
			this.HallSensorBox.Controls.Add(this.ReverseFive);
			this.HallSensorBox.Controls.Add(this.ReverseFour);
			this.HallSensorBox.Controls.Add(this.ReverseThree);
			this.HallSensorBox.Controls.Add(this.ReverseTwo);
			this.HallSensorBox.Controls.Add(this.ReverseOne);
			this.HallSensorBox.Controls.Add(this.ForwardSix);
			this.HallSensorBox.Controls.Add(this.ForwardFive);
			this.HallSensorBox.Controls.Add(this.ForwardFour);
			this.HallSensorBox.Controls.Add(this.ForwardThree);
			this.HallSensorBox.Controls.Add(this.ForwardTwo);
			this.HallSensorBox.Controls.Add(this.ForwardOne);
			this.HallSensorBox.Controls.Add(this.IRLossLabel);
			this.HallSensorBox.Controls.Add(this.HallAngleFive);
			this.HallSensorBox.Controls.Add(this.HallAngleSix);
			this.HallSensorBox.Controls.Add(this.HallAngleFour);
			this.HallSensorBox.Controls.Add(this.TransformerLabel);
			this.HallSensorBox.Controls.Add(this.HallAngleTwo);
			this.HallSensorBox.Controls.Add(this.HallAngleOne);
			this.HallSensorBox.Controls.Add(this.HallAngleThree);
			this.HallSensorBox.Location = new System.Drawing.Point(728, 166);
			this.HallSensorBox.Name = "HallSensorBox";
			this.HallSensorBox.Size = new System.Drawing.Size(274, 329);
			this.HallSensorBox.TabIndex = 40;
			this.HallSensorBox.TabStop = false;
			this.HallSensorBox.Text = "Hall Sensor Angles";
			// 
			// ReverseSix
			// 
			this.ReverseSix.Location = new System.Drawing.Point(142, 111);
			this.ReverseSix.Name = "ReverseSix";
			this.ReverseSix.Size = new System.Drawing.Size(60, 23);
			this.ReverseSix.TabIndex = 62;
			this.ReverseSix.Text = "60.0";
			this.ReverseSix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ReverseFive
			// 
			this.ReverseFive.Location = new System.Drawing.Point(142, 169);
			this.ReverseFive.Name = "ReverseFive";
			this.ReverseFive.Size = new System.Drawing.Size(60, 23);
			this.ReverseFive.TabIndex = 61;
			this.ReverseFive.Text = "60.0";
			this.ReverseFive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ReverseFour
			// 
			this.ReverseFour.Location = new System.Drawing.Point(142, 140);
			this.ReverseFour.Name = "ReverseFour";
			this.ReverseFour.Size = new System.Drawing.Size(60, 23);
			this.ReverseFour.TabIndex = 60;
			this.ReverseFour.Text = "60.0";
			this.ReverseFour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ReverseThree
			// 
			this.ReverseThree.Location = new System.Drawing.Point(142, 53);
			this.ReverseThree.Name = "ReverseThree";
			this.ReverseThree.Size = new System.Drawing.Size(60, 23);
			this.ReverseThree.TabIndex = 59;
			this.ReverseThree.Text = "60.0";
			this.ReverseThree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ReverseTwo
			// 
			this.ReverseTwo.Location = new System.Drawing.Point(142, 82);
			this.ReverseTwo.Name = "ReverseTwo";
			this.ReverseTwo.Size = new System.Drawing.Size(60, 23);
			this.ReverseTwo.TabIndex = 58;
			this.ReverseTwo.Text = "60.0";
			this.ReverseTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ReverseOne
			// 
			this.ReverseOne.Location = new System.Drawing.Point(142, 24);
			this.ReverseOne.Name = "ReverseOne";
			this.ReverseOne.Size = new System.Drawing.Size(60, 23);
			this.ReverseOne.TabIndex = 57;
			this.ReverseOne.Text = "60.0";
			this.ReverseOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ForwardSix
			// 
			this.ForwardSix.Location = new System.Drawing.Point(208, 111);
			this.ForwardSix.Name = "ForwardSix";
			this.ForwardSix.Size = new System.Drawing.Size(60, 23);
			this.ForwardSix.TabIndex = 56;
			this.ForwardSix.Text = "60.0";
			this.ForwardSix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ForwardFive
			// 
			this.ForwardFive.Location = new System.Drawing.Point(208, 169);
			this.ForwardFive.Name = "ForwardFive";
			this.ForwardFive.Size = new System.Drawing.Size(60, 23);
			this.ForwardFive.TabIndex = 55;
			this.ForwardFive.Text = "60.0";
			this.ForwardFive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ForwardFour
			// 
			this.ForwardFour.Location = new System.Drawing.Point(208, 140);
			this.ForwardFour.Name = "ForwardFour";
			this.ForwardFour.Size = new System.Drawing.Size(60, 23);
			this.ForwardFour.TabIndex = 54;
			this.ForwardFour.Text = "60.0";
			this.ForwardFour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ForwardThree
			// 
			this.ForwardThree.Location = new System.Drawing.Point(208, 53);
			this.ForwardThree.Name = "ForwardThree";
			this.ForwardThree.Size = new System.Drawing.Size(60, 23);
			this.ForwardThree.TabIndex = 53;
			this.ForwardThree.Text = "60.0";
			this.ForwardThree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ForwardTwo
			// 
			this.ForwardTwo.Location = new System.Drawing.Point(208, 82);
			this.ForwardTwo.Name = "ForwardTwo";
			this.ForwardTwo.Size = new System.Drawing.Size(60, 23);
			this.ForwardTwo.TabIndex = 52;
			this.ForwardTwo.Text = "60.0";
			this.ForwardTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ForwardOne
			// 
			this.ForwardOne.Location = new System.Drawing.Point(208, 24);
			this.ForwardOne.Name = "ForwardOne";
			this.ForwardOne.Size = new System.Drawing.Size(60, 23);
			this.ForwardOne.TabIndex = 51;
			this.ForwardOne.Text = "60.0";
			this.ForwardOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// IRLossLabel
			// 
			this.IRLossLabel.AutoSize = true;
			this.IRLossLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IRLossLabel.Location = new System.Drawing.Point(6, 219);
			this.IRLossLabel.Name = "IRLossLabel";
			this.IRLossLabel.Size = new System.Drawing.Size(129, 17);
			this.IRLossLabel.TabIndex = 49;
			this.IRLossLabel.Text = "IR Loss Adjustment";
			// 
			// HallAngleFive
			// 
			this.HallAngleFive.AutoSize = true;
			this.HallAngleFive.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HallAngleFive.Location = new System.Drawing.Point(6, 172);
			this.HallAngleFive.Name = "HallAngleFive";
			this.HallAngleFive.Size = new System.Drawing.Size(102, 17);
			this.HallAngleFive.TabIndex = 45;
			this.HallAngleFive.Text = "Hall Angle Five";
			// 
			// HallAngleSix
			// 
			this.HallAngleSix.AutoSize = true;
			this.HallAngleSix.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HallAngleSix.Location = new System.Drawing.Point(6, 114);
			this.HallAngleSix.Name = "HallAngleSix";
			this.HallAngleSix.Size = new System.Drawing.Size(94, 17);
			this.HallAngleSix.TabIndex = 42;
			this.HallAngleSix.Text = "Hall Angle Six";
			// 
			// HallAngleFour
			// 
			this.HallAngleFour.AutoSize = true;
			this.HallAngleFour.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HallAngleFour.Location = new System.Drawing.Point(6, 143);
			this.HallAngleFour.Name = "HallAngleFour";
			this.HallAngleFour.Size = new System.Drawing.Size(105, 17);
			this.HallAngleFour.TabIndex = 41;
			this.HallAngleFour.Text = "Hall Angle Four";
			// 
			// OpenFile
			// 
			this.OpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OpenFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OpenFile.Location = new System.Drawing.Point(874, 510);
			this.OpenFile.Name = "OpenFile";
			this.OpenFile.Size = new System.Drawing.Size(128, 48);
			this.OpenFile.TabIndex = 41;
			this.OpenFile.Text = "Open";
			this.OpenFile.Click += new System.EventHandler(this.OpenFile_Click);
			// 
			// DataScope
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1014, 760);
			this.Controls.Add(this.OpenFile);
			this.Controls.Add(this.HallSensorBox);
			this.Controls.Add(this.S3Max);
			this.Controls.Add(this.S3Min);
			this.Controls.Add(this.S2Max);
			this.Controls.Add(this.S2Min);
			this.Controls.Add(this.S1Max);
			this.Controls.Add(this.S1Min);
			this.Controls.Add(this.SeparateLimits);
			this.Controls.Add(this.SeriesThree);
			this.Controls.Add(this.SeriesThreeLabel);
			this.Controls.Add(this.ZoomSeriesThree);
			this.Controls.Add(this.ZoomSeriesTwo);
			this.Controls.Add(this.ZoomSeriesOne);
			this.Controls.Add(this.ScopeDataType);
			this.Controls.Add(this.SeriesTwoLabel);
			this.Controls.Add(this.SeriesOneLabel);
			this.Controls.Add(this.SaveData);
			this.Controls.Add(this.SeriesTwo);
			this.Controls.Add(this.SeriesOne);
			this.Controls.Add(this.StopScope);
			this.Controls.Add(this.StartScope);
			this.Controls.Add(this.Exit);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataScope";
			this.ShowIcon = false;
			this.Text = "Data Scope";
			this.Load += new System.EventHandler(this.DataScope_Load);
			this.HallSensorBox.ResumeLayout(false);
			this.HallSensorBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region DATASCOPE_LOAD
		/// <summary>
		/// Restores the saved options before the graphs exist. Each assignment that changes a
		/// control's value raises that control's changed handler, which calls SaveWindowOptions
		/// with the control values current at that moment.
		/// </summary>
		private void DataScope_Load(object sender, System.EventArgs e)
		{
			bool SaveCheck;
            int DataTypeIndex;

            GetWindowOptions(out SaveCheck, out DataTypeIndex);

            SaveData.Checked = SaveCheck;
            // An index outside -1 to 7 throws ArgumentOutOfRangeException here, because the combo
            // box holds eight items.
            ScopeDataType.SelectedIndex = DataTypeIndex;

            OscilloscopeA = new ScopeGraphControl();
            OscilloscopeB = new ScopeGraphControl();
			OscilloscopeC = new ScopeGraphControl();
            // Each graph is 215 pixels tall, so y values of 100, 315 and 530 stack them with no
            // gap. The channel ID (1, 2 or 3) chooses the series that UpdatePhaseGraphForm plots
            // into each graph.
            AddPhaseGraphControl(ref OscilloscopeA, 10, 100, 1);
            AddPhaseGraphControl(ref OscilloscopeB, 10, 315, 2);
			AddPhaseGraphControl(ref OscilloscopeC, 10, 530, 3);
		}
		#endregion

		#region CHECK_FOR_NEW_DATA
		/// <summary>
		/// Runs first on a pool thread and, once re-queued, on the UI thread. The redraw is gated
		/// on new data, while the hall angle refresh below runs on every tick.
		/// </summary>
		private void CheckTimer_Elapsed(Object sender)
		{
			// The timer runs on a pool thread: update the controls on the form's own thread.
			if (IsHandleCreated == false)
			{
				// BeginInvoke needs a window handle, so a tick that arrives before the handle
				// exists is dropped.
				return;
			}
			if (InvokeRequired)
			{
				// Queues this same method on the UI thread and returns at once. On that second
				// entry InvokeRequired is false, so the work below runs there.
				BeginInvoke(new TimerCallback(CheckTimer_Elapsed), sender);
				return;
			}

			// The titles are re-read together with the data, so a new capture can relabel the
			// three series. GetDataToDisplay is called once per graph, which makes three calls per
			// refresh.
			if (CheckForNewData())
			{
                SeriesOne.Text = GetDataSeriesTitle(1);
                SeriesTwo.Text = GetDataSeriesTitle(2);
                SeriesThree.Text = GetDataSeriesTitle(3);
				UpdatePhaseGraphForm(ref OscilloscopeA, 10, 100);
                UpdatePhaseGraphForm(ref OscilloscopeB, 10, 315);
				UpdatePhaseGraphForm(ref OscilloscopeC, 10, 530);
			}

			// The array must hold at least 12 values: indices 0 to 5 go to the Forward boxes and 6
			// to 11 to the Reverse boxes. Each is shown to one decimal in the current culture, so
			// 59.96 becomes "60.0".
			double[] HallSensorData;
            GetHallSensorData(out HallSensorData);
			
			// The mapping goes by box name, but on screen the rows are placed in the order One,
			// Three, Two, Six, Four, Five. Forward boxes sit in the right column and Reverse boxes
			// in the left.
			ForwardOne.Text = HallSensorData[0].ToString("0.0");
			ForwardTwo.Text = HallSensorData[1].ToString("0.0");
			ForwardThree.Text = HallSensorData[2].ToString("0.0");
			ForwardFour.Text = HallSensorData[3].ToString("0.0");
			ForwardFive.Text = HallSensorData[4].ToString("0.0");
			ForwardSix.Text = HallSensorData[5].ToString("0.0");
            
			ReverseOne.Text = HallSensorData[6].ToString("0.0");
			ReverseTwo.Text = HallSensorData[7].ToString("0.0");
			ReverseThree.Text = HallSensorData[8].ToString("0.0");
			ReverseFour.Text = HallSensorData[9].ToString("0.0");
			ReverseFive.Text = HallSensorData[10].ToString("0.0");
			ReverseSix.Text = HallSensorData[11].ToString("0.0");
		}
		#endregion

		#region DATA_SCOPE_GRAPH_CONTROL_FUNCTIONS
		/// <summary>
		/// Builds a graph with placeholder axes and flat placeholder series, which the first
		/// UpdatePhaseGraphForm call replaces. Adding the graph to Controls lets base.Dispose
		/// release it.
		/// </summary>
		protected void AddPhaseGraphControl(ref ScopeGraphControl myScope, int x, int y, int channelID)
		{
			//create major axis sizes
			AxisRecord xAxis = new AxisRecord(0, 18, 0, 0, 2);
			AxisRecord channelOneAxis = new AxisRecord(0, 200, 0, 0, 100);
			AxisRecord channelTwoAxis = new AxisRecord(0, 100, 0, 0, 50);
			AxisRecord channelThreeAxis = new AxisRecord(0, 10, 0, 0, 2);

			//setup graph window size
            myScope.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            myScope.channelID = channelID;
			myScope.xAxisName = "Time (ms)";
			myScope.Size = new System.Drawing.Size(700, 215);
			myScope.Location = new System.Drawing.Point(x, y);
			myScope.AxisRect = new System.Drawing.Rectangle(100, 10, 550, 170);
			// The 180 here matches the 180 placeholder points built below.
			myScope.GraphInfo = new ScopeGraphRecord(180, 2, xAxis, channelOneAxis, channelTwoAxis, channelThreeAxis);

			//setup dummy graph vectors
			PointF[] ChannelOnePoints = new PointF[180];
            PointF[] ChannelTwoPoints = new PointF[180];

			for (int i = 0; i < 180; i++)
			{
				// The x value is the index divided by 10, so the 180 points span 0.0 to 17.9 and
				// fit inside the 0 to 18 x axis.
				float X_Value = i / 10.0F;
                ChannelOnePoints[i] = new PointF(X_Value, 15);
                ChannelTwoPoints[i] = new PointF(X_Value, 10);
			}

			//load dummy graph vectors
            myScope.AddPoints(ChannelOnePoints, 1);
            myScope.AddPoints(ChannelTwoPoints, 2);
			this.Controls.Add(myScope);
		}

		/// <summary>
		/// Re-applies size and position, fetches the current capture and x axis, then fills slot 1
		/// with this graph's channel and slot 2 with its matching hall state. The channel ID
		/// decides which channel, zoom box and min/max boxes are used.
		/// </summary>
		protected void UpdatePhaseGraphForm(ref ScopeGraphControl myScope, int x, int y)
		{
			myScope.Size = new System.Drawing.Size(700, 215);
			myScope.Location = new System.Drawing.Point(x, y);
			myScope.AxisRect = new System.Drawing.Rectangle(100, 10, 550, 170);

			//load current data
			int Samples;
            int DataIntervalTime10ns;

            ScopeDataRecord MyScopeData = GetDataToDisplay();
            
            GetXLabelInformation(out AxisRecord xAxis, out DataIntervalTime10ns, out Samples);

			// Only channelOneAxis is replaced, by GetYLabelInformation. The axes for slots 2 and 3
			// keep these fixed values on every update.
			AxisRecord channelOneAxis = new AxisRecord(0, 1, 0, 1, 1);
			AxisRecord channelTwoAxis = new AxisRecord(-1, 2, 0, 1, 1);
			AxisRecord channelThreeAxis = new AxisRecord(0, 1, 0, 1, 1);

			//build data vectors from data loaded into scope (4 byte data word)
			PointF[] graphPoints = new PointF[Samples];
            PointF[] hallPoints = new PointF[Samples];

            // A channel ID outside 1 to 3 leaves every point at (0,0), keeps the fixed axis and
            // leaves all min/max boxes unchanged.
            if (myScope.channelID == 1)
			{
                GetYLabelInformation(out channelOneAxis, MyScopeData.ChannelOne, ZoomSeriesOne.Checked);

                for (int i = 0; i < Samples; i++)
				{
					// The x value comes from the index alone, not from DataIntervalTime10ns; for
					// example, sample 25 plots at x = 2.5.
					float X_Value = i / 10.0F;
                    graphPoints[i] = new PointF(X_Value, MyScopeData.ChannelOne[i]);
                    hallPoints[i] = new PointF(X_Value, MyScopeData.HallStateA[i]);
                }

				// Shows the axis limits that GetYLabelInformation returned, to two decimals, so
				// 3.14159 appears as "3.14".
				S1Min.Text = channelOneAxis.DataMin.ToString("0.00");
				S1Max.Text = channelOneAxis.DataMax.ToString("0.00");
			}
            else if (myScope.channelID == 2)
			{
                GetYLabelInformation(out channelOneAxis, MyScopeData.ChannelTwo, ZoomSeriesTwo.Checked);

                for (int i = 0; i < Samples; i++)
				{
					float X_Value = i / 10.0F;
					graphPoints[i] = new PointF(X_Value, MyScopeData.ChannelTwo[i]);
                    hallPoints[i] = new PointF(X_Value, MyScopeData.HallStateB[i]);
                }

				S2Min.Text = channelOneAxis.DataMin.ToString("0.00");
				S2Max.Text = channelOneAxis.DataMax.ToString("0.00");
			}
            else if (myScope.channelID == 3)
			{
                GetYLabelInformation(out channelOneAxis, MyScopeData.ChannelThree, ZoomSeriesThree.Checked);

				for (int i = 0; i < Samples; i++)
				{
					float X_Value = i / 10.0F;
					graphPoints[i] = new PointF(X_Value, MyScopeData.ChannelThree[i]);
                    hallPoints[i] = new PointF(X_Value, MyScopeData.HallStateC[i]);
                }

				S3Min.Text = channelOneAxis.DataMin.ToString("0.00");
				S3Max.Text = channelOneAxis.DataMax.ToString("0.00");
			}

			//setup graph control vectors
			myScope.RemoveAllPoints();
			myScope.GraphInfo = new ScopeGraphRecord(Samples, DataIntervalTime10ns, xAxis, channelOneAxis, channelTwoAxis, channelThreeAxis);
			myScope.AddPoints(graphPoints, 1);
            myScope.AddPoints(hallPoints, 2);
			this.Controls.Add(myScope);
			// Asks for a repaint so the new points are drawn on the next paint pass.
			myScope.Invalidate();
		}

		//Oscilloscope A multi-channel graph
		protected void AddMultiGraphControl()
		{
			//create major axis sizes
			AxisRecord xAxis = new AxisRecord(0, 18, 0, 0, 2);
            AxisRecord channelOneAxis = new AxisRecord(0, 200, 0, 0, 100);
            AxisRecord channelTwoAxis = new AxisRecord(0, 100, 0, 0, 50);
            AxisRecord channelThreeAxis = new AxisRecord(0, 10, 0, 0, 2);

			//create setup graph control for plot A
			OscilloscopeA = new ScopeGraphControl();
			OscilloscopeA.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
			OscilloscopeA.xAxisName = "Time (ms)";
			OscilloscopeA.Size = new System.Drawing.Size(700, 400);
			OscilloscopeA.Location = new System.Drawing.Point(10, 120);
			OscilloscopeA.AxisRect = new System.Drawing.Rectangle(100, 10, 550, 340);
			OscilloscopeA.GraphInfo = new ScopeGraphRecord(180, 2, xAxis, channelOneAxis, channelTwoAxis, channelThreeAxis);

			//setup dummy graph vectors
			PointF[] ChannelOnePoints = new PointF[180];
			PointF[] ChannelTwoPoints = new PointF[180];
			PointF[] ChannelThreePoints = new PointF[180];

			for (int i = 0; i < 180; i++)
			{
				float X_Value = i / 10.0F;
				ChannelOnePoints[i] = new PointF(X_Value, 15);
				ChannelTwoPoints[i] = new PointF(X_Value, 10);
				ChannelThreePoints[i] = new PointF(X_Value, 5);
			}

			//load dummy graph vectors
			OscilloscopeA.AddPoints(ChannelOnePoints, 1);
			OscilloscopeA.AddPoints(ChannelTwoPoints, 2);
			OscilloscopeA.AddPoints(ChannelThreePoints, 3);
			this.Controls.Add(OscilloscopeA);
		}

		//updates the multi-channel graph with the current scope data and axis limits
		protected void UpdateMulitGraphForm()
		{
			// Same layout as AddMultiGraphControl. All three channels get their own y axes from
			// GetYLabelInformation, using each series' zoom box.
			OscilloscopeA.Size = new System.Drawing.Size(700, 400);
			OscilloscopeA.Location = new System.Drawing.Point(10, 120);
			OscilloscopeA.AxisRect = new System.Drawing.Rectangle(100, 10, 550, 340);

			//load current data
			int Samples;
            int DataIntervalTime10ns;

            ScopeDataRecord MyScopeData = GetDataToDisplay();

            GetXLabelInformation(out AxisRecord xAxis, out DataIntervalTime10ns, out Samples);

            GetYLabelInformation(out AxisRecord channelOneAxis, MyScopeData.ChannelOne, ZoomSeriesOne.Checked);
            GetYLabelInformation(out AxisRecord channelTwoAxis, MyScopeData.ChannelTwo, ZoomSeriesTwo.Checked);
            GetYLabelInformation(out AxisRecord channelThreeAxis, MyScopeData.ChannelThree, ZoomSeriesThree.Checked);

			if (!SeparateLimits.Checked)
			{
				// Only the axes for channels two and three are passed by ref, so channel one keeps
				// its own limits whether or not SeparateLimits is checked.
				LinkYAxisInformation(ref channelTwoAxis, ref channelThreeAxis);
			}

			//setup graph control vectors
			OscilloscopeA.RemoveAllPoints();
			OscilloscopeA.GraphInfo = new ScopeGraphRecord(Samples, DataIntervalTime10ns, xAxis, channelOneAxis, channelTwoAxis, channelThreeAxis);

			//build data vectors from data loaded into scope (4 byte data word)
			PointF[] ChannelOnePoints = new PointF[Samples];
			PointF[] ChannelTwoPoints = new PointF[Samples];
			PointF[] ChannelThreePoints = new PointF[Samples];

			for (int i = 0; i < Samples; i++)
			{
				float X_Value = i / 10.0F;
				ChannelOnePoints[i] = new PointF(X_Value, MyScopeData.ChannelOne[i]);
				ChannelTwoPoints[i] = new PointF(X_Value, MyScopeData.ChannelTwo[i]);
				ChannelThreePoints[i] = new PointF(X_Value, MyScopeData.ChannelThree[i]);
			}

			OscilloscopeA.AddPoints(ChannelOnePoints, 1);
			OscilloscopeA.AddPoints(ChannelTwoPoints, 2);
			OscilloscopeA.AddPoints(ChannelThreePoints, 3);

			this.Controls.Add(OscilloscopeA);
			OscilloscopeA.Invalidate();

			// The min/max boxes show the axes after any linking, so linked channels two and three
			// can show limits their own data did not produce.
			S1Min.Text = channelOneAxis.DataMin.ToString("0.00");
			S1Max.Text = channelOneAxis.DataMax.ToString("0.00");
			S2Min.Text = channelTwoAxis.DataMin.ToString("0.00");
			S2Max.Text = channelTwoAxis.DataMax.ToString("0.00");
			S3Min.Text = channelThreeAxis.DataMin.ToString("0.00");
			S3Max.Text = channelThreeAxis.DataMax.ToString("0.00");
		}
        #endregion

		#region CONTROL_FUNCTIONS

		/// <summary>
		/// Saves the options, switches the remote scope off and stops the timer so no more ticks
		/// arrive. Because the button's DialogResult is OK, it also closes the form when the form
		/// is shown with ShowDialog.
		/// </summary>
		private void Exit_Click(object sender, System.EventArgs e)
		{
            SaveWindowOptions(SaveData.Checked, ScopeDataType.SelectedIndex);
			SetScopeMode(ScopeModeType.SCOPE_OFF);
			CheckTimer.Dispose();
		}

		private void StartScope_Click(object sender, System.EventArgs e)
		{
			// The index follows the combo item order. Index 3 ("1.0ms Interval Data") sends
			// PROCESS_LOOP_DATA and index 4 ("0.1ms Interval Data") sends ADC_INTERRUPT_DATA. With
			// no selection (-1), nothing is sent.
			if (ScopeDataType.SelectedIndex == 0) {
				SetScopeMode(ScopeModeType.PHASE_VOLTAGE_DATA);	
			}
			else if (ScopeDataType.SelectedIndex == 1) {
				SetScopeMode(ScopeModeType.PHASE_CURRENT_DATA);
			}
			else if (ScopeDataType.SelectedIndex == 2) {
                SetScopeMode(ScopeModeType.DRIVE_SYSTEM_DATA);
            }
			else if (ScopeDataType.SelectedIndex == 3) {
				SetScopeMode(ScopeModeType.PROCESS_LOOP_DATA);
			}
			else if (ScopeDataType.SelectedIndex == 4) {
				SetScopeMode(ScopeModeType.ADC_INTERRUPT_DATA);
			}
			else if (ScopeDataType.SelectedIndex == 5) {
				SetScopeMode(ScopeModeType.ONE_SHOT_CAPTURE);
			}
            else if (ScopeDataType.SelectedIndex == 6) {
                SetScopeMode(ScopeModeType.LV_PACKMASTER_DATA);
            }
            else if (ScopeDataType.SelectedIndex == 7) {
                SetScopeMode(ScopeModeType.HV_PACKMASTER_DATA);
            }
		}

		private void StopScope_Click(object sender, System.EventArgs e)
		{
			SetScopeMode(ScopeModeType.SCOPE_OFF);
		}

		private void SetScopeMode(ScopeModeType newMode)
		{
            // A SET_SCOPE_MODE message with two data words: word 0 holds the mode value cast to
            // Int16, and word 1 holds the trigger type, always 0 here.
            TCPIPMessageRecord MyMessage = new TCPIPMessageRecord(TCPIPMessageType.SET_SCOPE_MODE, 2);    //setup data record
    		MyMessage.Data[0] = (Int16)newMode;
            MyMessage.Data[1] = 0;                                                                          //setup trigger type
            // The send result is not checked, so the form cannot tell whether the mode change
            // reached the other side.
            SendICEManMessage(MyMessage);                                                                   //send data to ICEman
		}

        private void SaveData_CheckedChanged(object sender, System.EventArgs e)
		{
            // Saves both options on every change, so SaveWindowOptions always receives the pair of
            // values current at that moment.
            SaveWindowOptions(SaveData.Checked, ScopeDataType.SelectedIndex);
		}
		
        private void ScopeDataType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            SaveWindowOptions(SaveData.Checked, ScopeDataType.SelectedIndex);
		}

        private void OpenFile_Click(object sender, System.EventArgs e)
		{
			String MyExecutablePath;
			String MyLogDataPath;
			int j;
			
			OpenFileDialog MyDialog = new OpenFileDialog();

			//setup default path
			MyExecutablePath = Application.ExecutablePath;								//get application executable name
			// Cuts the executable path at its last separator. For example, "C:\Tools\Inverter.exe"
			// becomes "C:\Tools\Log Files\".
			j = MyExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);										//retrieve location of last seperator
			MyLogDataPath = MyExecutablePath.Remove(j) + "\\Log Files\\";				//remove everything after last seperator
			
			//setup dialog properties
			MyDialog.InitialDirectory = MyLogDataPath;
			MyDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			MyDialog.FilterIndex = 1;
			// Puts the process current directory back after the dialog closes, so choosing a file
			// does not change relative paths used elsewhere.
			MyDialog.RestoreDirectory = true;

			//open file to read
			if (MyDialog.ShowDialog() == DialogResult.OK)
			{
				//load data from log file
                // Only the path is passed here. Loaded data reaches the graphs through the same
                // CheckForNewData path as live data.
                ReadPhaseDataFromFile(MyDialog.FileName);
			}
			// Runs after both a chosen file and a cancelled dialog.
			MyDialog.Dispose();
		}
        #endregion
    }
}
