/*
 * xUnit tests that drive the BMP01 main window through its facade singleton against CameraFixture.
 * They check that controls show register values written to the fixture and that user actions write
 * registers back. Each test runs its UI steps inside Ui.Run and reads the fixture afterwards; Get,
 * Click, ShowTab, Reload and Commit come from the WindowTests base. The "camera" collection keeps
 * these tests from running in parallel with others that share the fixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CSC12M25BMP_01;
using CSC12M25CMP19;
using PortControl;
using Xunit;
using Reg = CSC12M25BMP_01.RegisterNumber;

namespace Tests
{
	/// <summary>
	/// Drives the BMP01 window that its facade holds, on the camera stand-in. The dialogs it shares
	/// with the CMP19 program are only opened here: their work is tested there.
	/// </summary>
	[Collection("camera")]
	public class CSC12M25BMP01Tests : WindowTests
	{
		/// <summary>
		/// All tests in this class go through this one singleton and the window and port it holds.
		/// </summary>
		private static ClassCSC12M25BMP_01 Cam { get { return ClassCSC12M25BMP_01.Instance; } }

		/// <summary>
		/// The free access tab is added before FormInit builds the window, the same order
		/// Program.Main uses.
		/// </summary>
		public CSC12M25BMP01Tests(CameraFixture camera)
			: base(Hosted(Cam, () => { Cam.AddFreeAccessTab(); Cam.FormInit("CSC12M25BMP01"); Cam.FormShow(); }))
		{
		}

		[Fact]
		public void StartShowsPortSettingsFirstThenTheMainWindow()
		{
			string title = null, status = null;
			// The expected title is the name given to FormInit, and the port status should read
			// Open once the start is done.
			FirstStart(typeof(ClassCSC12M25BMP_01), main =>
			{
				title = main.Text;
				status = Ui.Field<ToolStripItem>(main, "toolStripStatusLabel2").Text;
			});
			Assert.Equal("CSC12M25BMP01", title);
			Assert.Equal("Open", status);
		}

		[Fact]
		public void PortSettingMenuCancelKeepsThePort()
		{
			Ui.Run(() =>
			{
				string before = Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text;
				// FormPortControl's Cancel never calls PortOpen, so both status labels must read
				// as before.
				Ui.When<FormPortControl>(dlg => Ui.Find<Button>(dlg, "btnCancel").PerformClick());
				Click("portSettingToolStripMenuItem1");
				Assert.Equal(before, Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
				Assert.Equal("Open", Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
			});
		}

		[Fact]
		public void StatusBarLabelClosesAndOpensThePort()
		{
			Ui.Run(() =>
			{
				// Each click on the label toggles the port, and its text follows: Close when
				// closed, Open when open.
				Click("toolStripStatusLabel2");
				Assert.False(ClassPortControl.Instance.IsPortOpen());
				Assert.Equal("Close", Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
				Click("toolStripStatusLabel2");
				Assert.True(ClassPortControl.Instance.IsPortOpen());
				Assert.Equal("Open", Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
			});
		}

		[Fact]
		public void WindowMenuTogglesLogAndErrorStatusWindowsThatHideWithIt()
		{
			Ui.Run(() =>
			{
				Click("LogWindowToolStripMenuItem");
				Click("errorStatusToolStripMenuItem");
				// One click shows each window; a second click on the error status item hides it
				// again.
				Assert.True(FormPortLogWindow.Instance.Visible);
				Assert.True(FormErrorStatus.Instance.Visible);
				Click("errorStatusToolStripMenuItem");
				Assert.False(FormErrorStatus.Instance.Visible);

				// Hiding the main window also hides the log window; after FormShow only the main
				// window's state is checked.
				Cam.FormHide();
				Assert.False(Cam.IsFormShow());
				Assert.False(FormPortLogWindow.Instance.Visible);
				Cam.FormShow();
				Assert.True(Cam.IsFormShow());
			});
		}

		[Fact]
		public void HelpMenuOpensCameraInformationAndTheManual()
		{
			string vendor = null, box = null;
			Ui.Run(() =>
			{
				Ui.When<FormCamInformation>(dlg =>
				{
					// tbInformation0 is the Vendor name row, filled by GetVendorName when the
					// dialog is shown.
					vendor = Ui.Find<TextBox>(dlg, "tbInformation0").Text;
					dlg.Close();
				});
				Click("cameraInformationToolStripMenuItem");
				// The manual item is only expected to raise a message box with some non-empty
				// text.
				Ui.WhenMessageBox(text => box = text);
				Click("englishToolStripMenuItem");
			});
			Assert.Equal("TestVendor", vendor);
			Assert.False(string.IsNullOrEmpty(box));
		}

		[Fact]
		public void BasicTabReadsOnReloadAndWritesWhatTheUserSets()
		{
			// These are the values the assertions after Reload read back: gain 90, the 10-bit
			// radio, pattern index 3 with its character box checked, and Save disabled.
			CameraFixture.Write(Reg.REG_GAIN, 90);
			CameraFixture.Write(Reg.REG_BITDEPTH, 10);
			CameraFixture.Write(Reg.REG_MEMBANK_LOAD, 0);
			CameraFixture.Write(Reg.REG_TESTPATTERN, 0x43);
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				Reload();
				Assert.Equal("90", Get<TextBox>("textBoxGain").Text);
				Assert.True(Get<RadioButton>("rdoBit10").Checked);
				Assert.False(Get<Button>("buttonMemSave").Enabled);
				Assert.Equal(3, Get<ComboBox>("cmbTestPatternMode").SelectedIndex);
				Assert.True(Get<CheckBox>("chkTestPatternChar").Checked);

				HScrollBar gain = Get<HScrollBar>("hScrollBarGain");
				// The scroll handler is raised by hand with EndScroll after Value is set, since
				// the write of 30 comes from that handler.
				gain.Value = 30;
				Ui.Raise(gain, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 30));
				Get<RadioButton>("rdoBitEx8").PerformClick();
				Ui.Enter(Get<TextBox>("textBoxSetup"), "12");
				Commit("comboBoxMemBank", 4);
				Get<Button>("buttonMemSave").PerformClick();
			});
			// The ex-8 radio is expected to store 24 in REG_BITDEPTH, and bank 4 chosen before
			// Save lands in REG_MEMBANK_SAVE.
			Assert.Equal(30, CameraFixture.Read(Reg.REG_GAIN));
			Assert.Equal(24, CameraFixture.Read(Reg.REG_BITDEPTH));
			Assert.Equal(12, CameraFixture.Read(Reg.REG_SETUP));
			Assert.Equal(4, CameraFixture.Read(Reg.REG_MEMBANK_SAVE));
		}

		[Fact]
		public void PixelDefectEditButtonOpensTheEditor()
		{
			bool opened = false;
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				Ui.When<FormPixdefEdit>(dlg => { opened = true; dlg.Close(); });
				Get<Button>("btnPixdefEdit").PerformClick();
			});
			Assert.True(opened);
		}

		[Fact]
		public void ScanTabReadsWoiInBinningWoiModeAndSetsSubSampling()
		{
			// Area 27 is enabled by bit 27 of the enable mask and selected by REG_WOI_AREA_NUMBER,
			// so width 320 is read back as area 27's.
			CameraFixture.Write(Reg.REG_SCAN_MODE, 4);
			CameraFixture.Write(Reg.REG_SUBSAMPLING, 4);
			CameraFixture.Write(Reg.REG_WOI_AREA_ENABLE, 1 << 27);
			CameraFixture.Write(Reg.REG_WOI_AREA_NUMBER, 27);
			CameraFixture.Write(Reg.REG_WOI_WIDTH, 320);
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				// The assertions rely on tabPage2 reading its registers when it is selected; the
				// same switch is repeated later to reread them.
				ShowTab("tabPage2");
				Assert.Equal(4, Get<ComboBox>("cmbScanMode").SelectedIndex);
				Assert.True(Get<RadioButton>("rdoSubSampling4").Checked);
				Assert.True(Get<GroupBox>("groupBoxWoi").Enabled);
				Assert.True(Get<CheckBox>("chkWoiNumber27").Checked);
				Assert.Equal("320", Get<TextBox>("tbWoiWidth27").Text);

				Get<RadioButton>("rdoSubSampling8").PerformClick();
				Commit("cmbScanMode", 3);
				// Scan mode 3 disables the WOI group, so mode 1 is chosen again before area 0's
				// fields are filled.
				Assert.False(Get<GroupBox>("groupBoxWoi").Enabled);
				Commit("cmbScanMode", 1);
				Get<TextBox>("tbWoiHStart0").Text = "8";
				Get<TextBox>("tbWoiVStart0").Text = "4";
				Get<TextBox>("tbWoiWidth0").Text = "100";
				Get<TextBox>("tbWoiHeight0").Text = "50";
				Get<Button>("btnWoiWrite0").PerformClick();
				Commit("cmbWoiBank", 5);
				Get<Button>("btnWoiBankSave").PerformClick();
				// Saving bank 5 is checked through the log text rather than a register.
				Assert.Contains("CB,85", FormPortLogWindow.Instance.LogTextBox.Text);
				ShowTab("tabPage1");
				ShowTab("tabPage2");
				Assert.Equal(5, Get<ComboBox>("cmbWoiBank").SelectedIndex);
			});
			Assert.Equal(8, CameraFixture.Read(Reg.REG_SUBSAMPLING));
			Assert.Equal(1, CameraFixture.Read(Reg.REG_SCAN_MODE));
			// Selecting area 0 again makes REG_WOI_HEIGHT read the height that btnWoiWrite0 set to
			// 50.
			CameraFixture.Write(Reg.REG_WOI_AREA_NUMBER, 0);
			Assert.Equal(50, CameraFixture.Read(Reg.REG_WOI_HEIGHT));
		}

		[Fact]
		public void ExtendedTabReadsAndWritesMultiSlopeAndSavesFpn()
		{
			// These values are what the three assertions after the tab switch read back.
			CameraFixture.Write(Reg.REG_MULTI_SLOPE, 3);
			CameraFixture.Write(Reg.REG_FPN_LOAD, 1);
			CameraFixture.Write(Reg.REG_LOW_GAIN, 1);
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				ShowTab("tabPage3");
				Assert.Equal(3, Get<ComboBox>("cmbMultiSlope").SelectedIndex);
				Assert.True(Get<CheckBox>("chkExFanction03").Checked);
				Assert.Equal(1, Get<ComboBox>("cmbFpnBankNumber").SelectedIndex);

				Commit("cmbMultiSlope", 1);
				CheckBox gray = Get<CheckBox>("chkExFanction01");
				gray.Checked = false;
				// Checked is changed first and OnClick raised by hand, since the handler runs on
				// click; the expected result is REG_GRAY_LEVEL_CORRECT at 1.
				Ui.Raise(gray, "OnClick", EventArgs.Empty);
				Get<Button>("btnFpnDataSave").PerformClick();
				// Pending messages are processed before the FPN result text and window.Enabled are
				// checked.
				Application.DoEvents();
				Assert.Equal("OK", Get<TextBox>("tbFpnResult").Text);
				Assert.True(window.Enabled);
			});
			Assert.Equal(1, CameraFixture.Read(Reg.REG_MULTI_SLOPE));
			Assert.Equal(1, CameraFixture.Read(Reg.REG_GRAY_LEVEL_CORRECT));
			Assert.Equal(1, CameraFixture.Read(Reg.REG_FPN_SAVE));
		}

		[Fact]
		public void FreeAccessEntriesAreSavedWhenTheWindowCloses()
		{
			// The file is deleted first, so finding it later shows that closing the window wrote
			// it.
			File.Delete(CameraFixture.FreeAccessFile);
			Ui.Run(() =>
			{
				// The free access control's parent is the tab page that holds it.
				ShowTab((TabPage)Cam._FTP.Parent);
				Ui.Find<TextBox>(window, "tbAddress5").Text = "3F8";
				Ui.Find<TextBox>(window, "tbValue5").Text = "77";
				Ui.Find<Button>(window, "btnWrite5").PerformClick();
				// Closing saves the entries and leaves the form hidden; FormShow brings it back
				// for later steps.
				window.Close();
				Assert.False(Cam.IsFormShow());
				Cam.FormShow();
			});
			// Row 5's Write sent 0x77 to 0x3F8, and the saved file holds "3F8" as its sixth
			// address.
			Assert.Equal(0x77, CameraFixture.Read(0x3F8));
			using (FileStream str = new FileStream(CameraFixture.FreeAccessFile, FileMode.Open))
				Assert.Equal("3F8", ((FreeRegParameter)new XmlSerializer(typeof(FreeRegParameter)).Deserialize(str)).strAddress[5]);
		}

		[Fact]
		public void HostingCallsAddAPageAndAMenuItem()
		{
			Ui.Run(() =>
			{
				// A page added through the facade must appear in tabControl1 and a menu item under
				// Help.
				TabPage page = new TabPage("Hosted");
				Cam.AddTabPage(page);
				Assert.Contains(page, Get<TabControl>("tabControl1").TabPages.Cast<TabPage>());
				ToolStripMenuItem item = new ToolStripMenuItem("Version");
				Cam.AddVersionMenuItem(item);
				Assert.Contains(item, Get<ToolStripMenuItem>("helpToolStripMenuItem").DropDownItems.Cast<ToolStripItem>());
			});
		}

		[Fact]
		public void FacadeSettersAndGettersMeetOnTheSameRegister()
		{
			// The predicate matches SetPixdefData and the SetPixdefDataData setters, which the
			// next test drives directly.
			SettersAndGettersMeet(Cam, name => name == "SetPixdefData" || name.StartsWith("SetPixdefDataData"));
		}

		[Fact]
		public void LeftAndRightPixelDefectMapsAreWrittenSavedAndReset()
		{
			Ui.Run(() =>
			{
				uint value = 0;
				// Each side is addressed first, then its data is written; each save call must
				// leave its save register at 1.
				Assert.Equal(0, Cam.SetPixdefDataAddressLeft(0));
				Assert.Equal(0, Cam.SetPixdefDataDataLeft(0x64C8));
				Assert.Equal(0, Cam.SetPixdefDataAddressRight(0));
				Assert.Equal(0, Cam.SetPixdefDataDataRight(0x1002));
				Assert.Equal(0, Cam.SetPixdefSaveLeft());
				Assert.Equal(0, Cam.SetPixdefSaveRight());
				int saved = 0;
				ClassPortControl.Instance.GetIntValue(ref saved, Reg.REG_PIXDEF_L_SAVE);
				Assert.Equal(1, saved);
				ClassPortControl.Instance.GetIntValue(ref saved, Reg.REG_PIXDEF_R_SAVE);
				Assert.Equal(1, saved);

				// The address is written again before every read, the same order the writes used.
				Assert.Equal(0, Cam.SetPixdefDataAddressLeft(0));
				Assert.Equal(0, Cam.GetPixdefDataDataLeft(ref value));
				Assert.Equal(0x64C8u, value);
				// The right side is reset first, so the left entry 0x64C8 is still read back
				// before the left reset; after each reset the entry reads 0xFFFFFFFF.
				Assert.Equal(0, Cam.SetPixdefResetRight());
				Assert.Equal(0, Cam.SetPixdefDataAddressRight(0));
				Assert.Equal(0, Cam.GetPixdefDataDataRight(ref value));
				Assert.Equal(0xFFFFFFFFu, value);
				Assert.Equal(0, Cam.SetPixdefResetLeft());
				Assert.Equal(0, Cam.SetPixdefDataAddressLeft(0));
				Assert.Equal(0, Cam.GetPixdefDataDataLeft(ref value));
				Assert.Equal(0xFFFFFFFFu, value);
			});
		}
	}
}
