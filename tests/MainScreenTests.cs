/*
 * Checks that frames received through MainScreen's ICEManInterface reach the main window's text
 * boxes, BMS list, graphs and lamp. Each test builds a screen with ProgramRig and feeds frames
 * with Receive or sets DriveData fields directly. It then calls Tick, which runs the screen
 * timer's handler once on the test thread, so the display refreshes at a known point. BoardWords
 * and CellWords build BMS frames whose values differ per board, cell and sensor, so each display
 * box can be traced to one word.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;
using Inverter.UserControls;
using Xunit;

namespace Inverter.Tests
{
	public class MainScreenTests
	{
		/// <summary>The main window after its Load, as it is shown.</summary>
		static void Tick(MainScreen Screen)
		{
			// The screen is passed as sender with EventArgs.Empty to match the handler's event
			// signature.
			ProgramRig.Call(Screen, "ScreenUpdateTimer_Elapsed", Screen, EventArgs.Empty);
		}

		static string Text(MainScreen Screen, string Name)
		{
			return ProgramRig.Find<TextBox>(Screen, Name).Text;
		}

		/// <summary>Board list frame: per board unique ID (2 words), address, index, cells, version.</summary>
		static short[] BoardWords(int Boards)
		{
			// The first word is the board count, followed by seven words per board. Every board
			// gets the same ID words and version; the address is b + 1 and the index is b. The
			// list shows the ID words 0x0201 and 0x0403 as "4 3 2 1 ".
			List<short> Words = new List<short> { (short)Boards };
			for (int b = 0; b < Boards; b++)
				Words.AddRange(new short[] { 0x0201, 0x0403, (short)(b + 1), (short)b, 5, 1, 2 });
			return Words.ToArray();
		}

		/// <summary>Cell frame: board b has pack 15 + b V, cells 3.0 + 0.1 b + 0.01 c V, sensors 20 + b + s/100 °C.</summary>
		static short[] CellWords(int Boards)
		{
			// For board 1: address 2, five cells, pack 16000 shown as 16.000, cells 31000 to 31400
			// shown as 3.100 to 3.140, and sensors 2100 to 2103 shown as 21.00 to 21.03.
			List<short> Words = new List<short> { (short)Boards };
			for (int b = 0; b < Boards; b++)
			{
				Words.AddRange(new short[] { (short)(b + 1), 5, (short)(15000 + 1000 * b) });
				for (int c = 0; c < 5; c++)
					Words.Add((short)(30000 + 1000 * b + 100 * c));
				for (int s = 0; s < 4; s++)
					Words.Add((short)(2000 + 100 * b + s));
			}
			return Words.ToArray();
		}

		[Fact]
		public void ChargerAndBMSFramesReachTheDisplay()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// 50000 does not fit in a short, so unchecked keeps its bit pattern. The expected
				// 50.00 Hz requires the program to read that word back as unsigned.
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_CHARGER_STATUS,
					7, 0, 3, 1, 1000, 435, 2301, unchecked((short)50000), 3500, 900, 1234, 3605, 2550, 4010, 0, 0, 0, 0, 0, 0);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_BOARD_DATA, BoardWords(2));
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_CELL_DATA, CellWords(2));

				Tick(Screen);

				Assert.Equal("CHARGER_MODE", Text(Screen, "ChargerMode"));
				Assert.Equal("CHARGING", Text(Screen, "BatteryStatus"));
				Assert.Equal("NORMAL", Text(Screen, "UtilityStatus"));
				Assert.Equal("12.34", Text(Screen, "BatteryCurrent"));
				Assert.Equal("360.50", Text(Screen, "BatteryVoltage"));
				Assert.Equal("230.10", Text(Screen, "ACVoltage"));
				Assert.Equal("50.00", Text(Screen, "ACFrequency"));
				Assert.Equal("350.00", Text(Screen, "DCBusVoltage"));
				Assert.Equal("40", Text(Screen, "HeatsinkTemp"));

				ListView List = ProgramRig.Find<ListView>(Screen, "BMSListView");
				Assert.Equal(2, List.Items.Count);
				string[] Row = new string[10];
				for (int Column = 0; Column < 10; Column++)
					Row[Column] = List.Items[1].SubItems[Column].Text;
				// Row 1 is board index 1. Its pack reads 16.000, and its lowest and highest cells
				// read 3.100 and 3.140 from CellWords(2).
				Assert.Equal(new[] { "1", "4 3 2 1 ", "2", "1:2", "5", "3750.00", "16.000", "3.100", "3.140", "0" }, Row);

				// With no row selected, the cell boxes show board 0 (cells 3.000 to 3.040, fourth
				// sensor 20.03). PackVoltage is both packs summed, 15 + 16 = 31.00. Min and max
				// span both boards: 3.000 from board 0 and 3.140 from board 1.
				Assert.Equal("3.000", Text(Screen, "CellOneVoltage"));
				Assert.Equal("3.040", Text(Screen, "CellFiveVoltage"));
				Assert.Equal("20.03", Text(Screen, "TemperatureFour"));
				Assert.Equal("31.00", Text(Screen, "PackVoltage"));
				Assert.Equal("3.000", Text(Screen, "MinCellVoltage"));
				Assert.Equal("3.140", Text(Screen, "MaxCellVoltage"));
			}
		}

		[Fact]
		public void GraphMenuChoiceShowsThatHistory()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// The menu choices are made before any data arrives. Word 11 is set so that a
				// graph still showing motor current would read 55 instead of the speeds.
				ProgramRig.Get<ToolStripMenuItem>(Screen, "G1_MotorSpeed").PerformClick();
				ProgramRig.Get<ToolStripMenuItem>(Screen, "G2_BatteryPower").PerformClick();
				foreach (short Rpm in new short[] { 1000, 2000, 3000 })
				{
					short[] Words = new short[31];
					Words[8] = Rpm;     // tenths of an RPM
					Words[11] = 55;     // motor current, the graph's first choice before the menu
					ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_STATUS, Words);
				}
				short[] Charger = new short[20];
				Charger[9] = 750;       // battery power (W)
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_CHARGER_STATUS, Charger);

				Tick(Screen);

				PowerGraphControl Drive = ProgramRig.Get<PowerGraphControl>(Screen, "DriveGraphOne");
				// The graph holds 300 points, oldest first. The three frames give 100, 200 and 300
				// RPM from 1000 to 3000 tenths, behind an earlier zero. The expected Y maximum,
				// 400, lies above the largest point.
				Assert.Equal(300, Drive.Series.Count);
				Assert.Equal(new float[] { 0, 100, 200, 300 }, new[] { ((System.Drawing.PointF)Drive.Series[296]).Y,
					((System.Drawing.PointF)Drive.Series[297]).Y, ((System.Drawing.PointF)Drive.Series[298]).Y, ((System.Drawing.PointF)Drive.Series[299]).Y });
				Assert.Equal("Motor Speed", Drive.TitleYAxis);
				PowerGraphRecord Axes = Drive.GraphInfo;
				Assert.Equal(400f, Axes.yAxisMaximum);

				PowerGraphControl Battery = ProgramRig.Get<PowerGraphControl>(Screen, "ChargerGraphTwo");
				// Charger word 9, 750 W, is the newest point of the battery-power graph.
				Assert.Equal(750f, ((System.Drawing.PointF)Battery.Series[299]).Y);
				Assert.Equal("Battery Power(W)", Battery.TitleYAxis);
			}
		}

		[Fact]
		public void SportModeLampLightsInItsColour()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Bitmap Picture = new Bitmap(60, 70))
			using (Graphics Canvas = Graphics.FromImage(Picture))
			{
				LampIndicator Lamp = ProgramRig.Get<LampIndicator>(Screen, "SportModeLED");
				ProgramRig.Get<DriveData>(Screen, "driveData").SportModeBit = true;
				Tick(Screen);
				// OnPaint is called into a 60 by 70 bitmap, and pixel (35, 35) is sampled to read
				// the colour the lit lamp drew.
				ProgramRig.Call(Lamp, "OnPaint", new PaintEventArgs(Canvas, Lamp.ClientRectangle));
				Assert.Equal(Color.Red.ToArgb(), Picture.GetPixel(35, 35).ToArgb());   // LampColor, red by default
			}
		}

		[Fact]
		public void BoardCountAboveTwentyIsClamped()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// 25 boards are sent, but the list is expected to stop at 20 rows.
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_BOARD_DATA, BoardWords(25));

				Tick(Screen);

				Assert.Equal(20, ProgramRig.Find<ListView>(Screen, "BMSListView").Items.Count);
			}
		}

		[Fact]
		public void SelectedBoardBeyondTheListFallsBackToTheFirst()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ListView List = ProgramRig.Find<ListView>(Screen, "BMSListView");
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_BOARD_DATA, BoardWords(2));
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_CELL_DATA, CellWords(2));
				Tick(Screen);
				Assert.NotEqual(IntPtr.Zero, List.Handle);   // a list keeps a selection once it has a window
				// Selecting row 1 and ticking switches the boxes to board index 1 (3.100 V). After
				// a frame with a single board, row 1 is gone and the boxes return to index 0 and
				// 3.000 V.
				List.Items[1].Selected = true;
				Tick(Screen);
				Assert.Equal("1", Text(Screen, "PackIndex"));
				Assert.Equal("3.100", Text(Screen, "CellOneVoltage"));

				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_BOARD_DATA, BoardWords(1));
				Tick(Screen);

				Assert.Single(List.Items);
				Assert.Equal("0", Text(Screen, "PackIndex"));
				Assert.Equal("3.000", Text(Screen, "CellOneVoltage"));
			}
		}
	}
}
