using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Inverter.Data;
using Inverter.ICEManComms;
using Inverter.UserControls;
using Xunit;

namespace Inverter.Tests
{
	/// <summary>The data rules behind slips found in the program, each through the program's own objects.</summary>
	public class SlipTests
	{
		/// <summary>A SEND_BMS_CELL_DATA frame: per board address, cell count, pack mV, cells in 0.1 mV, four temperatures.</summary>
		static short[] CellFrame(params short[][] BoardCells)
		{
			List<short> Words = new List<short> { (short)BoardCells.Length };
			for (int i = 0; i < BoardCells.Length; i++)
			{
				Words.AddRange(new short[] { (short)(i + 1), (short)BoardCells[i].Length, 7000 });
				Words.AddRange(BoardCells[i]);
				Words.AddRange(new short[] { 2500, 2500, 2500, 2500 });
			}
			return Words.ToArray();
		}

		static short[] Sent(ICEManInterface ICEMan, TCPIPMessageType Type)
		{
			return ProgramRig.TakeSent(ICEMan).Last(f => f.Key == Type).Value;
		}

		[Fact]
		public void SetAddressMessageHasItsName()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManCommsData Messages = ProgramRig.Get<ICEManCommsData>(Screen, "messageData");
				Assert.Equal("Set Address ID", Messages.GetMessageType((int)TCPIPMessageType.SET_BMS_ADDRESS_ID));
			}
		}

		[Fact]
		public void LaterBoardWithLowestAndHighestCellSetsPackMaximum()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				PackMasterData Battery = ProgramRig.Get<PackMasterData>(Screen, "batteryData");
				ProgramRig.Receive(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"), TCPIPMessageType.SEND_BMS_CELL_DATA,
					CellFrame(new short[] { 25000, 26000 }, new short[] { 24000, 27000 }));

				Assert.Equal(2.4, Battery.MinCellVoltage, 4);
				Assert.Equal(2.7, Battery.MaxCellVoltage, 4);
			}
		}

		[Fact]
		public void BiasGainFrameCarriesTheSelectedBoardsCells()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				PackMasterData Battery = ProgramRig.Get<PackMasterData>(Screen, "batteryData");
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_CELL_DATA,
					CellFrame(new short[] { 25000, 25000 }, new short[] { 25000, 25000, 25000 }));

				Battery.UpdateBMSBiasGain(Battery.GetBMSBoardRecord(2, out ushort Boards, out bool Updated), 2, true);

				short[] Words = Sent(ICEMan, TCPIPMessageType.SET_BMS_BIAS_GAIN);
				Assert.Equal(3, Words[1]);
				Assert.Equal(2 + 3 * 2 + 4 * 2, Words.Length);
			}
		}

		[Fact]
		public void CellVoltageIsReadFromTheGivenBoard()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				PackMasterData Battery = ProgramRig.Get<PackMasterData>(Screen, "batteryData");
				ProgramRig.Receive(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"), TCPIPMessageType.SEND_BMS_CELL_DATA,
					CellFrame(new short[] { 25000, 26000 }, new short[] { 24000, 27000 }));

				Assert.Equal(2.7, Battery.GetCellVoltage(1, 1), 4);
			}
		}

		[Fact]
		public void ChargerTemperatureGainsAreSent()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ChargerCalibrationRecord Calibration = new ChargerCalibrationRecord(true);
				Calibration.HeatsinkTempGain = 1.5f;
				Calibration.InternalTempGain = 2.5f;

				ProgramRig.Get<ChargerData>(Screen, "chargerData").UpdateChargerGainData(Calibration);

				short[] Words = Sent(ICEMan, TCPIPMessageType.SEND_CHARGER_CALIBRATION);
				Assert.Equal(150, Words[5]);
				Assert.Equal(250, Words[6]);
			}
		}

		[Fact]
		public void ScopeSeriesMinimumIsTheDataMinimumWithZoomOff()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ScopeData Scope = ProgramRig.Get<ScopeData>(Screen, "scopeData");
				short[] Words = new short[102];
				Words[0] = (short)((int)ScopeDataType.CHARGE_POWER_DATA | 100 << 8);   // type, 100 points
				Words[1] = 1 | 1 << 8;                                                // chunk 1 of 1
				for (int i = 0; i < 100; i++)
					Words[i + 2] = (short)(100 + i / 2);
				ProgramRig.Receive(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"), TCPIPMessageType.SEND_SCOPE_DATA, Words);

				Scope.GetYLabelInformation(out AxisRecord Axis, Scope.GetDataToDisplay().ChannelOne, false);

				Assert.Equal(100f, Axis.DataMin);
				Assert.Equal(149f, Axis.DataMax);
				Assert.Equal(0f, Axis.AxisMin);
			}
		}

		[Fact]
		public void BoardNumberPastTheCountGivesTheLastBoardAndZeroTheFirst()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				PackMasterData Battery = ProgramRig.Get<PackMasterData>(Screen, "batteryData");
				List<short> Words = new List<short> { 20 };
				for (int b = 0; b < 20; b++)
					Words.AddRange(new short[] { 0x0201, 0x0403, (short)(b + 1), (short)b, 5, 1, 2 });
				ProgramRig.Receive(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"), TCPIPMessageType.SEND_BMS_BOARD_DATA, Words.ToArray());

				Assert.Equal(20, Battery.GetBMSBoardRecord(21, out ushort Boards, out bool Updated).AddressID);
				Assert.Equal(1, Battery.GetBMSBoardRecord(0, out Boards, out Updated).AddressID);
			}
		}

		[Fact]
		public void DayIndexEndingOnDay365OfALeapYearStaysInThatYear()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				// 2010 and 2011 take 365 days each; day 365 of leap 2012 is 30 December.
				Assert.Equal(new DateTime(2012, 12, 30),
					ProgramRig.Get<PackMasterData>(Screen, "batteryData").GetDateTimeFromIndex(3 * 365));
			}
		}

		[Fact]
		public void NegativeMotorTemperatureOffsetGoesBackUnchanged()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				short[] Calibration = new short[40];
				Calibration[16] = -25;      // KTY2 offset in tenths of a degree
				Calibration[17] = 37;
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_CALIBRATION, Calibration);

				ProgramRig.Get<DriveSettings>(Screen, "driveSettings").SendDriveCalibrationData();

				Assert.Equal(new short[] { -25, 37 }, Sent(ICEMan, TCPIPMessageType.SEND_DRIVE_CALIBRATION).Skip(24));
			}
		}

		[Fact]
		public void DriveGraphOfFewerPointsShowsTheLatestSamples()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				foreach (short Brake in new short[] { 100, 200, 300 })
				{
					short[] Words = new short[31];
					Words[5] = Brake;       // hundredths
					ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_STATUS, Words);
				}

				PointF[] Points = ProgramRig.Get<DriveData>(Screen, "driveData").GetDisplayData(2, DriveDataType.BRAKE,
					out int yMin, out int yMax, out int yInterval);

				Assert.Equal(new[] { new PointF(1, 2), new PointF(2, 3) }, Points.Take(2));
			}
		}

		[Fact]
		public void ChargerTemperatureViewShowsTheLoggedTemperature()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				short[] Charger = new short[20];
				Charger[12] = 3150;         // internal temperature, hundredths
				ProgramRig.Receive(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"), TCPIPMessageType.SEND_CHARGER_STATUS, Charger);

				PointF[] Points = ProgramRig.Get<ChargerData>(Screen, "chargerData").GetDisplayData(300, ChargerDataType.TEMPERATURE,
					out int yMin, out int yMax, out int yInterval);

				Assert.Equal(31.5f, Points[299].Y);
			}
		}
	}
}
