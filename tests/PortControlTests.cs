/*
 * Exercises the port library directly: opening from saved settings, round trips of int, uint, bool
 * and string values, NAK, timeout and library error replies, closing, the settings dialog and the
 * log window's fonts. Every test goes through the same singleton and the fixture's camera, and
 * several call CameraFixture.OpenPort0 at their start or end so that port 0 is open.
 */
using System.Drawing;
using System.Windows.Forms;
using PortControl;
using Xunit;

namespace Tests
{
	[Collection("camera")]
	public class PortControlTests
	{
		private static ClassPortControl Port { get { return ClassPortControl.Instance; } }

		[Fact]
		public void RunWithSavedSettingsOpensCameraLinkPort()
		{
			// Saves 57600 first, so the rate in Param can come only from the file that Run loads.
			CameraFixture.SaveSettings(CameraFixture.CameraLinkPort(0, 57600));
			Ui.Run(() =>
			{
				Port.PortClose();
				Port.Run();
				Assert.True(Port.IsPortOpen());
				Assert.Equal(57600, Port.Param.iBaudRate);
				// Index 0 of the library's port ID list is the first path in CLALLSERIAL_PORTS.
				Assert.Equal(CameraFixture.Port0, Port.m_strAllPortId[0]);
			});
		}

		[Fact]
		public void ValuesGoToTheCameraAndComeBack()
		{
			CameraFixture.OpenPort0();
			Ui.Run(() =>
			{
				int i = 0;
				uint u = 0;
				bool b = false;
				string s = "";
				// -5 survives the round trip as a signed value.
				Assert.Equal(0, Port.SetIntValue(-5, 0x300));
				Assert.Equal(0, Port.GetIntValue(ref i, 0x300));
				Assert.Equal(-5, i);
				// 0xFFFFFFF0 lies beyond int's range, so this checks that the uint path keeps all
				// 32 bits.
				Assert.Equal(0, Port.SetUintValue(0xFFFFFFF0u, 0x301));
				Assert.Equal(0, Port.GetUintValue(ref u, 0x301));
				Assert.Equal(0xFFFFFFF0u, u);
				Assert.Equal(0, Port.SetBoolValue(true, 0x302));
				Assert.Equal(0, Port.GetBoolValue(ref b, 0x302));
				Assert.True(b);

				// The reading stops at the terminator, not at the 'Z' after it.
				Assert.Equal(0, Port.SetIntValue('Z', 0x314));
				Assert.Equal(0, Port.SetStringValue("ABC", 0x310, 8));
				Assert.Equal(0, Port.GetStringValue(ref s, 0x310, 8));
				// The terminator stays in the returned string.
				Assert.Equal("ABC\0", s);
			});
		}

		[Fact]
		public void NakReplyReturnsOneWithItsMessage()
		{
			CameraFixture.OpenPort0();
			string box = null;
			Ui.Run(() =>
			{
				string rcv = "", message = "";
				Ui.WhenMessageBox(text => box = text);
				// The NAK text reaches both the message box and the message out parameter.
				Assert.Equal(ErrorCode.REPLY_NAK, Port.HandShake("NOT A COMMAND", ref rcv, ref message));
				Assert.Equal("[NAK] Recieved.", message);

				// With a prefix set, NAK and CR read as the prefix and the suffix leave an empty reply.
				Port.Param.cPreFix = (char)0x02;
				Ui.WhenMessageBox(text => { });
				// The finally puts the prefix back to 0, so a failed assert does not leave later
				// handshakes prefixed.
				try { Assert.Equal(ErrorCode.REPLY_NAK, Port.HandShake("300,RQ", ref rcv, ref message)); }
				finally { Port.Param.cPreFix = (char)0x00; }
			});
			Assert.Contains("[NAK] Recieved.", box);
		}

		[Fact]
		public void NoReplyGivesTimeout()
		{
			string box = null;
			Ui.Run(() =>
			{
				// Port 1's process is stopped, so a 300 ms handshake timeout makes the read fail
				// quickly.
				Assert.True(Port.PortOpen(CameraFixture.CameraLinkPort(1, 115200, 300)));
				int value = 0;
				Ui.WhenMessageBox(text => box = text);
				Assert.Equal(ErrorCode.RCV_TIMEOUT, Port.GetIntValue(ref value, 0x76));
			});
			Assert.Contains("RCV Time out.", box);
			CameraFixture.OpenPort0();
		}

