/*
 * Drives the hosted camera window through its menus, status bar, tabs and dialogs, and checks each
 * effect against the camera's registers. Registers are seeded with CameraFixture.Write before a
 * test and checked with CameraFixture.Read after it, outside Ui.Run. Every control is touched
 * inside Ui.Run on the UI thread. Dialogs and message boxes are handled through Ui.When and
 * Ui.WhenMessageBox. These handlers are registered before the click that opens them, because that
 * click blocks in the dialog's modal loop. All tests share one port and one camera, and several of
 * them open port 0 again before they end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CSC12M25CMP19;
using PortControl;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Drives the CMP19 window that the facade holds, hosted as FormInit and FormShow host it, on
	/// the camera stand-in.
	/// </summary>
	[Collection("camera")]
	public class CSC12M25CMP19Tests : WindowTests
	{
		/// <summary>
		/// The facade is reached through its Instance singleton, so every test drives the same
		/// window, and the state one test leaves in it carries into the next.
		/// </summary>
		private static ClassCSC12M25CMP19 Cam { get { return ClassCSC12M25CMP19.Instance; } }

		/// <summary>
		/// xUnit builds the shared CameraFixture before this constructor runs, so the camera
		/// answers and port 0 is open when the free access tab is added and the window is
		/// initialised and shown.
		/// </summary>
		public CSC12M25CMP19Tests(CameraFixture camera)
			: base(Hosted(Cam, () => { Cam.AddFreeAccessTab(); Cam.FormInit("CSC12M25CMP19"); Cam.FormShow(); }))
		{
		}

		[Fact]
		public void StartShowsPortSettingsFirstThenTheMainWindow()
		{
			// Seeds the free access file with one entry at index 0, address 76 and value 2A, so
			// the first start is expected to show 2A in tbValue0.
			FreeRegParameter saved = new FreeRegParameter();
			saved.strAddress = new[] { "76" };
			saved.strValue = new[] { "2A" };
			using (FileStream str = new FileStream(CameraFixture.FreeAccessFile, FileMode.Create))
				new XmlSerializer(typeof(FreeRegParameter)).Serialize(str, saved);

			string status = null, freeAccess = null;
			// The callback copies the two texts into locals, and they are asserted only after
			// FirstStart returns.
			FirstStart(typeof(ClassCSC12M25CMP19), main =>
			{
				status = Ui.Field<ToolStripItem>(main, "toolStripStatusLabel2").Text;
				freeAccess = Ui.Find<TextBox>(main, "tbValue0").Text;
			});
			Assert.Equal("Open", status);
			Assert.Equal("2A", freeAccess);
			// After the start, the settings file still names the Camera Link serial port.
			Assert.Equal(PortParameter.CL_ALL_SERIAL, CameraFixture.SavedSettings().iSelectPort);
		}

		[Fact]
		public void PortSettingMenuChangesThePortAndTheStatusBar()
		{
			Ui.Run(() =>
			{
				// Registered before the menu click below, because that click opens the dialog
				// modally and returns only after btnOK closes it.
				Ui.When<FormPortControl>(dlg =>
				{
					Ui.Find<RadioButton>(dlg, "rdoClAllSerial").Checked = true;
					Ui.Find<ComboBox>(dlg, "cmbBaudRate").SelectedItem = "230400";
					Ui.Find<Button>(dlg, "btnOK").PerformClick();
				});
				Click("portSettingToolStripMenuItem1");
				// The first status label joins the manufacturer name, the port ID and the new
				// rate; the port ID is the fixture's port 0 path.
				Assert.Equal("Port = clallserial stand-in " + CameraFixture.Port0 + ",  Baudrate = 230400",
					Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
			});
			// Checked outside Ui.Run: the chosen rate has been saved to the settings file as well
			// as applied.
			Assert.Equal(230400, CameraFixture.SavedSettings().iBaudRate);
		}

		[Fact]
		public void StatusBarLabelClosesAndOpensThePort()
		{
			Ui.Run(() =>
			{
				// The same label is clicked twice. The first click closes the port and the second
				// opens it again, so the test ends with the port open, as it began.
				ToolStripStatusLabel label = Get<ToolStripStatusLabel>("toolStripStatusLabel2");
				Click("toolStripStatusLabel2");
				Assert.False(ClassPortControl.Instance.IsPortOpen());
				Assert.Equal("Close", label.Text);
				Click("toolStripStatusLabel2");
				Assert.True(ClassPortControl.Instance.IsPortOpen());
				Assert.Equal("Open", label.Text);
			});
		}

		[Fact]
		public void WindowMenuTogglesLogAndErrorStatusWindows()
		{
			// Seeds the error status with 5 and the extended status with 0x12C, to be read back by
			// the two buttons of the error status window.
			CameraFixture.Write(RegisterNumber.REG_ERROR_STATUS, 5);
			CameraFixture.Write(RegisterNumber.REG_EX_STATUS, 0x12C);
			Ui.Run(() =>
			{
				Click("LogWindowToolStripMenuItem");
				Assert.True(FormPortLogWindow.Instance.Visible);
				Click("errorStatusToolStripMenuItem");
				FormErrorStatus status = FormErrorStatus.Instance;
				Assert.True(status.Visible);

				Ui.Find<Button>(status, "buttonStatus").PerformClick();
				Ui.Find<Button>(status, "buttonExStatus").PerformClick();
				// 5 appears as 0x05 and 0x12C as 0x12C, so short values are padded to two hex
				// digits and longer ones keep all their digits.
				Assert.Equal("0x05", Ui.Find<TextBox>(status, "textBoxStatus").Text);
				Assert.Equal("0x12C", Ui.Find<TextBox>(status, "textBoxExStatus").Text);
				// The read goes out through the port library, whose log window records the request
				// that was sent.
				Assert.Contains("69,RQ", FormPortLogWindow.Instance.LogTextBox.Text);

				// A second click on each menu item hides its window again.
				Click("LogWindowToolStripMenuItem");
				Click("errorStatusToolStripMenuItem");
				Assert.False(FormPortLogWindow.Instance.Visible);
				Assert.False(status.Visible);
			});
		}

		[Fact]
		public void CameraInformationShowsTheCameraStrings()
		{
			// The eight text boxes tbInformation0 to tbInformation7 are copied in order while the
			// dialog is open, before btnOK closes it.
			string[] shown = new string[8];
			Ui.Run(() =>
			{
				Ui.When<FormCamInformation>(dlg =>
				{
					for (int i = 0; i < shown.Length; i++)
						shown[i] = Ui.Find<TextBox>(dlg, "tbInformation" + i).Text;
					Ui.Find<Button>(dlg, "btnOK").PerformClick();
				});
				Click("cameraInformationToolStripMenuItem");
			});
			Assert.Equal(new[] { "TestVendor", "CSC12M25", "SN0001", "F1.00", "A1.01", "B1.02", "C1.03", "R1.04" }, shown);
		}

		[Fact]
		public void UsersManualWithoutItsFileShowsAnError()
		{
			string box = null;
			Ui.Run(() =>
			{
				// With no manual file present, the menu item shows a message box; only a non-empty
				// text is checked, not its wording.
				Ui.WhenMessageBox(text => box = text);
				Click("japaneseToolStripMenuItem");
			});
			Assert.False(string.IsNullOrEmpty(box));
		}

		[Fact]
		public void BasicTabReadsEveryRegisterOnReload()
		{
			// Each row is an address and the value written there before the tab is reloaded.
			int[,] registers = {
				{ RegisterNumber.REG_SETUP, 40 }, { RegisterNumber.REG_GAIN, 80 }, { RegisterNumber.REG_PIXDEF, 1 },
				{ RegisterNumber.REG_IMAGE_OUTPUT, 2 }, { RegisterNumber.REG_BITDEPTH, 24 }, { RegisterNumber.REG_MEMBANK_LOAD, 3 },
				{ RegisterNumber.REG_MEMBANK_INFO, 0x05 }, { RegisterNumber.REG_SHUTTER_MODE, 1 },
				{ RegisterNumber.REG_SHUTTER_SPEED_DENO, 100 }, { RegisterNumber.REG_SHUTTER_SPEED_NUME, 7 },
				{ RegisterNumber.REG_SHUTTER_RTS_MODE, 1 }, { RegisterNumber.REG_SHUTTER_POLARITY, 1 },
				{ RegisterNumber.REG_TESTPATTERN, 0x9A }, { RegisterNumber.REG_WB_RGAIN, 30 }, { RegisterNumber.REG_WB_BGAIN, 45 } };
			for (int i = 0; i < registers.GetLength(0); i++)
				CameraFixture.Write(registers[i, 0], registers[i, 1]);

			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				Reload();
				// Each assert matches one row of the table: a text box shows the value as written,
				// a scroll bar takes it as its Value, and radio buttons, check boxes and combo
				// boxes show the choice it selects.
				Assert.Equal("40", Get<TextBox>("textBoxSetup").Text);
				Assert.Equal(80, Get<HScrollBar>("hScrollBarGain").Value);
				Assert.True(Get<CheckBox>("chkPixelDefect").Checked);
				Assert.True(Get<RadioButton>("rdoImageTP").Checked);
				Assert.True(Get<RadioButton>("rdoBitEx8").Checked);
				Assert.Equal(3, Get<ComboBox>("comboBoxMemBank").SelectedIndex);
				Assert.True(Get<Button>("buttonMemSave").Enabled);
				// Bank info 0x05 has bits 0 and 2 set, so info buttons 1 and 3 are LimeGreen, and
				// button 2, for bit 1, stays White.
				Assert.Equal(Color.LimeGreen, Get<Button>("btnMemBankInfo1").BackColor);
				Assert.Equal(Color.White, Get<Button>("btnMemBankInfo2").BackColor);
				Assert.Equal(Color.LimeGreen, Get<Button>("btnMemBankInfo3").BackColor);
				Assert.Equal(1, Get<ComboBox>("comboBoxShutterMode").SelectedIndex);
				Assert.Equal("100", Get<TextBox>("tbShutterSpeedDeno").Text);
				Assert.Equal("7", Get<TextBox>("tbShutterSpeedNume").Text);
				Assert.True(Get<RadioButton>("rdoRtsModePulse").Checked);
				Assert.True(Get<RadioButton>("rdoTriggerPolarityPosi").Checked);
				// 0x9A: mode 2, vertical, line on, center off, char off, reverse on.
				Assert.Equal(2, Get<ComboBox>("cmbTestPatternMode").SelectedIndex);
				Assert.True(Get<RadioButton>("rdoTestPatternDirectionV").Checked);
				Assert.True(Get<CheckBox>("chkTestPatternLine").Checked);
				Assert.False(Get<CheckBox>("chkTestPatternCenter").Checked);
				Assert.True(Get<RadioButton>("rdoTestPatternReverseON").Checked);
				Assert.Equal("30", Get<TextBox>("tbWbRGain").Text);
				Assert.Equal(45, Get<HScrollBar>("hsbWbBGain").Value);
			});
		}

		[Fact]
		public void BasicTabWritesWhatTheUserSets()
		{
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				// Sets the text and raises a key press of '\r'; the gain is written on that Enter,
				// as the 120 read after Ui.Run shows.
				Ui.Enter(Get<TextBox>("textBoxGain"), "120");
				HScrollBar setup = Get<HScrollBar>("hScrollBarSetup");
				setup.Value = 200;
				// Setting Value alone raises no Scroll event, so an EndScroll at 200 is raised by
				// hand to make the bar write REG_SETUP.
				Ui.Raise(setup, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 200));
				CheckBox pixdef = Get<CheckBox>("chkPixelDefect");
				pixdef.Checked = false;
				// CheckBox.OnClick toggles the box as a user click does, so the box unchecked here
				// ends up checked and REG_PIXDEF reads 1 afterwards.
				Ui.Raise(pixdef, "OnClick", EventArgs.Empty);
				Get<RadioButton>("rdoImageON").PerformClick();
				Get<RadioButton>("rdoBit10").PerformClick();
				Commit("comboBoxShutterMode", 2);
				// Numerator and denominator are only typed here; btnShutterSpeedApply sends them,
				// 3 and 500.
				Get<TextBox>("tbShutterSpeedNume").Text = "3";
				Get<TextBox>("tbShutterSpeedDeno").Text = "500";
				Get<Button>("btnShutterSpeedApply").PerformClick();
				Get<RadioButton>("rdoRtsModeFix").PerformClick();
				Get<RadioButton>("rdoTriggerPolarityNega").PerformClick();
				Get<ComboBox>("cmbTestPatternMode").SelectedIndex = 5;
				Get<CheckBox>("chkTestPatternCenter").Checked = true;
				Get<CheckBox>("chkTestPatternLine").Checked = false;
				Get<CheckBox>("chkTestPatternChar").Checked = false;
				Get<RadioButton>("rdoTestPatternReverseOFF").Checked = true;
				Get<RadioButton>("rdoTestPatternDirectionH").PerformClick();
			});
			Assert.Equal(120, CameraFixture.Read(RegisterNumber.REG_GAIN));
			Assert.Equal(200, CameraFixture.Read(RegisterNumber.REG_SETUP));
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_PIXDEF));
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_IMAGE_OUTPUT));
			Assert.Equal(10, CameraFixture.Read(RegisterNumber.REG_BITDEPTH));
			Assert.Equal(2, CameraFixture.Read(RegisterNumber.REG_SHUTTER_MODE));
			Assert.Equal(3, CameraFixture.Read(RegisterNumber.REG_SHUTTER_SPEED_NUME));
			Assert.Equal(500, CameraFixture.Read(RegisterNumber.REG_SHUTTER_SPEED_DENO));
			Assert.Equal(0, CameraFixture.Read(RegisterNumber.REG_SHUTTER_RTS_MODE));
			Assert.Equal(0, CameraFixture.Read(RegisterNumber.REG_SHUTTER_POLARITY));
			// Mode index 5 plus one flag bit worth 32: center is the only option left on, and
			// horizontal direction and reverse off add nothing.
			Assert.Equal(5 + 32, CameraFixture.Read(RegisterNumber.REG_TESTPATTERN));
		}

		[Fact]
		public void MemoryBanksSaveLoadAndResetWithTheirInfoColours()
		{
			// Bank info 0x02 has only bit 1 set before the test starts.
			CameraFixture.Write(RegisterNumber.REG_MEMBANK_INFO, 0x02);
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				// Selecting bank 0 disables buttonMemSave, and selecting bank 2 enables the save
				// and reset buttons.
				Commit("comboBoxMemBank", 0);
				Assert.False(Get<Button>("buttonMemSave").Enabled);
				Commit("comboBoxMemBank", 2);
				Assert.True(Get<Button>("buttonMemReset").Enabled);
				Get<Button>("buttonMemSave").PerformClick();
				// After the save, bank 2's info button is LimeGreen and bank 1's stays White.
				Assert.Equal(Color.LimeGreen, Get<Button>("btnMemBankInfo2").BackColor);
				Assert.Equal(Color.White, Get<Button>("btnMemBankInfo1").BackColor);
			});
			Assert.Equal(2, CameraFixture.Read(RegisterNumber.REG_MEMBANK_SAVE));

			// Changed behind the window, so the load can show 66 only by reading the camera again.
			CameraFixture.Write(RegisterNumber.REG_GAIN, 66);
			Ui.Run(() =>
			{
				Get<Button>("buttonMemLoad").PerformClick();
				Assert.Equal("66", Get<TextBox>("textBoxGain").Text);
				// Reset goes to bank 2, which is still selected, as REG_MEMBANK_RESET shows
				// afterwards.
				Get<Button>("buttonMemReset").PerformClick();
			});
			Assert.Equal(2, CameraFixture.Read(RegisterNumber.REG_MEMBANK_LOAD));
			Assert.Equal(2, CameraFixture.Read(RegisterNumber.REG_MEMBANK_RESET));
		}

		[Fact]
		public void OnePushWhiteBalanceShowsTheNewGains()
		{
			// The button writes 1 to REG_WB_OPWB, then reads these two gains back into the red
			// text box and the blue scroll bar.
			CameraFixture.Write(RegisterNumber.REG_WB_RGAIN, 25);
			CameraFixture.Write(RegisterNumber.REG_WB_BGAIN, 35);
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				Get<Button>("buttonOPWB").PerformClick();
				Assert.Equal("25", Get<TextBox>("tbWbRGain").Text);
				Assert.Equal(35, Get<HScrollBar>("hsbWbBGain").Value);

				HScrollBar red = Get<HScrollBar>("hsbWbRGain");
				red.Value = 50;
				// As with the setup bar, the red bar writes only on the raised EndScroll, sending
				// 50.
				Ui.Raise(red, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 50));
			});
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_WB_OPWB));
			Assert.Equal(50, CameraFixture.Read(RegisterNumber.REG_WB_RGAIN));
		}

		[Fact]
		public void PixelDefectEditorSendsSortedRowsReadsThemBackAndResets()
		{
			int rowsAfterDelete = 0, saveAfterSend = 0;
			string[] read = null;
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				Ui.When<FormPixdefEdit>(dlg =>
				{
					DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvPixelDefect");
					// Send waits for a first read.
					Ui.Find<Button>(dlg, "btnPixelDefectRead").PerformClick();
					grid.Rows.Clear();
					// Sorted by Y then X, these become (3,2), (5,2), (5,2), (9,9), (100,200). The
					// duplicate (5,2) is sent once, which leaves four rows.
					grid.Rows.Add("100", "200");
					grid.Rows.Add("5", "2");
					grid.Rows.Add("9", "9");
					grid.Rows.Add("3", "2");
					grid.Rows.Add("5", "2");
					// Send ends with a message box, which this handler closes.
					Ui.WhenMessageBox(text => { });
					// A click on Read while the rows are being sent must wait for the send.
					dlg.BeginInvoke((MethodInvoker)(() => Ui.Find<Button>(dlg, "btnPixelDefectRead").PerformClick()));
					Ui.Find<Button>(dlg, "btnPixelDefectSend").PerformClick();
					// The sent map is read back before the delete, so that row 2 is (9,9) in
					// sorted order.
					Ui.Find<Button>(dlg, "btnPixelDefectRead").PerformClick();

					// The row 9,9, sorted to the third place, is deleted; what is sent again ends the map.
					grid.ClearSelection();
					grid.Rows[2].Selected = true;
					Ui.Field<ToolStripItem>(dlg, "deleteToolStripMenuItem").PerformClick();
					// RowCount includes the grid's empty new row, hence the minus one; four rows
					// less the deleted (9,9) leave 3.
					rowsAfterDelete = grid.RowCount - 1;
					Ui.WhenMessageBox(text => { });
					Ui.Find<Button>(dlg, "btnPixelDefectSend").PerformClick();
					// Read straight from the port while the dialog is still open: the send has
					// written 1 to REG_PIXDEF_SAVE.
					ClassPortControl.Instance.GetIntValue(ref saveAfterSend, RegisterNumber.REG_PIXDEF_SAVE);
					grid.Rows.Clear();
					Ui.Find<Button>(dlg, "btnPixelDefectRead").PerformClick();
					read = new string[grid.RowCount - 1];
					for (int i = 0; i < read.Length; i++)
						read[i] = grid[0, i].Value + "," + grid[1, i].Value;

					// Reset asks first, then says it is done.
					Ui.WhenMessageBox(text => Ui.WhenMessageBox(done => { }), DialogResult.OK);
					Ui.Find<Button>(dlg, "btnPixelDefectReset").PerformClick();
					dlg.Close();
				});
				Get<Button>("btnPixdefEdit").PerformClick();
			});
			// Sorted by Y then X, the duplicate sent once: four rows read, one deleted.
			Assert.Equal(3, rowsAfterDelete);
			Assert.Equal(new[] { "3,2", "5,2", "100,200" }, read);
			Assert.Equal(1, saveAfterSend);
			// After the reset, the map entry at address 0 reads -1.
			CameraFixture.Write(RegisterNumber.REG_PIXDEF_ADDRESS, 0);
			Assert.Equal(-1, CameraFixture.Read(RegisterNumber.REG_PIXDEF_DATA));
		}

		[Fact]
		public void PixelDefectEditorRefusesWhatItCannotSend()
		{
			string[] boxes = new string[2];
			Ui.Run(() =>
			{
				ShowTab("tabPage1");
				Ui.When<FormPixdefEdit>(dlg =>
				{
					DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvPixelDefect");
					Button send = Ui.Find<Button>(dlg, "btnPixelDefectSend");
					// A first read comes before the sends, as in the previous test.
					Ui.Find<Button>(dlg, "btnPixelDefectRead").PerformClick();
					grid.Rows.Clear();
					Ui.WhenMessageBox(text => boxes[0] = text);
					// An empty grid gives the "No data." box.
					send.PerformClick();
					// 4096 is one more than the largest X, 4095, so the send is refused with the
					// range message.
					grid.Rows.Add("4096", "0");
					Ui.WhenMessageBox(text => boxes[1] = text);
					send.PerformClick();
					dlg.Close();
				});
				Get<Button>("btnPixdefEdit").PerformClick();
			});
			Assert.Equal("No data.\t", boxes[0]);
			Assert.Contains("X: 0-4095, Y: 0-3071", boxes[1]);
		}

		[Fact]
		public void ScanTabSetsTheModeAndReadsAndWritesWoiAreas()
		{
			// Only bit 4 is enabled, so area 4's box shows checked, and bank 2 selects combo index
			// 2.
			CameraFixture.Write(RegisterNumber.REG_WOI_AREA_ENABLE, 1 << 4);
			CameraFixture.Write(RegisterNumber.REG_WOI_BANK, 2);
			Ui.Run(() =>
			{
				ShowTab("tabPage2");
				// Mode 0 disables the WOI group and mode 1 enables it, leaving REG_SCAN_MODE at 1.
				Commit("cmbScanMode", 0);
				Assert.False(Get<GroupBox>("groupBoxWoi").Enabled);
				Commit("cmbScanMode", 1);
				Assert.True(Get<GroupBox>("groupBoxWoi").Enabled);
				Assert.True(Get<CheckBox>("chkWoiNumber4").Checked);
				Assert.Equal(2, Get<ComboBox>("cmbWoiBank").SelectedIndex);

				Get<TextBox>("tbWoiHStart3").Text = "16";
				Get<TextBox>("tbWoiVStart3").Text = "32";
				Get<TextBox>("tbWoiWidth3").Text = "640";
				Get<TextBox>("tbWoiHeight3").Text = "480";
				Get<Button>("btnWoiWrite3").PerformClick();
				// Cleared, so 640 can come back only from btnWoiRead3 reading the camera.
				Get<TextBox>("tbWoiWidth3").Text = "";
				Get<Button>("btnWoiRead3").PerformClick();
				Assert.Equal("640", Get<TextBox>("tbWoiWidth3").Text);

				CheckBox area3 = Get<CheckBox>("chkWoiNumber3");
				// OnClick toggles the box that was unchecked here, so area 3 turns on and the
				// enable register gains bit 3 beside bit 4.
				area3.Checked = false;
				Ui.Raise(area3, "OnClick", EventArgs.Empty);
			});
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_SCAN_MODE));
			Assert.Equal((1 << 3) | (1 << 4), CameraFixture.Read(RegisterNumber.REG_WOI_AREA_ENABLE));
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_WOI_UPDATE));
			// Writing area number 3 first makes the height register answer for area 3, which the
			// write set to 480.
			CameraFixture.Write(RegisterNumber.REG_WOI_AREA_NUMBER, 3);
			Assert.Equal(480, CameraFixture.Read(RegisterNumber.REG_WOI_HEIGHT));
		}

		[Fact]
		public void WoiBanksSaveAndLoad()
		{
			Ui.Run(() =>
			{
				ShowTab("tabPage2");
				Commit("cmbScanMode", 1);
				// Bank 0 disables the save button, so bank 3 is chosen before saving.
				Commit("cmbWoiBank", 0);
				Assert.False(Get<Button>("btnWoiBankSave").Enabled);
				Commit("cmbWoiBank", 3);
				Get<Button>("btnWoiBankSave").PerformClick();
				// 128 + 3 asks to save into bank 3; the tab then reads bank 3 back.
				Assert.Contains("CB,83", FormPortLogWindow.Instance.LogTextBox.Text);
				ShowTab("tabPage1");
				ShowTab("tabPage2");
				Assert.Equal(3, Get<ComboBox>("cmbWoiBank").SelectedIndex);
				Commit("cmbWoiBank", 1);
				// Loading bank 1 leaves index 1 selected.
				Get<Button>("btnWoiBankLoad").PerformClick();
				Assert.Equal(1, Get<ComboBox>("cmbWoiBank").SelectedIndex);
			});
		}

		[Fact]
		public void ExtendedTabReadsAndWritesItsFunctions()
		{
			// Seeds the three extended functions as on, off and on, FPN mode as on and FPN bank 2,
			// which the tab shows when it is entered.
			CameraFixture.Write(RegisterNumber.REG_GRAY_LEVEL_CORRECT, 1);
			CameraFixture.Write(RegisterNumber.REG_STEP_INTERPOLATION, 0);
			CameraFixture.Write(RegisterNumber.REG_LOW_GAIN, 1);
			CameraFixture.Write(RegisterNumber.REG_FPN_MODE, 1);
			CameraFixture.Write(RegisterNumber.REG_FPN_LOAD, 2);
			Ui.Run(() =>
			{
				ShowTab("tabPage3");
				Assert.True(Get<CheckBox>("chkExFanction01").Checked);
				Assert.False(Get<CheckBox>("chkExFanction02").Checked);
				Assert.True(Get<CheckBox>("chkExFanction03").Checked);
				Assert.True(Get<CheckBox>("chkFpnMode").Checked);
				Assert.Equal(2, Get<ComboBox>("cmbFpnBankNumber").SelectedIndex);

				CheckBox step = Get<CheckBox>("chkExFanction02");
				// Each OnClick toggles its box: step interpolation goes from off to 1, and FPN
				// mode goes from on to 0.
				Ui.Raise(step, "OnClick", EventArgs.Empty);
				CheckBox fpn = Get<CheckBox>("chkFpnMode");
				Ui.Raise(fpn, "OnClick", EventArgs.Empty);
				// Creating FPN data writes 1 to REG_FPN_CREATE.
				Get<Button>("btnFpnDataExec").PerformClick();
				// Bank 0 disables the save but can still be loaded, which writes 0 to REG_FPN_LOAD
				// and shows OK.
				Commit("cmbFpnBankNumber", 0);
				Assert.False(Get<Button>("btnFpnDataSave").Enabled);
				Get<Button>("btnFpnDataLoad").PerformClick();
				Assert.Equal("OK", Get<TextBox>("tbFpnResult").Text);
			});
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_STEP_INTERPOLATION));
			Assert.Equal(0, CameraFixture.Read(RegisterNumber.REG_FPN_MODE));
			Assert.Equal(1, CameraFixture.Read(RegisterNumber.REG_FPN_CREATE));
			Assert.Equal(0, CameraFixture.Read(RegisterNumber.REG_FPN_LOAD));
		}

		[Fact]
		public void FpnSaveRunsOnAWorkerBehindTheProgressDialog()
		{
			Ui.Run(() =>
			{
				ShowTab("tabPage3");
				Commit("cmbFpnBankNumber", 2);
				Get<Button>("btnFpnDataSave").PerformClick();
				// Checked right after the click returns, while the save works on a worker.
				Assert.True(window.Enabled);
				// One DoEvents pass is enough here for the result to show OK and for no
				// ProgressForm to remain open.
				Application.DoEvents();
				Assert.Equal("OK", Get<TextBox>("tbFpnResult").Text);
				Assert.Empty(Application.OpenForms.OfType<ProgressForm>());
			});
			Assert.Equal(2, CameraFixture.Read(RegisterNumber.REG_FPN_SAVE));

			Ui.Run(() =>
			{
				// No answer to the mode query: nothing is saved.
				ClassPortControl.Instance.PortClose();
				Ui.WhenMessageBox(text => { });
				Get<Button>("btnFpnDataSave").PerformClick();
				// With no reply, the result shows NG and the window stays enabled.
				Assert.Equal("NG", Get<TextBox>("tbFpnResult").Text);
				Assert.True(window.Enabled);
			});
			// Port 0 is opened anew, because the close above would otherwise carry into later
			// tests.
			CameraFixture.OpenPort0();
		}

		[Fact]
		public void FreeAccessTabReadsWritesAndSavesItsEntriesOnClose()
		{
			// Deleted, so the file read below can come only from the save on close.
			File.Delete(CameraFixture.FreeAccessFile);
			// Seeds 0x3F0, so entry 1 reads 3C.
			CameraFixture.Write(0x3F0, 0x3C);
			Ui.Run(() =>
			{
				// The free access tab page is the parent of Cam._FTP.
				ShowTab((TabPage)Cam._FTP.Parent);
				Ui.Find<TextBox>(window, "tbAddress1").Text = "3F0";
				Ui.Find<Button>(window, "btnRead1").PerformClick();
				Assert.Equal("3C", Ui.Find<TextBox>(window, "tbValue1").Text);
				Ui.Find<TextBox>(window, "tbAddress2").Text = "3F4";
				Ui.Find<TextBox>(window, "tbValue2").Text = "1F";
				Ui.Find<Button>(window, "btnWrite2").PerformClick();

				// A user's close of the hosted window hides it and saves the entries.
				window.Close();
				Assert.False(Cam.IsFormShow());
				// Shown again, so later tests find the window open.
				Cam.FormShow();
			});
			Assert.Equal(0x1F, CameraFixture.Read(0x3F4));
			using (FileStream str = new FileStream(CameraFixture.FreeAccessFile, FileMode.Open))
			{
				FreeRegParameter saved = (FreeRegParameter)new XmlSerializer(typeof(FreeRegParameter)).Deserialize(str);
				// Entry 1 keeps the address that was read, and entry 2 keeps the value that was
				// written.
				Assert.Equal("3F0", saved.strAddress[1]);
				Assert.Equal("1F", saved.strValue[2]);
			}
		}

		[Fact]
		public void HostingCallsAddPagesAndMenuItemsAndShowAndHide()
		{
			Ui.Run(() =>
			{
				TabPage page = new TabPage("Hosted");
				// The page and the menu item go into the facade's own tab control and help menu.
				Cam.AddTabPage(page);
				Assert.Contains(page, Get<TabControl>("tabControl1").TabPages.Cast<TabPage>());
				ToolStripMenuItem item = new ToolStripMenuItem("Version");
				Cam.AddVersionMenuItem(item);
				Assert.Contains(item, Get<ToolStripMenuItem>("helpToolStripMenuItem").DropDownItems.Cast<ToolStripItem>());

				// The error status window is shown with the hosted window as its owner, and
				// FormHide hides it along with the window.
				FormErrorStatus.Instance.Show(window);
				Cam.FormHide();
				Assert.False(Cam.IsFormShow());
				Assert.False(FormErrorStatus.Instance.Visible);
				Cam.FormShow();
				Assert.True(Cam.IsFormShow());
			});
		}

		[Fact]
		public void FacadeSettersAndGettersMeetOnTheSameRegister()
		{
			// Methods whose names start with SetPixdefData are left out of the pairing.
			SettersAndGettersMeet(Cam, name => name.StartsWith("SetPixdefData"));
		}
	}
}
