using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;
using Inverter.UserControls;
using Xunit;

namespace Inverter.Tests
{
	public class ScopeTests
	{
		/// <summary>One chunk of a four-chunk set of 200 points, as the board sends it.</summary>
		static void SendChunk(ICEManInterface ICEMan, ScopeDataType Type, int Sequence, int Offset)
		{
			short[] Words = new short[202];
			// The low byte is the data type and the high byte the 200 points in this chunk. The
			// next word holds the sequence low and the four-chunk total high.
			Words[0] = (short)((int)Type | (200 << 8));
			Words[1] = (short)(Sequence | (4 << 8));
			for (int i = 0; i < 200; i++)
				Words[i + 2] = (short)(Sequence == 4 ? i % 8 : Offset + 7 * i - 300 * Sequence);
			ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_SCOPE_DATA, Words);
		}

		static void SendSet(ICEManInterface ICEMan, int Offset)
		{
			SendChunk(ICEMan, ScopeDataType.LEG_A_CURRENT_DATA, 1, Offset);
			SendChunk(ICEMan, ScopeDataType.LEG_B_CURRENT_DATA, 2, Offset);
			SendChunk(ICEMan, ScopeDataType.LEG_C_CURRENT_DATA, 3, Offset);
			SendChunk(ICEMan, ScopeDataType.HALL_STATE_DATA, 4, Offset);
		}

		static PointF[] Points(DataScope Form, string Graph, string Series)
		{
			// Reads the graph's private point list for the named series.
			return ProgramRig.Get<ArrayList>(ProgramRig.Get<ScopeGraphControl>(Form, Graph), Series).Cast<PointF>().ToArray();
		}

