/*
 * Shows export power for a period as a bar graph beside the selected day's total and date, with
 * buttons that step the day, request export data and turn the scope off. The constructor casts its
 * three arguments and binds delegate fields to their methods, and the graph control is created on
 * Load. A thread-pool timer then keeps marshalling onto the form's thread. There, UpdateGraphForm
 * redraws the bars from values read through the delegates and UpdateDisplayData refreshes the
 * text.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using Inverter.UserControls;
using Inverter.Properties;
using Inverter.Data;
using Inverter.ICEManComms;

namespace Inverter
{
	public class ExportHistory : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every data query and request goes through these delegates with Invoke, so each must be
		/// bound before the path that calls it runs.
		/// </summary>
		private DelegateGetPowerRange				GetPowerRange;
		private DelegateGetTimePeriod				GetTimePeriod;
		private DelegateGetExportPower				GetExportPower;
		private DelegateUpdateDayIndex				UpdateDayIndex;
		private DelegateRequestExportData			RequestExportData;
		private DelegateGetDailyExportTotal			GetDailyExportTotal;
		private DelegateGetDisplayDate				GetDisplayDate;
		private DelegateSendICEManMessage			SendICEManMessage;
		private DelegateCheckForNewData				CheckForNewData;
		private DelegateGetDataToDisplay			GetDataToDisplay;
		private DelegateGetWindowOptions			GetWindowOptions;
		private DelegateSaveWindowOptions			SaveWindowOptions;
		private DelegateGetDataSeriesTitle			GetDataSeriesTitle;
		private DelegateLinkYAxisInformation		LinkYAxisInformation;
		private Button Exit;
		private Button Synchronise;
		private Button StopScope;
		private CheckBox SaveData;
		private System.Threading.Timer CheckTimer;
		private CheckBox ZoomSeriesOne;
		private CheckBox ZoomSeriesTwo;
		private CheckBox ZoomSeriesThree;
		private CheckBox SeparateLimits;
		private UserControls.ScopeGraphControl Oscillopscope;
		private Button NextButton;
		private Label DayIndexLabel;
		private Button PreviousButton;
		private Label TotalLabel;
		private TextBox DailyTotal;
		private Label YearLabel;
		private TextBox YTDTotal;
		private TextBox DisplayDate;
		private UserControls.BarGraphControl ExportPowerGraph;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Each argument is cast to its concrete type, so an object of another type throws
		/// InvalidCastException. The timer starts before the casts, but its callback does nothing
		/// until the window handle exists.
		/// </summary>
		public ExportHistory(object ICEManHandleObject, object BatteryDataObject, object ScopeDataObject)
		{
			InitializeComponent();

			TimerCallback callbackMethod = new TimerCallback(CheckTimer_Elapsed);
			// The callback first fires after 1000 ms and then every 500 ms on a thread-pool
			// thread; it hands its work to the form's thread.
			CheckTimer = new System.Threading.Timer( callbackMethod, null,1000,500);

			PackMasterData			Batteries;
			ScopeData				ScopeObject;
			ICEManInterface			ICEManHandle;
			
			ScopeObject		= (ScopeData)			ScopeDataObject;
			Batteries		= (PackMasterData)		BatteryDataObject;
			ICEManHandle	= (ICEManInterface)		ICEManHandleObject;

			GetTimePeriod				= new DelegateGetTimePeriod(Batteries.GetTimePeriod);
			SendICEManMessage			= new DelegateSendICEManMessage(ICEManHandle.SendICEManMessage);
		}		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				CheckTimer.Dispose();
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.Exit = new System.Windows.Forms.Button();
			this.StopScope = new System.Windows.Forms.Button();
			this.Synchronise = new System.Windows.Forms.Button();
			this.SaveData = new System.Windows.Forms.CheckBox();
			this.ZoomSeriesOne = new System.Windows.Forms.CheckBox();
			this.ZoomSeriesTwo = new System.Windows.Forms.CheckBox();
			this.ZoomSeriesThree = new System.Windows.Forms.CheckBox();
			this.SeparateLimits = new System.Windows.Forms.CheckBox();
			this.NextButton = new System.Windows.Forms.Button();
			this.DayIndexLabel = new System.Windows.Forms.Label();
			this.PreviousButton = new System.Windows.Forms.Button();
			this.TotalLabel = new System.Windows.Forms.Label();
			this.DailyTotal = new System.Windows.Forms.TextBox();
			this.YearLabel = new System.Windows.Forms.Label();
			this.YTDTotal = new System.Windows.Forms.TextBox();
			this.DisplayDate = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Exit
			// 
			this.Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.StopScope.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.StopScope.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StopScope.Location = new System.Drawing.Point(874, 214);
			this.StopScope.Name = "StopScope";
			this.StopScope.Size = new System.Drawing.Size(128, 48);
			this.StopScope.TabIndex = 11;
			this.StopScope.Text = "Scope Off";
			this.StopScope.Click += new System.EventHandler(this.StopScope_Click);
			// 
			// Synchronise
			// 
			this.Synchronise.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Synchronise.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Synchronise.Location = new System.Drawing.Point(874, 12);
			this.Synchronise.Name = "Synchronise";
			this.Synchronise.Size = new System.Drawing.Size(128, 48);
			this.Synchronise.TabIndex = 10;
			this.Synchronise.Text = "Synchronise";
			this.Synchronise.Click += new System.EventHandler(this.Synchronise_Click);
			// 
			// SaveData
			// 
			this.SaveData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SaveData.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SaveData.Location = new System.Drawing.Point(851, 278);
			this.SaveData.Name = "SaveData";
			this.SaveData.Size = new System.Drawing.Size(144, 18);
			this.SaveData.TabIndex = 1;
			this.SaveData.Text = "Save Plot Data";
			// 
			// ZoomSeriesOne
			// 
			this.ZoomSeriesOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ZoomSeriesOne.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZoomSeriesOne.Location = new System.Drawing.Point(851, 326);
			this.ZoomSeriesOne.Name = "ZoomSeriesOne";
			this.ZoomSeriesOne.Size = new System.Drawing.Size(143, 18);
			this.ZoomSeriesOne.TabIndex = 18;
			this.ZoomSeriesOne.Text = "Zoom Series One";
			// 
			// ZoomSeriesTwo
			// 
			this.ZoomSeriesTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ZoomSeriesTwo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZoomSeriesTwo.Location = new System.Drawing.Point(851, 350);
			this.ZoomSeriesTwo.Name = "ZoomSeriesTwo";
			this.ZoomSeriesTwo.Size = new System.Drawing.Size(143, 18);
			this.ZoomSeriesTwo.TabIndex = 19;
			this.ZoomSeriesTwo.Text = "Zoom Series Two";
			// 
			// ZoomSeriesThree
			// 
			this.ZoomSeriesThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ZoomSeriesThree.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZoomSeriesThree.Location = new System.Drawing.Point(851, 374);
			this.ZoomSeriesThree.Name = "ZoomSeriesThree";
			this.ZoomSeriesThree.Size = new System.Drawing.Size(151, 18);
			this.ZoomSeriesThree.TabIndex = 20;
			this.ZoomSeriesThree.Text = "Zoom Series Three";
			// 
			// SeparateLimits
			// 
			this.SeparateLimits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SeparateLimits.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SeparateLimits.Location = new System.Drawing.Point(851, 302);
			this.SeparateLimits.Name = "SeparateLimits";
			this.SeparateLimits.Size = new System.Drawing.Size(144, 18);
			this.SeparateLimits.TabIndex = 23;
			this.SeparateLimits.Text = "Separate V Limits";
			// 
			// NextButton
			// 
			this.NextButton.Location = new System.Drawing.Point(307, 55);
			this.NextButton.Name = "NextButton";
			this.NextButton.Size = new System.Drawing.Size(42, 30);
			this.NextButton.TabIndex = 30;
			this.NextButton.Text = ">>";
			this.NextButton.UseVisualStyleBackColor = true;
			this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
			// 
			// DayIndexLabel
			// 
			this.DayIndexLabel.AutoSize = true;
			this.DayIndexLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DayIndexLabel.Location = new System.Drawing.Point(80, 30);
			this.DayIndexLabel.Name = "DayIndexLabel";
			this.DayIndexLabel.Size = new System.Drawing.Size(104, 20);
			this.DayIndexLabel.TabIndex = 31;
			this.DayIndexLabel.Text = "Selected Day";
			// 
			// PreviousButton
			// 
			this.PreviousButton.Location = new System.Drawing.Point(27, 51);
			this.PreviousButton.Name = "PreviousButton";
			this.PreviousButton.Size = new System.Drawing.Size(47, 30);
			this.PreviousButton.TabIndex = 32;
			this.PreviousButton.Text = "<<";
			this.PreviousButton.UseVisualStyleBackColor = true;
			this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
			// 
			// TotalLabel
			// 
			this.TotalLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.TotalLabel.AutoSize = true;
			this.TotalLabel.Location = new System.Drawing.Point(380, 15);
			this.TotalLabel.Name = "TotalLabel";
			this.TotalLabel.Size = new System.Drawing.Size(144, 20);
			this.TotalLabel.TabIndex = 34;
			this.TotalLabel.Text = "Daily Total (kWHrs)";
			// 
			// DailyTotal
			// 
			this.DailyTotal.Location = new System.Drawing.Point(530, 12);
			this.DailyTotal.Name = "DailyTotal";
			this.DailyTotal.Size = new System.Drawing.Size(100, 26);
			this.DailyTotal.TabIndex = 35;
			this.DailyTotal.Text = "0";
			this.DailyTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// YearLabel
			// 
			this.YearLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.YearLabel.AutoSize = true;
			this.YearLabel.Location = new System.Drawing.Point(358, 47);
			this.YearLabel.Name = "YearLabel";
			this.YearLabel.Size = new System.Drawing.Size(166, 20);
			this.YearLabel.TabIndex = 36;
			this.YearLabel.Text = "Year To Date (kWHrs)";
			// 
			// YTDTotal
			// 
			this.YTDTotal.Location = new System.Drawing.Point(530, 44);
			this.YTDTotal.Name = "YTDTotal";
			this.YTDTotal.Size = new System.Drawing.Size(100, 26);
			this.YTDTotal.TabIndex = 37;
			this.YTDTotal.Text = "0";
			this.YTDTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// DisplayDate
			// 
			this.DisplayDate.Location = new System.Drawing.Point(84, 55);
			this.DisplayDate.Name = "DisplayDate";
			this.DisplayDate.Size = new System.Drawing.Size(217, 26);
			this.DisplayDate.TabIndex = 38;
			this.DisplayDate.Text = "0";
			this.DisplayDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ExportHistory
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1014, 732);
			this.Controls.Add(this.DisplayDate);
			this.Controls.Add(this.YTDTotal);
			this.Controls.Add(this.YearLabel);
			this.Controls.Add(this.DailyTotal);
			this.Controls.Add(this.TotalLabel);
			this.Controls.Add(this.PreviousButton);
			this.Controls.Add(this.DayIndexLabel);
			this.Controls.Add(this.NextButton);
			this.Controls.Add(this.SeparateLimits);
			this.Controls.Add(this.ZoomSeriesThree);
			this.Controls.Add(this.ZoomSeriesTwo);
			this.Controls.Add(this.ZoomSeriesOne);
			this.Controls.Add(this.SaveData);
			this.Controls.Add(this.StopScope);
			this.Controls.Add(this.Synchronise);
			this.Controls.Add(this.Exit);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportHistory";
			this.ShowIcon = false;
			this.Text = "Data Scope";
			this.Load += new System.EventHandler(this.ExportHistory_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void ExportHistory_Load(object sender, System.EventArgs e)
		{
			AddGraphControl();
		}
		/// <summary>
		/// Seeds both series with one height-1 point per bar at x 1 to bars (15 bars give (1,1) to
		/// (15,1)). The control reads the first series by index up to its bar count when it paints,
		/// so these points must exist before the first paint.
		/// </summary>
		protected void AddGraphControl()
		{
			ExportPowerGraph			= new UserControls.BarGraphControl();
			ExportPowerGraph.GraphTitle = "Export Power History";
			ExportPowerGraph.TitleXAxis	= "Time of Day";
			ExportPowerGraph.TitleYAxis = "Watts (W)";
			ExportPowerGraph.Size		= new Size(700,450);
			ExportPowerGraph.Location	= new Point(20,120);
			ExportPowerGraph.AxisRect	= new Rectangle(80, 40, 600, 320);
			
			int xMin;
			int xMax;
			int yMax;
			int xStep;
			int yStep;
			int bars;

			GetPowerRange.Invoke( out yMax, out yStep);
			GetTimePeriod.Invoke( out xMin, out xMax,out xStep, out bars);

			ExportPowerGraph.Histogram	= new BarGraphRecord(bars, 2, xMin, xMax, xStep, 0, yMax, yStep);

			Point[] histogramPoints1	= new Point[bars];
			Point[] histogramPoints2	= new Point[bars];
			
			for( int count = 0; count < bars; count++)
			{
				histogramPoints1[count]	= ( new Point( count + 1, 1));
				histogramPoints2[count]	= ( new Point( count + 1, 1));
			}
			ExportPowerGraph.AddPoints(histogramPoints1,1);
			ExportPowerGraph.AddPoints(histogramPoints2,2);

			this.Controls.Add(ExportPowerGraph);
		}
		/// <summary>
		/// AddPoints appends, so the old points are removed first; otherwise the lists would grow
		/// on each pass while painting kept reading the oldest entries.
		/// </summary>
		protected void UpdateGraphForm()
		{
			Point[] histogramPoints1;
			Point[] histogramPoints2;
			
			int xMin;
			int xMax;
			int yMax;
			int xStep;
			int yStep;
			int bars;
			
			GetPowerRange.Invoke( out yMax, out yStep);
			GetTimePeriod.Invoke( out xMin, out xMax,out xStep, out bars);
			
			ExportPowerGraph.RemoveAllPoints();
			ExportPowerGraph.Histogram	= new BarGraphRecord(bars, 2, xMin, xMax, xStep, 0, yMax, yStep);
			
			histogramPoints1			= new Point[bars];
			histogramPoints2			= new Point[bars];

			uint power1;
			uint power2;

			for( ushort count = 0 ; count < bars; count++)
			{
				// Bar index count is 0-based, but its points go at x count+1 to match the seed
				// points.
				GetExportPower.Invoke(count,out power1,out power2);
				histogramPoints1[count]	= ( new Point(count+1, (int)power1));
				histogramPoints2[count]	= ( new Point(count+1, (int)power2));
			}

			ExportPowerGraph.AddPoints(histogramPoints1,1);
			ExportPowerGraph.AddPoints(histogramPoints2,2);

			this.Controls.Add(ExportPowerGraph);

			// Update paints the invalidated control at once rather than waiting for the message
			// queue.
			ExportPowerGraph.Invalidate();
			ExportPowerGraph.Update();

		}
		/// <summary>
		/// The button's OK DialogResult closes the form when it is shown as a dialog; disposing the
		/// timer stops further callbacks from being scheduled.
		/// </summary>
		private void Exit_Click(object sender, System.EventArgs e)
		{
			CheckTimer.Dispose();
		}
		private void StopScope_Click(object sender, System.EventArgs e)
		{
			SetScopeMode(ScopeModeType.SCOPE_OFF);
		}
		private void SetScopeMode(ScopeModeType newMode)
		{
			TCPIPMessageRecord message = new TCPIPMessageRecord(TCPIPMessageType.SET_SCOPE_MODE,2);
			message.Data[0] = (short) newMode;
			message.Data[1] = 0;
			SendICEManMessage.Invoke(message);
		}
		/// <summary>
		/// BeginInvoke throws without a window handle, hence the first check; the queued call
		/// re-enters this method on the UI thread, where InvokeRequired is false.
		/// </summary>
		private void CheckTimer_Elapsed(object sender)
		{
			// The timer runs on a pool thread: update the controls on the form's own thread.
			if (IsHandleCreated == false)
			{
				return;
			}
			if (InvokeRequired)
			{
				BeginInvoke(new TimerCallback(CheckTimer_Elapsed), sender);
				return;
			}

			UpdateGraphForm();
			UpdateDisplayData();	
		}
		/// <summary>
		/// Three decimals (12.3456 shows as 12.346) and the current culture's long date pattern.
		/// </summary>
		private void UpdateDisplayData()
		{
			float total		= GetDailyExportTotal.Invoke();
			DateTime date	= GetDisplayDate.Invoke();

			DailyTotal.Text = total.ToString("0.000");
			DisplayDate.Text= date.ToString("D");
		}
		private void Synchronise_Click(object sender, System.EventArgs e)
		{
			RequestExportData.Invoke(0);
		}

		/// <summary>
		/// Passes -1 to UpdateDayIndex and Next passes +1; the graph and date are read again on the
		/// next timer pass.
		/// </summary>
		private void PreviousButton_Click(object sender, System.EventArgs e)
		{
			UpdateDayIndex.Invoke(-1);
		}

		private void NextButton_Click(object sender, System.EventArgs e)
		{
			UpdateDayIndex.Invoke(1);
		}
	}
}