		[Fact]
		public void LibraryErrorsShowTheirCodeAndText()
		{
			string box = null;
			Ui.Run(() =>
			{
				// An index with no port behind it.
				Ui.WhenMessageBox(text => box = text);
				// Index 7 is past the two listed ports, so the library refuses it with -10005.
				Assert.False(Port.PortOpen(CameraFixture.CameraLinkPort(7)));
				Assert.False(Port.IsPortOpen());
			});
			Assert.Contains("Camera Link Error Code : -10005", box);
			Assert.Contains("The port index is invalid.", box);

			Ui.Run(() =>
			{
				// A rate that PortOpen does not map is left for the library to refuse.
				Ui.WhenMessageBox(text => box = text);
				Assert.False(Port.PortOpen(CameraFixture.CameraLinkPort(0, 1200)));
			});
			Assert.Contains("Camera Link Error Code : -10008", box);
			Assert.Contains("The baud rate is not supported.", box);
			// The same error text is also written to the log window.
			Assert.Contains("The baud rate is not supported.", FormPortLogWindow.Instance.LogTextBox.Text);
			Ui.Run(() => Port.PortClose());
			CameraFixture.OpenPort0();
		}

		[Fact]
		public void PortCloseClosesThePort()
		{
			CameraFixture.OpenPort0();
			Ui.Run(() =>
			{
				Port.PortClose();
				Assert.False(Port.IsPortOpen());
				// A close leaves "Port close." as the last log line.
				Assert.EndsWith("Port close.", FormPortLogWindow.Instance.LogTextBox.Text.TrimEnd());

				int value = 0;
				Ui.WhenMessageBox(text => { });
				// A read on the closed port fails with CL_ERR_INVALID_REFERENCE.
				Assert.Equal(ErrorCode.CL_ERR_INVALID_REFERENCE, Port.GetIntValue(ref value, 0x76));
			});
			CameraFixture.OpenPort0();
		}

		[Fact]
		public void PortSettingsDialogOpensTheChosenPortAndSavesIt()
		{
			Ui.Run(() =>
			{
				Port.PortClose();
				Ui.When<FormPortControl>(dlg =>
				{
					Ui.Find<RadioButton>(dlg, "rdoClAllSerial").Checked = true;
					Ui.Find<ComboBox>(dlg, "cmbClPort").SelectedIndex = 0;
					Ui.Find<ComboBox>(dlg, "cmbBaudRate").SelectedItem = "38400";
					Ui.Find<NumericUpDown>(dlg, "numHsTimeOut").Value = 1500;
					Ui.Find<Button>(dlg, "btnOK").PerformClick();
				});
				// The dialog is shown once with an owner form here and once without one below.
				using (Form owner = new Form())
					Port.ShowDialog(owner);
				Assert.True(Port.IsPortOpen());
			});
			PortParameter saved = CameraFixture.SavedSettings();
			Assert.Equal(PortParameter.CL_ALL_SERIAL, saved.iSelectPort);
			Assert.Equal(0, saved.iIndex);
			Assert.Equal(CameraFixture.Port0, saved.strPortID);
			Assert.Equal(38400, saved.iBaudRate);
			Assert.Equal(1500, saved.iHsTimeOut);

			// Cancel changes nothing.
			Ui.Run(() =>
			{
				Ui.When<FormPortControl>(dlg =>
				{
					Ui.Find<NumericUpDown>(dlg, "numHsTimeOut").Value = 99;
					Ui.Find<Button>(dlg, "btnCancel").PerformClick();
				});
				Port.ShowDialog();
				// Cancel leaves the timeout at 1500, both in memory and in the settings file.
				Assert.Equal(1500, Port.Param.iHsTimeOut);
			});
			Assert.Equal(1500, CameraFixture.SavedSettings().iHsTimeOut);
		}

		[Fact]
		public void LogWindowShowsSentItalicReceivedMonospaceAndEventsBold()
		{
			CameraFixture.OpenPort0();
			// Seeds 0x320 with 0xAB, so the reply logged below contains AB.
			CameraFixture.Write(0x320, 0xAB);
			Ui.Run(() =>
			{
				using (Form owner = new Form())
				{
					owner.Show();
					// LogWindowShow toggles: the first call shows the window and the second hides
					// it.
					Port.LogWindowShow(owner);
					Assert.True(Port.IsLogWindowShow());

					int value = 0;
					Assert.Equal(0, Port.GetIntValue(ref value, 0x320));
					Application.DoEvents();
					RichTextBox log = FormPortLogWindow.Instance.LogTextBox;
					// The sent request is italic, the reply uses the generic monospace family, and
					// the open event is bold.
					Assert.True(FontAt(log, "320,RQ").Italic);
					Assert.Equal(FontFamily.GenericMonospace.Name, FontAt(log, "AB\r").FontFamily.Name);
					Assert.True(FontAt(log, "Port open sucess.").Bold);

					Port.LogWindowShow(owner);
					Assert.False(Port.IsLogWindowShow());
				}
			});
		}

		private static Font FontAt(RichTextBox log, string text)
		{
			// LastIndexOf picks the newest occurrence, so an older line with the same text is not
			// the one measured.
			log.Select(log.Text.LastIndexOf(text), text.Length);
			return log.SelectionFont;
		}
	}
}