		[Fact]
		public void ScopeSetReachesTheGraphsAndItsSavedPhaseFileReadsBackEqual()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ScopeData Scope = ProgramRig.Get<ScopeData>(Screen, "scopeData");
				using (DataScope Form = new DataScope(ICEMan, Scope, ProgramRig.Get<DriveData>(Screen, "driveData")))
				{
					Form.Show();
					// Index 1 picks phase current, so Start sends PHASE_CURRENT_DATA, 0.
					ProgramRig.Find<ComboBox>(Form, "ScopeDataType").SelectedIndex = 1;
					ProgramRig.Find<Button>(Form, "StartScope").PerformClick();
					Assert.Equal(new short[] { (short)ScopeModeType.PHASE_CURRENT_DATA, 0 }, ProgramRig.TakeSent(ICEMan).Single().Value);

					ProgramRig.Find<CheckBox>(Form, "SaveData").Checked = true;
					string[] Before = Directory.GetFiles(ProgramRig.LogFolder, "Phase Data at *");
					SendSet(ICEMan, 0);
					// With SaveData checked, the set is written to a new file as it arrives,
					// before the form's timer runs.
					string Saved = Directory.GetFiles(ProgramRig.LogFolder, "Phase Data at *").Except(Before).Single();
					ProgramRig.Call(Form, "CheckTimer_Elapsed", (object)null);

					PointF[] Shown = Points(Form, "OscilloscopeB", "Series1");
					Assert.Equal(200, Shown.Length);
					// Leg B at i = 10 gives (70 - 600) / 10 = -53.0 at x 1.0, with ten points per
					// x unit.
					Assert.Equal(new PointF(1.0F, (70 - 600) / 10.0F), Shown[10]);
					Assert.Equal(new PointF(0.3F, 1), Points(Form, "OscilloscopeB", "Series2")[3]);
					Assert.Equal("LEG_B_CURRENT_DATA", ProgramRig.Find<TextBox>(Form, "SeriesTwo").Text);
					// Leg B peaks at 7 × 199 - 600 = 793, shown as 79.30. Leg A's lowest is -300,
					// shown as -30.00.
					Assert.Equal("79.30", ProgramRig.Find<TextBox>(Form, "S2Max").Text);
					Assert.Equal("-30.00", ProgramRig.Find<TextBox>(Form, "S1Min").Text);

					// A later set without saving, then the saved file read back as Open does.
					ProgramRig.Find<CheckBox>(Form, "SaveData").Checked = false;
					SendSet(ICEMan, 1000);
					ProgramRig.Call(Form, "CheckTimer_Elapsed", (object)null);
					// The unsaved set at offset 1000 replaces the display, and reading the file
					// restores the first set.
					Assert.NotEqual(Shown, Points(Form, "OscilloscopeB", "Series1"));
					Scope.ReadPhaseDataFromFile(Saved);
					ProgramRig.Call(Form, "CheckTimer_Elapsed", (object)null);
					Assert.Equal(Shown, Points(Form, "OscilloscopeB", "Series1"));

					ProgramRig.Find<Button>(Form, "StopScope").PerformClick();
					ProgramRig.Find<Button>(Form, "Exit").PerformClick();
					var Sent = ProgramRig.TakeSent(ICEMan);
					// Stop and Exit each send SCOPE_OFF, giving two frames.
					Assert.Equal(2, Sent.Count);
					Assert.All(Sent, Frame => Assert.Equal(new short[] { (short)ScopeModeType.SCOPE_OFF, 0 }, Frame.Value));
				}
			}
		}

		[Fact]
		public void ScopeAndExportHistoryStopTheirTimersWhenClosedOtherThanByExit()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ScopeData Scope = ProgramRig.Get<ScopeData>(Screen, "scopeData");
				DataScope Form = new DataScope(ICEMan, Scope, ProgramRig.Get<DriveData>(Screen, "driveData"));
				ExportHistory History = new ExportHistory(ICEMan, ProgramRig.Get<PackMasterData>(Screen, "batteryData"), Scope);
				Form.Show();
				Form.Close();
				History.Dispose();
				// Closing or disposing other than by Exit must still dispose both timers, and
				// Change on a disposed timer throws.
				Assert.Throws<System.ObjectDisposedException>(() => ProgramRig.Get<System.Threading.Timer>(Form, "CheckTimer").Change(500, 500));
				Assert.Throws<System.ObjectDisposedException>(() => ProgramRig.Get<System.Threading.Timer>(History, "CheckTimer").Change(500, 500));
			}
		}

		[Fact]
		public void PhaseFileSavedUnderACommaCultureKeepsItsFormatAndReadsBack()
		{
			CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
			// German culture writes decimals with a comma, yet the saved file must still use
			// points.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				using (MainScreen Screen = ProgramRig.NewMainScreen())
				{
					ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
					ScopeData Scope = ProgramRig.Get<ScopeData>(Screen, "scopeData");
					// Taken before any data arrives, because later sets and file reads fill this
					// same record.
					ScopeDataRecord Shown = Scope.GetDataToDisplay();
					SendSet(ICEMan, 0);
					// Copied because the next set overwrites the channel in place.
					float[] Sent = (float[])Shown.ChannelTwo.Clone();
					string[] Before = Directory.GetFiles(ProgramRig.LogFolder, "Phase Data at *");
					Scope.SavePhaseDataToFile();
					string Saved = Directory.GetFiles(ProgramRig.LogFolder, "Phase Data at *").Except(Before).Single();

					// Point 1 of each leg: 7 - 300 = -293, 7 - 600 = -593 and 7 - 900 = -893, in
					// tenths.
					Assert.Equal("1\t-29.3\t0\t-59.3\t0\t-89.3\t", File.ReadLines(Saved).ElementAt(9));
					SendSet(ICEMan, 1000);
					Scope.ReadPhaseDataFromFile(Saved);
					Assert.Equal(Sent, Shown.ChannelTwo);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = Culture;
			}
		}

		[Fact]
		public void ScopeSetIsReadyOnlyAfterItsLastChunkAndOnlyOnce()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ScopeData Scope = ProgramRig.Get<ScopeData>(Screen, "scopeData");
				SendChunk(ICEMan, ScopeDataType.LEG_A_CURRENT_DATA, 1, 0);
				SendChunk(ICEMan, ScopeDataType.LEG_B_CURRENT_DATA, 2, 0);
				SendChunk(ICEMan, ScopeDataType.LEG_C_CURRENT_DATA, 3, 0);
				Assert.False(Scope.CheckForNewData());
				SendChunk(ICEMan, ScopeDataType.HALL_STATE_DATA, 4, 0);
				// The set is ready only once the fourth chunk is in, and the flag clears on
				// reading.
				Assert.True(Scope.CheckForNewData());
				Assert.False(Scope.CheckForNewData());
			}
		}

		[Fact]
		public void ScopeGraphDrawsASeriesInItsColourFromTheXAxisMinimumBesideAnEmptySeries()
		{
			using (ScopeGraphControl Graph = new ScopeGraphControl())
			using (Bitmap Picture = new Bitmap(300, 150))
			using (Graphics Canvas = Graphics.FromImage(Picture))
			{
				Graph.AxisRect = new Rectangle(50, 10, 200, 100);
				AxisRecord Axis = new AxisRecord(0, 10, 0, 0, 5);
				Graph.GraphInfo = new ScopeGraphRecord(2, 2, new AxisRecord(-10, 10, 0, 0, 5), Axis, Axis, Axis);
				Graph.colourOne = Color.Yellow;
				// Upright at X = 0, the middle of the -10..10 axis: 10 pixels a unit from the left edge at 51.
				Graph.AddPoints(new[] { new PointF(0, 2), new PointF(0, 8) }, 1);
				// An empty second series must not stop the first from drawing.
				Graph.AddPoints(new PointF[0], 2);
				ProgramRig.Call(Graph, "OnPaint", new PaintEventArgs(Canvas, new Rectangle(0, 0, 300, 150)));
				// Y 2 to 8 on a 0 to 10 axis 100 pixels high spans about rows 30 to 90, so row 80
				// lies on the upright.
				Assert.Equal(Color.Yellow.ToArgb(), Picture.GetPixel(151, 80).ToArgb());
			}
		}
	}
}
