/*
 * Starts two camera processes for the Camera Link serial ports and points the port library at them
 * through CLALLSERIAL_PORTS. It then saves the port 0 settings and runs the library once on the UI
 * thread. Tests reach the camera through Read, Write and OpenPort0, each run through Ui.Run, and
 * xUnit shares one instance across the camera collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using PortControl;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Starts two camera stand-ins, Camera Link ports 0 and 1 of the clallserial stand-in: port 0
	/// answers, port 1 is stopped and never does. The port library is then Run on port 0 with
	/// saved settings, as a program starts on a machine that has them.
	/// </summary>
	public class CameraFixture : IDisposable
	{
		/// <summary>
		/// The process ID keeps this folder apart from the folder of any other test run.
		/// </summary>
		public static readonly string Dir = Path.Combine(Path.GetTempPath(), "camera-tests-" + Process.GetCurrentProcess().Id);
		public static readonly string Port0 = Path.Combine(Dir, "cam0");
		public static readonly string Port1 = Path.Combine(Dir, "cam1");
		/// <summary>
		/// Both files sit in the application's common data folder, outside Dir, so Dispose leaves
		/// them in place.
		/// </summary>
		public static readonly string SettingsFile = Application.CommonAppDataPath + @"\PortParameter.xml";
		public static readonly string FreeAccessFile = Application.CommonAppDataPath + @"\FreeRegParameter.xml";

		private readonly Process camera0;
		private readonly Process camera1;

		public CameraFixture()
		{
			Directory.CreateDirectory(Dir);
			string repo = Path.Combine(Path.GetDirectoryName(typeof(CameraFixture).Assembly.Location), "..", "..", "..", "..");
			camera0 = StartCamera(repo, Port0, Path.Combine(repo, "tests", "camera-registers.txt"));
			camera1 = StartCamera(repo, Port1, "");
			// SIGSTOP freezes port 1's process so it never answers.
			Process.Start("kill", "-STOP " + camera1.Id).WaitForExit();
			// The list is colon-separated, with port 0 first and port 1 second, matching the
			// indexes CameraLinkPort uses.
			Environment.SetEnvironmentVariable("CLALLSERIAL_PORTS", Port0 + ":" + Port1);

			SaveSettings(CameraLinkPort(0));
			Ui.Run(() => ClassPortControl.Instance.Run());
		}

		private static Process StartCamera(string repo, string link, string registers)
		{
			string script = Path.Combine(repo, "stubs", "camera.py");
			Process camera = Process.Start(new ProcessStartInfo("python3",
				string.Format("\"{0}\" \"{1}\" {2}", script, link, registers))
				{ UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			// Waits at most 100 polls of 50 ms, 5 seconds, for the process to create its link
			// file, and returns the process whether or not the file appeared.
			for (int i = 0; i < 100 && !File.Exists(link); i++)
				Thread.Sleep(50);
			return camera;
		}

		public static PortParameter CameraLinkPort(int index, int baudRate = 115200, int timeOut = 2000)
		{
			PortParameter pm = new PortParameter();
			pm.iSelectPort = PortParameter.CL_ALL_SERIAL;
			pm.strPortName = "COM1";
			pm.iBaudRate = baudRate;
			pm.iHsTimeOut = timeOut;
			pm.iIndex = index;
			pm.strManuName = "clallserial stand-in";
			pm.strPortID = index == 0 ? Port0 : Port1;
			return pm;
		}

		public static void SaveSettings(PortParameter pm)
		{
			using (FileStream str = new FileStream(SettingsFile, FileMode.Create))
				new XmlSerializer(typeof(PortParameter)).Serialize(str, pm);
		}

		public static PortParameter SavedSettings()
		{
			using (FileStream str = new FileStream(SettingsFile, FileMode.Open))
				return (PortParameter)new XmlSerializer(typeof(PortParameter)).Deserialize(str);
		}

		/// <summary>Opens Camera Link port 0 anew, as a test that changed the port may have left it.</summary>
		public static void OpenPort0()
		{
			Ui.Run(() => Assert.True(ClassPortControl.Instance.PortOpen(CameraLinkPort(0))));
		}

		public static int Read(int address)
		{
			int value = 0;
			// Both helpers assert a return code of 0, so a failed read or write fails the calling
			// test.
			Ui.Run(() => Assert.Equal(0, ClassPortControl.Instance.GetIntValue(ref value, address)));
			return value;
		}

		public static void Write(int address, int value)
		{
			Ui.Run(() => Assert.Equal(0, ClassPortControl.Instance.SetIntValue(value, address)));
		}

		public void Dispose()
		{
			// Resumes the stopped process before both processes are killed and the folder is
			// removed.
			Process.Start("kill", "-CONT " + camera1.Id).WaitForExit();
			camera0.Kill();
			camera1.Kill();
			Directory.Delete(Dir, true);
		}
	}

	/// <summary>
	/// Test classes marked with the "camera" collection share this one fixture and run one after
	/// another.
	/// </summary>
	[CollectionDefinition("camera")]
	public class CameraCollection : ICollectionFixture<CameraFixture>
	{
	}
}
