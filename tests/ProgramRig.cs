using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;
using Inverter.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Inverter.Tests
{
	/// <summary>
	/// Test helper: runs the program's own objects as MainScreen's constructor joins them. It puts
	/// the settings file (board at 127.0.0.1) and the Log Files folder beside the test host, and
	/// listens on 127.0.0.1:14139 so the connect succeeds; the listener never sends, so frames the
	/// program would send stay in ICEManInterface.OutMessagesPending for the tests to read.
	/// </summary>
	public static class ProgramRig
	{
		public static readonly string ExeFolder = Path.GetDirectoryName(Application.ExecutablePath);
		public static readonly string LogFolder = Path.Combine(ExeFolder, "Log Files");
		static readonly List<TcpClient> Clients = new List<TcpClient>();

		static ProgramRig()
		{
			Directory.CreateDirectory(LogFolder);
			Directory.CreateDirectory(Path.Combine(ExeFolder, "Support"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Support", "SystemSettings.txt"),
				Path.Combine(ExeFolder, "Support", "SystemSettings.txt"), true);
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 14139);
			Listener.Start();
			Thread Acceptor = new Thread(() => { while (true) lock (Clients) Clients.Add(Listener.AcceptTcpClient()); });
			Acceptor.IsBackground = true;
			Acceptor.Start();
		}

		/// <summary>
		/// A main window, built as Main builds it and loaded as showing it does (not shown), so its
		/// screen timer finds the graphs when a test pumps messages; dispose it to stop its threads.
		/// </summary>
		public static MainScreen NewMainScreen()
		{
			MainScreen Screen = new MainScreen();
			Call(Screen, "MainScreen_Load", Screen, EventArgs.Empty);
			return Screen;
		}

		public static T Get<T>(object Owner, string Name)
		{
			return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
		}

		public static void Call(object Owner, string Name, params object[] Arguments)
		{
			Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Owner, Arguments);
		}

		public static T Find<T>(Control Form, string Name) where T : Control
		{
			return (T)Form.Controls.Find(Name, true)[0];
		}

		/// <summary>The bytes the board sends for one frame: type, length in words, the words, big-endian.</summary>
		public static byte[] FrameBytes(TCPIPMessageType Type, params short[] Words)
		{
			byte[] Bytes = new byte[4 + 2 * Words.Length];
			Bytes[0] = (byte)((int)Type >> 8);
			Bytes[1] = (byte)Type;
			Bytes[2] = (byte)(Words.Length >> 8);
			Bytes[3] = (byte)Words.Length;
			for (int i = 0; i < Words.Length; i++)
			{
				Bytes[4 + 2 * i] = (byte)(Words[i] >> 8);
				Bytes[5 + 2 * i] = (byte)Words[i];
			}
			return Bytes;
		}

		/// <summary>Feeds one received frame through AssembleMessage and ProcessMessage, as the comms thread does.</summary>
		public static void Receive(ICEManInterface ICEMan, TCPIPMessageType Type, params short[] Words)
		{
			byte[] Bytes = FrameBytes(Type, Words);
			int Count = Bytes.Length;
			TCPIPMessageRecord Message = ICEMan.AssembleMessage(ref Bytes, ref Count, new TimeRecord(0), 1);
			ICEMan.ProcessMessage(Message);
		}

		/// <summary>Takes every frame the program has queued to send, as (type, words).</summary>
		public static List<KeyValuePair<TCPIPMessageType, short[]>> TakeSent(ICEManInterface ICEMan)
		{
			List<KeyValuePair<TCPIPMessageType, short[]>> Frames = new List<KeyValuePair<TCPIPMessageType, short[]>>();
			lock (ICEMan.OutMessagesPending.SyncRoot)
			{
				while (ICEMan.OutMessagesPending.Count > 0)
				{
					byte[] Bytes = (byte[])ICEMan.OutMessagesPending.Dequeue();
					short[] Words = new short[(Bytes.Length - 4) / 2];
					for (int i = 0; i < Words.Length; i++)
						Words[i] = (short)((Bytes[4 + 2 * i] << 8) | Bytes[5 + 2 * i]);
					Frames.Add(new KeyValuePair<TCPIPMessageType, short[]>((TCPIPMessageType)((Bytes[0] << 8) | Bytes[1]), Words));
				}
			}
			return Frames;
		}
	}
}
