/*
 * Tests the online results update and the saving of results to the registry. The update talks to a
 * local python stub server, reached through the default web proxy. Each test picks a free loopback
 * port: the first starts the stub on it and waits until it accepts connections, and the second
 * leaves it unserved so the update fails. Registry subkey n holds race n, which is array row n-1.
 * Dispose kills the stub if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using F1;
using Microsoft.Win32;
using Xunit;

namespace F1.Tests
{
	public class UpdateTests : IDisposable
	{
		const string Key = @"Software\TaldeTo\F1 2008\";
		Process server;

		static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			// The listener is started only to learn a port the system reports free, then stopped
			// so the stub can bind it.
			listener.Stop();
			return port;
		}

		/// <summary>Sends the program's requests to 127.0.0.1:port, as http_proxy does.</summary>
		static void ProxyTo(int port)
		{
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
		}

		static string Stub()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "stubs", "raceresults.py"))) dir = Path.GetDirectoryName(dir);
			return Path.Combine(dir, "stubs", "raceresults.py");
		}

		public void Dispose()
		{
			if (server != null && !server.HasExited) server.Kill();
		}

		[Fact]
		public void UpdateLoadsTheServedResultsAndSavesThem()
		{
			int port = FreePort();
			server = Process.Start(new ProcessStartInfo("python3", "\"" + Stub() + "\" " + port) { UseShellExecute = false });
			// Up to 100 tries 100 ms apart, about ten seconds, then the test goes on either way.
			for (int i = 0; i < 100; i++) {
				try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { Thread.Sleep(100); }
			}
			ProxyTo(port);
			// Removing race 13's subkey first means the values read back at the end were written
			// by this update.
			Registry.LocalMachine.DeleteSubKeyTree(Key + "13", false);

			using (main m = Ui.NewMain()) {
				Ui.Dialog<System.Windows.Forms.Form>(() => m.DownloadFile(), box =>
					Assert.Equal("Update Status: The race results (GP Europe: Valencia 22.8.08) are updated now!", Ui.Message(box)));
				// Row 11 comes back finished with driver 13 first, while rows 12 to 17 come back
				// unfinished with every pole and place set to 0.
				Assert.True(m.finished[11]);
				Assert.Equal(13, m.results[11,0]);
				for (int i = 12; i < 18; i++) {
					Assert.False(m.finished[i]);
					Assert.Equal(0, m.poles[i]);
					for (int k = 0; k < 8; k++) Assert.Equal(0, m.results[i,k]);
				}
			}
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key + "13")) {
				Assert.Equal(0, key.GetValue("finished"));
				Assert.Equal(0, key.GetValue("pole"));
				Assert.Equal("0,0,0,0,0,0,0,0", key.GetValue("race"));
			}
		}

		[Fact]
		public void UpdateWithoutAServerSaysSoAndKeepsTheTables()
		{
			ProxyTo(FreePort());
			using (main m = Ui.NewMain()) {
				// Copies taken before the failed update; Assert.Equal compares them element by
				// element afterwards.
				int[,] results = (int[,])m.results.Clone();
				int[] poles = (int[])m.poles.Clone();
				bool[] finished = (bool[])m.finished.Clone();
				Ui.Dialog<System.Windows.Forms.Form>(() => m.DownloadFile(), box =>
					Assert.StartsWith("Update ERROR: F1 was unable to update", Ui.Message(box)));
				Assert.Equal(results, m.results);
				Assert.Equal(poles, m.poles);
				Assert.Equal(finished, m.finished);
			}
		}

		[Fact]
		public void ClosingTheMainFormSavesTheResults()
		{
			// Race 18's subkey is removed so that only the save on closing can have written it.
			Registry.LocalMachine.DeleteSubKeyTree(Key + "18", false);
			main m = Ui.NewMain();
			m.finished[17] = false;
			m.poles[17] = 1;
			m.results[17,0] = 9;
			// Closing alone triggers the save. The race value lists places 1 to 8 separated by
			// commas, and only place 1 was changed here.
			m.Close();
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key + "18")) {
				Assert.Equal(0, key.GetValue("finished"));
				Assert.Equal(1, key.GetValue("pole"));
				Assert.Equal("9,1,16,21,9,8,11,20", key.GetValue("race"));
			}
		}
	}
}
