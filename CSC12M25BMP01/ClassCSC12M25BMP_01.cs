/*
 * Lets the rest of the program read and change camera settings through one shared object, which
 * also owns the settings window. Most methods pair one RegisterNumber constant with the port
 * control's typed Get or Set call for int, uint, bool or string. They return its int result code
 * unchanged, and reads hand the value back through a ref parameter. SetWoiArea and GetWoiArea
 * chain several register calls in a fixed order, and SetFpnDataSave builds its request text
 * itself. The window is used either modally through FormShowDialog, or kept alive with FormInit
 * and then shown and hidden with FormShow and FormHide.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

using PortControl;
using CSC12M25CMP19;

using System.Drawing;

namespace CSC12M25BMP_01
{
	/// <summary>
	/// Keeps no copies of register values, so every getter calls the port control anew and every
	/// setter is passed straight through.
	/// </summary>
	public class ClassCSC12M25BMP_01
	{
		/// <summary>
		/// Created lazily by the Instance getter on first access and never reset to null
		/// afterwards, so all callers share one form and one set of tabs.
		/// </summary>
		private static ClassCSC12M25BMP_01 _Instance;
		public static ClassCSC12M25BMP_01 Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new ClassCSC12M25BMP_01();
				}


				return _Instance;
			}
		}

		/// <summary>
		/// The singleton's form. FormShowDialog disposes it after the dialog and puts a new one in
		/// its place, so later calls on this instance work on a live form.
		/// </summary>
		private FormCSC12M25BMP_01 _form = new FormCSC12M25BMP_01();


		/// <summary>フォームを表示する</summary>
		public void FormShowDialog(string str)
		{
			
			//通信制御DLLのインスタンスを作成
			ClassPortControl.Instance.Run();
			// The title comes from the caller, and the status bar is filled from the port
			// control's Param only after Run has been called on it.
			_form.Text = str;

			_form.SetStatusbarText(ClassPortControl.Instance.Param);

			// ShowDialog blocks until the user closes the window, and the form is disposed right
			// after and replaced.
			_form.ShowDialog();
			_form.Dispose();
			// The replacement is a fresh form, so the FormClosing handler, box settings and tabs
			// applied to the old form are not carried over to it.
			_form = new FormCSC12M25BMP_01();
		}

		/// <summary>
		/// Prepares the current form for modeless use. It does the same port start-up and title
		/// setup as FormShowDialog but does not show the form; it removes the minimize and maximize
		/// boxes and turns a user close into hiding. Each call attaches the closing handler once
		/// more to whichever form is current at that moment.
		/// </summary>
		public void FormInit(string str)
		{

			//通信制御DLLのインスタンスを作成
			ClassPortControl.Instance.Run();
			_form.Text = str;

			_form.SetStatusbarText(ClassPortControl.Instance.Param);
			_form.MinimizeBox = false;
			_form.MaximizeBox = false;
			_form.FormClosing += new FormClosingEventHandler(_form_FormClosing);
		}
		/// <summary>
		/// Only a close started by the user, such as the title bar's close button or Alt+F4, is
		/// cancelled and turned into FormHide, so the form survives to be shown again. Closes for
		/// other reasons, such as an application exit or a Windows shutdown, go ahead.
		/// </summary>
		private void _form_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				FormHide();
			}
		}


		/// <summary>フォームを表示する</summary>
		public void FormShow()
		{
			// Passes null as the owner, so the form is shown without an owner window.
			FormShow(null);
		}

		public void FormShow(IWin32Window f)
		{
			// Show returns at once. The form survives a user close only if FormInit has hooked the
			// closing handler on this very form.
			_form.Show(f);
		}

		/// <summary>フォームを非表示にする</summary>
		public void FormHide()
		{
			// Besides the main form, the shared port-log and error-status windows are hidden as
			// well, whether or not they were open.
			_form.Hide();
			FormPortLogWindow.Instance.Visible = false;
			FormErrorStatus.Instance.Visible = false;
		}

		public bool IsFormShow()
		{
			// Reports the current form's Visible flag. Right after FormShowDialog returns, the
			// current form is the new one that has never been shown, so the result is false.
			return _form.Visible;
		}

		/// <summary>タブページを追加する</summary>
		public void AddTabPage(TabPage TP)
		{
			// The page goes to the form current at call time; a replacement form made by
			// FormShowDialog starts without the pages added here.
			_form.AddTabPage(TP);
		
		}

		/// <summary>
		/// Null until AddFreeAccessTab runs. A second call replaces this reference and adds another
		/// tab, and the earlier control stays in its own page.
		/// </summary>
		public TabPageFreeAccess _FTP;
		public void AddFreeAccessTab()
		{
			_FTP = new TabPageFreeAccess();
			// The page caption is the fixed text "Free Access", and the control is placed at the
			// page's top-left corner.
			TabPage tp = new TabPage("Free Access");
			tp.Controls.Add(_FTP);
			_FTP.Location = new Point(0, 0);
			tp.BackColor = Color.Transparent;
			tp.UseVisualStyleBackColor = true;
			this.AddTabPage(tp);

		}
		/// <summary>メニュー項目を追加する</summary>
		public void AddVersionMenuItem(ToolStripMenuItem item)
		{
			// The item is added to the form's help menu.
			_form.AddHelpMenuItem(item);
		}

		/// <summary>
		/// The third argument of GetStringValue equals the gap to the next string register. Vendor
		/// name at 0 plus 16 reaches the camera name at 16, and 16 plus 32 reaches the serial
		/// number at 48, which plus 16 reaches 64.
		/// </summary>
		public int GetVendorName(ref string str)
		{
			int reg = RegisterNumber.REG_VENDOR_NAME;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 16);
		}
		public int GetCameraName(ref string str)
		{
			int reg = RegisterNumber.REG_CAMERA_NAME;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 32);
		}
		public int GetSerialNumber(ref string str)
		{

			int reg = RegisterNumber.REG_SERIAL_NUMBER;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 16);
		}
		/// <summary>
		/// The four version strings each use 8, matching their registers 64, 72, 80 and 88 and the
		/// next one, the regmap version at 96.
		/// </summary>
		public int GetFirmVersion(ref string str)
		{
			int reg = RegisterNumber.REG_FIRM_VERSION;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 8);
		}
		public int GetFPGA1Version(ref string str)
		{
			int reg = RegisterNumber.REG_FPGA1_VERSION;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 8);
		}
		public int GetFPGA2Version(ref string str)
		{
			int reg = RegisterNumber.REG_FPGA2_VERSION;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 8);
		}
		public int GetCPLD1Version(ref string str)
		{
			int reg = RegisterNumber.REG_CPLD1_VERSION;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 8);
		}
		public int GetRegmapVersion(ref string str)
		{
			int reg = RegisterNumber.REG_REGMAP_VERSION;
			return ClassPortControl.Instance.GetStringValue(ref str, reg, 8);
		}

		/// <summary>
		/// The error and extended status registers, 105 and 106, are only read; no setters are
		/// offered for them.
		/// </summary>
		public int GetErrorStatus(ref int value)
		{
			int reg = RegisterNumber.REG_ERROR_STATUS;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int GetExStatus(ref int value)
		{
			int reg = RegisterNumber.REG_EX_STATUS;      
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		/// <summary>
		/// From here on, each Set/Get pair names the same register, so a read asks the register
		/// that the matching write changes.
		/// </summary>
		public int SetGain(int value)
		{
			int reg = RegisterNumber.REG_GAIN;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetGain(ref int value)
		{
			int reg = RegisterNumber.REG_GAIN;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetSetup(int value)
		{
			int reg = RegisterNumber.REG_SETUP;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetSetup(ref int value)
		{
			int reg = RegisterNumber.REG_SETUP;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetImageOutput(int value)
		{
			int reg = RegisterNumber.REG_IMAGE_OUTPUT;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetImageOutput(ref int value)
		{
			int reg = RegisterNumber.REG_IMAGE_OUTPUT;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetBitDepth(int value)
		{
			int reg = RegisterNumber.REG_BITDEPTH;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetBitDepth(ref int value)
		{
			int reg = RegisterNumber.REG_BITDEPTH;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		/// <summary>
		/// Bool registers go through GetBoolValue and SetBoolValue, which leave the mapping of true
		/// and false to register contents to the port control.
		/// </summary>
		public int GetPixelDefect(ref bool value)
		{
			int reg = RegisterNumber.REG_PIXDEF;     // PIXEL_DEFECT レジスター番号
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetPixelDefect(bool value)
		{
			int reg = RegisterNumber.REG_PIXDEF;     // PIXEL_DEFECT レジスター番号
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}

		/// <summary>
		/// Reads the same register that LoadMemBank writes, while GetMemBankInfo reads a separate
		/// register.
		/// </summary>
		public int GetMemBankNumber(ref int value)
		{
			int reg = RegisterNumber.REG_MEMBANK_LOAD;    // 現在のメモリバンクを取得
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int GetMemBankInfo(ref int value)
		{
			int reg = RegisterNumber.REG_MEMBANK_INFO;      // スタートアップのメモリバンク取得
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		/// <summary>
		/// No range check is made here; any int is handed to SetIntValue, and only its return code
		/// reports the outcome.
		/// </summary>
		public int SaveMemBank(int value)
		{
			int reg = RegisterNumber.REG_MEMBANK_SAVE;
		
			// 設定値が0〜9
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int LoadMemBank(int value)
		{
			int reg = RegisterNumber.REG_MEMBANK_LOAD;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int ResetMemBank(int value)
		{
			int reg = RegisterNumber.REG_MEMBANK_RESET;

			// 設定値が0〜9
			return ClassPortControl.Instance.SetIntValue(value, reg);

		}

		public int SetShutterMode(int value)
		{
			int reg = RegisterNumber.REG_SHUTTER_MODE;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetShutterMode(ref int value)
		{
			int reg = RegisterNumber.REG_SHUTTER_MODE;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		/// <summary>
		/// Shutter speed is split over two uint registers, the denominator at 160 and the numerator
		/// at 164. Changing both takes two separate calls, made in whatever order the caller picks.
		/// </summary>
		public int SetShutterSpeedDenominator(uint value)
		{
			int reg = RegisterNumber.REG_SHUTTER_SPEED_DENO;
			return ClassPortControl.Instance.SetUintValue(value, reg);
		}
		public int GetShutterSpeedDenominator(ref uint value)
		{
			int reg = RegisterNumber.REG_SHUTTER_SPEED_DENO;
			return ClassPortControl.Instance.GetUintValue(ref value, reg);
		}
		public int SetShutterSpeedNumerator(uint value)
		{
			int reg = RegisterNumber.REG_SHUTTER_SPEED_NUME;
			return ClassPortControl.Instance.SetUintValue(value, reg);
		}
		public int GetShutterSpeedNumerator(ref uint value)
		{
			int reg = RegisterNumber.REG_SHUTTER_SPEED_NUME;
			return ClassPortControl.Instance.GetUintValue(ref value, reg);
		}

		public int SetRtsMode(int value)
		{
			int reg = RegisterNumber.REG_SHUTTER_RTS_MODE;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}

		public int GetRtsMode(ref int value)
		{
			int reg = RegisterNumber.REG_SHUTTER_RTS_MODE;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		public int SetTriggerPolarity(int value)
		{
			int reg = RegisterNumber.REG_SHUTTER_POLARITY;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetTriggerPolarity(ref int value)
		{
			int reg = RegisterNumber.REG_SHUTTER_POLARITY;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		public int SetTestPattern(int value)
		{
			int reg = RegisterNumber.REG_TESTPATTERN;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetTestPattern(ref int value)
		{
			int reg = RegisterNumber.REG_TESTPATTERN;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		public int SetScanMode(int value)
		{
			int reg = RegisterNumber.REG_SCAN_MODE;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetScanMode(ref int value)
		{
			int reg = RegisterNumber.REG_SCAN_MODE;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		public int SetSubSampling(int value)
		{
			int reg = RegisterNumber.REG_SUBSAMPLING;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetSubSampling(ref int value)
		{
			int reg = RegisterNumber.REG_SUBSAMPLING;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}


		public int SetWoiAreaEnable(int value)
		{
			int reg = RegisterNumber.REG_WOI_AREA_ENABLE;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetWoiAreaEnable(ref int value)
		{
			int reg = RegisterNumber.REG_WOI_AREA_ENABLE;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		/// <summary>
		/// There is no getter for the area number. SetWoiArea and GetWoiArea write this register
		/// before touching the start, width and height registers, and callers using the
		/// single-value accessors can follow the same order.
		/// </summary>
		public int SetWoiAreaNumber(int value)
		{
			int reg = RegisterNumber.REG_WOI_AREA_NUMBER;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int SetWoiHStart(int value)
		{
			int reg = RegisterNumber.REG_WOI_H_START;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetWoiHStart(ref int value)
		{
			int reg = RegisterNumber.REG_WOI_H_START;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetWoiVStart(int value)
		{
			int reg = RegisterNumber.REG_WOI_V_START;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetWoiVStart(ref int value)
		{
			int reg = RegisterNumber.REG_WOI_V_START;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetWoiWidth(int value)
		{
			int reg = RegisterNumber.REG_WOI_WIDTH;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetWoiWidth(ref int value)
		{
			int reg = RegisterNumber.REG_WOI_WIDTH;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetWoiHeight(int value)
		{
			int reg = RegisterNumber.REG_WOI_HEIGHT;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetWoiHeight(ref int value)
		{
			int reg = RegisterNumber.REG_WOI_HEIGHT;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		/// <summary>
		/// Writes the area number, X, Y, Width and Height in that order and stops at the first code
		/// other than PC_NO_ERROR, returning it. Writes made before the failure stay in place. For
		/// example, if the width write fails, the area number, X and Y have already changed while
		/// width and height have not. On full success the returned code is PC_NO_ERROR's value.
		/// </summary>
		public int SetWoiArea(int Number, Rectangle Area)
		{
			int iRetCode = 0;// 戻り値

			// エリア番号を指定する
			iRetCode = ClassPortControl.Instance.SetIntValue(Number, RegisterNumber.REG_WOI_AREA_NUMBER);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}

			// 開始水平位置
			iRetCode = ClassPortControl.Instance.SetIntValue(Area.X, RegisterNumber.REG_WOI_H_START);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}

			// 開始垂直位置
			iRetCode = ClassPortControl.Instance.SetIntValue(Area.Y, RegisterNumber.REG_WOI_V_START);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}

			// 水平サイズ
			iRetCode = ClassPortControl.Instance.SetIntValue(Area.Width, RegisterNumber.REG_WOI_WIDTH);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}

			// 垂直サイズ
			iRetCode = ClassPortControl.Instance.SetIntValue(Area.Height, RegisterNumber.REG_WOI_HEIGHT);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}

			return iRetCode;

		}
		/// <summary>
		/// This read still begins by writing the area number, so each call also changes which area
		/// is selected. Area is a ref struct filled field by field. On failure the method returns
		/// early with the fields read so far updated and the rest as the caller passed them. For
		/// example, if the height read fails, X, Y and Width are new and Height is unchanged.
		/// </summary>
		public int GetWoiArea(int Number, ref Rectangle Area)
		{
			int iRetCode = 0;// 戻り値
			int iValue = 0;

			// エリア番号を指定する
			iRetCode = ClassPortControl.Instance.SetIntValue(Number, RegisterNumber.REG_WOI_AREA_NUMBER);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}

			// 開始水平位置
			iRetCode = ClassPortControl.Instance.GetIntValue(ref iValue, RegisterNumber.REG_WOI_H_START);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}
			// iValue is reused for every read, but a field is assigned only after its own read
			// succeeded, so a value left over from the previous read is never copied.
			Area.X = iValue;

			// 開始垂直位置
			iRetCode = ClassPortControl.Instance.GetIntValue(ref iValue, RegisterNumber.REG_WOI_V_START);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}
			Area.Y = iValue;

			// 水平サイズ
			iRetCode = ClassPortControl.Instance.GetIntValue(ref iValue, RegisterNumber.REG_WOI_WIDTH);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}
			Area.Width = iValue;

			// 垂直サイズ
			iRetCode = ClassPortControl.Instance.GetIntValue(ref iValue, RegisterNumber.REG_WOI_HEIGHT);
			if (iRetCode != (int)EnumClassPortControlErr.PC_NO_ERROR)
			{
				// エラー
				return iRetCode;
			}
			Area.Height = iValue;

			return iRetCode;

		}

		/// <summary>
		/// Writes the constant 1. Neither SetWoiArea nor the single WOI setters write this
		/// register, so a caller that wants it calls this method separately.
		/// </summary>
		public int WoiUpdate()
		{
			int reg = RegisterNumber.REG_WOI_UPDATE;
			return ClassPortControl.Instance.SetIntValue(1, reg);
		}

		public int GetWoiBank(ref int value)
		{
			int reg = RegisterNumber.REG_WOI_BANK;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetWoiBank(int value)
		{
			int reg = RegisterNumber.REG_WOI_BANK;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}

		/// <summary>
		/// Address values are int and data values are uint, on both the unsided registers and the
		/// left and right ones below.
		/// </summary>
		public int GetPixdefAddress(ref int value)
		{
			int reg = RegisterNumber.REG_PIXDEF_ADDRESS;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetPixdefAddress(int value)
		{
			int reg = RegisterNumber.REG_PIXDEF_ADDRESS;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetPixdefData(ref uint value)
		{
			int reg = RegisterNumber.REG_PIXDEF_DATA;
			return ClassPortControl.Instance.GetUintValue(ref value, reg);
		}

		public int SetPixdefData(uint value)
		{
			int reg = RegisterNumber.REG_PIXDEF_DATA;
			return ClassPortControl.Instance.SetUintValue(value, reg);
		}
		public int SetPixdefSave()
		{
			// "1"を設定時保存されます
			//＊必ず、[Address],[Data]の順に設定後、設定してください
			int reg = RegisterNumber.REG_PIXDEF_SAVE;
			return ClassPortControl.Instance.SetIntValue(1, reg);
		}
		/// <summary>
		/// Writes 129 to the same register that SetPixdefSave writes 1 to; the two methods differ
		/// only in that value.
		/// </summary>
		public int SetPixdefReset()
		{

			int reg = RegisterNumber.REG_PIXDEF_SAVE;
			return ClassPortControl.Instance.SetIntValue(129, reg);
		}



		/// <summary>
		/// Left and right each have their own enable, address, data and save registers, so one side
		/// can be set up and saved without touching the other or the unsided set.
		/// </summary>
		public int GetPixdefDataAddressLeft(ref int value)
		{
			int reg = RegisterNumber.REG_PIXDEF_L_ADDRESS;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetPixdefDataAddressLeft(int value)
		{
			int reg = RegisterNumber.REG_PIXDEF_L_ADDRESS;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetPixdefDataDataLeft(ref uint value)
		{
			int reg = RegisterNumber.REG_PIXDEF_L_DATA;
			return ClassPortControl.Instance.GetUintValue(ref value, reg);
		}

		public int SetPixdefDataDataLeft(uint value)
		{
			int reg = RegisterNumber.REG_PIXDEF_L_DATA;
			return ClassPortControl.Instance.SetUintValue(value, reg);
		}

		public int GetPixdefDataAddressRight(ref int value)
		{
			int reg = RegisterNumber.REG_PIXDEF_R_ADDRESS;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetPixdefDataAddressRight(int value)
		{
			int reg = RegisterNumber.REG_PIXDEF_R_ADDRESS;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetPixdefDataDataRight(ref uint value)
		{
			int reg = RegisterNumber.REG_PIXDEF_R_DATA;
			return ClassPortControl.Instance.GetUintValue(ref value, reg);
		}

		public int SetPixdefDataDataRight(uint value)
		{
			int reg = RegisterNumber.REG_PIXDEF_R_DATA;
			return ClassPortControl.Instance.SetUintValue(value, reg);
		}

		public int GetPixelDefectLeft(ref bool value)
		{
			int reg = RegisterNumber.REG_PIXDEF_L;     // PIXEL_DEFECT レジスター番号
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetPixelDefectLeft(bool value)
		{
			int reg = RegisterNumber.REG_PIXDEF_L;     // PIXEL_DEFECT レジスター番号
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}
		public int GetPixelDefectRight(ref bool value)
		{
			int reg = RegisterNumber.REG_PIXDEF_R;     // PIXEL_DEFECT レジスター番号
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetPixelDefectRight(bool value)
		{
			int reg = RegisterNumber.REG_PIXDEF_R;     // PIXEL_DEFECT レジスター番号
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}

		public int SetPixdefSaveLeft()
		{
			// "1"を設定時保存されます
			//＊必ず、[Address],[Data]の順に設定後、設定してください
			int reg = RegisterNumber.REG_PIXDEF_L_SAVE;
			return ClassPortControl.Instance.SetIntValue(1, reg);
		}
		public int SetPixdefSaveRight()
		{
			// "1"を設定時保存されます
			//＊必ず、[Address],[Data]の順に設定後、設定してください
			int reg = RegisterNumber.REG_PIXDEF_R_SAVE;
			return ClassPortControl.Instance.SetIntValue(1, reg);
		}

		/// <summary>
		/// Like SetPixdefReset, these write 129 to the save register of their own side.
		/// </summary>
		public int SetPixdefResetLeft()
		{
			int reg = RegisterNumber.REG_PIXDEF_L_SAVE;
			return ClassPortControl.Instance.SetIntValue(129, reg);
		}
		public int SetPixdefResetRight()
		{
			int reg = RegisterNumber.REG_PIXDEF_R_SAVE;
			return ClassPortControl.Instance.SetIntValue(129, reg);
		}


		public int GetMultiSlope(ref int value)
		{
			int reg = RegisterNumber.REG_MULTI_SLOPE;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}
		public int SetMultiSlope(int value)
		{
			int reg = RegisterNumber.REG_MULTI_SLOPE;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}
		public int GetGrayLevelCorrection(ref bool value)
		{
			int reg = RegisterNumber.REG_GRAY_LEVEL_CORRECT;
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetGrayLevelCorrection(bool value)
		{
			int reg = RegisterNumber.REG_GRAY_LEVEL_CORRECT;
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}
		public int GetStepInterpolation(ref bool value)
		{
			int reg = RegisterNumber.REG_STEP_INTERPOLATION;
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetStepInterpolation(bool value)
		{
			int reg = RegisterNumber.REG_STEP_INTERPOLATION;
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}
		public int GetLowGain(ref bool value)
		{
			int reg = RegisterNumber.REG_LOW_GAIN;
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetLowGain(bool value)
		{
			int reg = RegisterNumber.REG_LOW_GAIN;
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}
		public int GetFpnMode(ref bool value)
		{
			int reg = RegisterNumber.REG_FPN_MODE;
			return ClassPortControl.Instance.GetBoolValue(ref value, reg);
		}
		public int SetFpnMode(bool value)
		{
			int reg = RegisterNumber.REG_FPN_MODE;
			return ClassPortControl.Instance.SetBoolValue(value, reg);
		}
		/// <summary>
		/// Writes the constant 1 through the normal SetIntValue path with no caller-chosen timeout,
		/// unlike SetFpnDataSave.
		/// </summary>
		public int SetFpnDataCreate()
		{
			int reg = RegisterNumber.REG_FPN_CREATE;
			return ClassPortControl.Instance.SetIntValue(1, reg);
		}
		/// <summary>
		/// Builds the request by hand instead of calling SetIntValue, so the caller can pass its
		/// own timeout. For example, register 229 with value 3 becomes "E5", the separator, then
		/// "3". Whatever comes back in rcvData is ignored, and only the return code matters.
		/// </summary>
		public int SetFpnDataSave(int value, int TimeOut)
		{

			string sendData;
			// Initialized because C# requires a ref argument to be definitely assigned before the
			// call.
			string rcvData="";

			// Both numbers are formatted as uppercase hex with no padding, so value 16 becomes
			// "10", and a negative value comes out as eight hex digits, -1 as "FFFFFFFF".
			int reg = RegisterNumber.REG_FPN_SAVE;
			// 送信データの作成
			sendData = string.Format("{0:X}", reg) + ClassPortControl.Instance.Param.cSeparator + string.Format("{0:X}", value);
			return ClassPortControl.Instance.HandShake(sendData, ref rcvData, TimeOut);
		}
		/// <summary>
		/// Reading and writing both use register 230, so a read asks the register that
		/// SetFpnDataLoad writes.
		/// </summary>
		public int GetFpnDataLoad(ref int value)
		{
			int reg = RegisterNumber.REG_FPN_LOAD;
			return ClassPortControl.Instance.GetIntValue(ref value, reg);
		}

		public int SetFpnDataLoad(int value)
		{
			int reg = RegisterNumber.REG_FPN_LOAD;
			return ClassPortControl.Instance.SetIntValue(value, reg);
		}

	}

}
