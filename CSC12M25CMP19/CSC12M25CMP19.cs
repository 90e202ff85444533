/*
 * Reads and writes numbered device registers through PortControl.ClassPortControl, behind the
 * singleton ClassCSC12M25CMP19, which also owns the program's main form. Most Get/Set methods pass
 * one RegisterNumber constant to GetIntValue, GetUintValue, GetBoolValue, GetStringValue or a
 * matching setter, and return that call's int result unchanged. SetWoiArea and GetWoiArea chain
 * several calls and stop at the first nonzero result. SetFpnDataSave builds its own command text
 * for HandShake. The form methods call ClassPortControl.Instance.Run before showing the window.
 * The one FormCSC12M25CMP19 instance is hidden rather than closed when the user closes it, and the
 * port log and error status windows are hidden with it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PortControl;

namespace CSC12M25CMP19
{
    public partial class FormCSC12M25CMP19:Form {
        /// <summary>
        /// Delegate type for a method that takes a string and a Color, declared in this part of the
        /// partial form class.
        /// </summary>
        private delegate void SetFpnDataResulDelegate(String str,Color c);
    }

    /// <summary>
    /// Small fixed-border dialog with no control box, whose label, progress bar and button are
    /// created and positioned in code rather than by a designer file.
    /// </summary>
    public class ProgressForm : Form
    {
        internal Label Label1;
        internal ProgressBar ProgressBar1;
        internal Button Button1;
        private System.ComponentModel.Container components = null;
        public ProgressForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Standard dispose pattern: the components container is released only on an explicit
        /// Dispose (disposing is true) and only when it was assigned, then the base Form cleans up
        /// its own handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls between SuspendLayout and ResumeLayout(false), so the form runs no
        /// layout pass after each property set. The client size of 270 by 65 fits the label and bar
        /// at x = 16, each 240 wide, and the button at x = 232.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(16, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(240, 40);
            this.Label1.TabIndex = 0;
            //
            // ProgressBar1
            //
            this.ProgressBar1.Location = new System.Drawing.Point(16, 32);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(240, 15);
            this.ProgressBar1.TabIndex = 1;
            //
            // Button1
            //
            this.Button1.Location = new System.Drawing.Point(232, 48);
            this.Button1.Name = "Button1";
            this.Button1.TabIndex = 2;
            this.Button1.Text = "キャンセル";

            //
            // ProgressForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(270, 65);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.Text = "ProgressForm";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Singleton facade used by the rest of the program to reach both the main window and the
    /// register wrappers below. It keeps no register state of its own; every value goes straight to
    /// or from ClassPortControl.Instance.
    /// </summary>
    public class ClassCSC12M25CMP19
    {
        #region "メンバ"
        /// <summary>
        /// Created by the field initializer, so building the singleton also builds the main form.
        /// FormShowDialog swaps in a fresh instance after each modal run.
        /// </summary>
        private FormCSC12M25CMP19 _form = new FormCSC12M25CMP19();
        /// <summary>
        /// Backing field for Instance; null until the first access.
        /// </summary>
        private static ClassCSC12M25CMP19 _Instance;
        
        #endregion

        #region "プロパティ"
        /// <summary>
        /// Set only by AddFreeAccessTab and null before that; each later call points it at the
        /// newest TabPageFreeAccess.
        /// </summary>
        public TabPageFreeAccess _FTP;
        /// <summary>
        /// Created lazily on first read; later reads return the same object, and with it the same
        /// _form.
        /// </summary>
        public static ClassCSC12M25CMP19 Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClassCSC12M25CMP19();
                }
                return _Instance;
            }
        }
        #endregion

        #region "共通メソッド"
        /// <summary>
        /// Runs the modal dialog, then disposes _form and puts a new one in its place, so the
        /// window can be shown again after this call.
        /// </summary>
        public void FormShowDialog(string str)
        {
            // Run is called before Param is read for the status bar, and the same order is kept in
            // FormInit.
            PortControl.ClassPortControl.Instance.Run();
            _form.Text = str;
            _form.SetStatusbarText(PortControl.ClassPortControl.Instance.Param);
            _form.ShowDialog();
            _form.Dispose();
            _form = new FormCSC12M25CMP19();
        }

        /// <summary>
        /// Prepares _form for modeless use with FormShow: sets the title and status bar, removes
        /// the minimize and maximize boxes, and routes closing to _form_FormClosing. Each call adds
        /// one more FormClosing subscription. FormShowDialog replaces _form with a new instance
        /// that has none of these settings.
        /// </summary>
        public void FormInit(string str)
        {
            PortControl.ClassPortControl.Instance.Run();
            _form.Text = str;
            _form.SetStatusbarText(PortControl.ClassPortControl.Instance.Param);

            _form.MinimizeBox = false;
            _form.MaximizeBox = false;
            _form.FormClosing += new FormClosingEventHandler(_form_FormClosing);

        }

        /// <summary>
        /// Only a close started by the user is cancelled and turned into FormHide, so the same form
        /// can be shown again. Other close reasons, such as application exit or Windows shutdown,
        /// let the close go ahead.
        /// </summary>
        private void _form_FormClosing(object sender , FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                
                FormHide();
            }
        }

        public void FormShow()
        {
            // Passing null shows the form with no owner window.
            FormShow(null);
        }
        public void FormShow(IWin32Window f)
        {
            _form.Show(f);
        }

        /// <summary>
        /// Hides the main form together with the singleton port log and error status windows, so
        /// closing the main window leaves none of them on screen.
        /// </summary>
        public void FormHide()
        {
            _form.Hide();

            PortControl.FormPortLogWindow.Instance.Visible =false;
            FormErrorStatus.Instance.Visible = false;
        }


        /// <summary>
        /// Reports the current Visible flag of whichever _form instance is live.
        /// </summary>
        public bool IsFormShow()
        {
            return _form.Visible;
        }
        public void AddTabPage(TabPage TP)
        {
            _form.AddTabPage(TP);
        }

        /// <summary>
        /// Wraps a new TabPageFreeAccess in a tab titled "Free Access", pinned at the top-left
        /// corner, and adds it to the main form. Calling it again adds a second tab and leaves _FTP
        /// on the newer one.
        /// </summary>
        public void AddFreeAccessTab() {
            _FTP = new TabPageFreeAccess();
            TabPage temptab = new TabPage("Free Access");
            temptab.Controls.Add(_FTP);
            _FTP.Location = new System.Drawing.Point(0, 0);
            // Transparent back colour together with UseVisualStyleBackColor lets the tab draw the
            // themed background behind the hosted control.
            temptab.BackColor = Color.Transparent;
            temptab.UseVisualStyleBackColor = true;
            AddTabPage(temptab);
        }

        /// <summary>
        /// Forwards to the form's Help menu, despite the method's own name.
        /// </summary>
        public void AddVersionMenuItem(ToolStripMenuItem item)
        {
            _form.AddHelpMenuItem(item);
        }

        /// <summary>
        /// String getters pass a length that reaches exactly to the next register constant. For
        /// example, vendor name 0 + 16 = 16, which is REG_CAMERA_NAME. Camera name 16 + 32 = 48,
        /// which is REG_SERIAL_NUMBER.
        /// </summary>
        public int GetVendorName(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_VENDOR_NAME,16 ); 
        }

        public int GetCameraName(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_CAMERA_NAME, 32);
        }

        public int GetSerialNumber(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_SERIAL_NUMBER, 16);
        }

        /// <summary>
        /// The version strings use 8 each: 64 + 8 = 72 (FPGA1), 72 + 8 = 80 (FPGA2), 80 + 8 = 88
        /// (CPLD1), 88 + 8 = 96 (register map), and 96 + 8 = 104, where REG_SELFCHECK_STATUS
        /// starts.
        /// </summary>
        public int GetFirmVersion(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_FIRM_VERSION, 8 );
        }

        public int GetFPGA1Version(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_FPGA1_VERSION, 8);
        }

        public int GetFPGA2Version(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_FPGA2_VERSION, 8);
        }

        public int GetCPLD1Version(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_CPLD1_VERSION, 8);
        }

        public int GetRegmapVersion(ref string str)
        {
            return PortControl.ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_REGMAP_VERSION, 8);
        }

        /// <summary>
        /// Status registers are only read here; this class has no setter for REG_ERROR_STATUS or
        /// REG_EX_STATUS.
        /// </summary>
        public int GetErrorStatus(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_ERROR_STATUS); 
        }


        public int GetExStatus(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_EX_STATUS); 
        }



        /// <summary>
        /// The plain int setters below forward the value with no range check in this class. Any
        /// limit is left to ClassPortControl or the device.
        /// </summary>
        public int SetGain(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GAIN);
        }

        public int GetGain(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GAIN); 
        }

        public int SetSetup(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SETUP  );
        }

        public int GetSetup(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SETUP); 
        }

        public int SetImageOutput(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_IMAGE_OUTPUT);
        }

        public int GetImageOutput(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_IMAGE_OUTPUT); 
        }

        public int SetBitDepth(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_BITDEPTH);
        }

        public int GetBitDepth(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_BITDEPTH); 
        }

        /// <summary>
        /// Boolean registers go through GetBoolValue/SetBoolValue, so conversion between bool and
        /// the register value happens in ClassPortControl.
        /// </summary>
        public int GetPixelDefect(ref bool value)
        {
            return PortControl.ClassPortControl.Instance.GetBoolValue(ref value, RegisterNumber.REG_PIXDEF); 
        }

        public int SetPixelDefect(bool value)
        {
            return PortControl.ClassPortControl.Instance.SetBoolValue(value, RegisterNumber.REG_PIXDEF);
        }




        /// <summary>
        /// The current bank number is read back from REG_MEMBANK_LOAD, the same register
        /// LoadMemBank writes; save and reset have no getters.
        /// </summary>
        public int GetMemBankNumber(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_LOAD); 
        }

        public int GetMemBankInfo(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_INFO); 
        }

        public int SaveMemBank(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MEMBANK_SAVE);
        }

        public int LoadMemBank(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MEMBANK_LOAD); 
        }

        public int ResetMemBank(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MEMBANK_RESET); 
        }

        public int SetShutterMode(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value,RegisterNumber.REG_SHUTTER_MODE  );
        }

        public int GetShutterMode(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_MODE);
        }

        /// <summary>
        /// The shutter speed numerator and denominator use the unsigned uint wrappers, at registers
        /// 160 and 164, four apart.
        /// </summary>
        public int SetShutterSpeedDenominator(uint value)
        {
            return PortControl.ClassPortControl.Instance.SetUintValue(value, RegisterNumber.REG_SHUTTER_SPEED_DENO);
        }

        public int GetShutterSpeedDenominator(ref uint value)
        {
            return PortControl.ClassPortControl.Instance.GetUintValue(ref value, RegisterNumber.REG_SHUTTER_SPEED_DENO);
        }

        public int SetShutterSpeedNumerator(uint value)
        {
            return PortControl.ClassPortControl.Instance.SetUintValue(value, RegisterNumber.REG_SHUTTER_SPEED_NUME);
        }

        public int GetShutterSpeedNumerator(ref uint value)
        {
            return PortControl.ClassPortControl.Instance.GetUintValue(ref value, RegisterNumber.REG_SHUTTER_SPEED_NUME);
        }

        public int SetRtsMode(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SHUTTER_RTS_MODE);
        }

        public int GetRtsMode(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_RTS_MODE);
        }

        public int SetTriggerPolarity(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SHUTTER_POLARITY);
        }

        public int GetTriggerPolarity(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_POLARITY );
        }

        public int SetTestPattern(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_TESTPATTERN);
        }

        public int GetTestPattern(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_TESTPATTERN);
        }

        public int SetScanMode(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SCAN_MODE );
        }

        public int GetScanMode(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SCAN_MODE );
        }



        public int SetWoiAreaEnable(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_AREA_ENABLE);
        }

        public int GetWoiAreaEnable(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_AREA_ENABLE);
        }

        /// <summary>
        /// Only the area number can be selected here; it has no getter in this class.
        /// </summary>
        public int SetWoiAreaNumber(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_AREA_NUMBER);
        }

        /// <summary>
        /// SetWoiArea and GetWoiArea write REG_WOI_AREA_NUMBER before touching these position and
        /// size registers. The single-register wrappers below write no area number first.
        /// </summary>
        public int SetWoiHStart(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_H_START);
        }

        public int GetWoiHStart(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_H_START);
        }

        public int SetWoiVStart(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_V_START);
        }

        public int GetWoiVStart(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_V_START);
        }

        public int SetWoiWidth(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_WIDTH);
        }

        public int GetWoiWidth(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_WIDTH);
        }

        public int SetWoiHeight(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_HEIGHT);
        }

        public int GetWoiHeight(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_HEIGHT);
        }

        /// <summary>
        /// Writes the area number first, then X, Y, Width and Height in that order, and returns the
        /// first nonzero result. A failure part way leaves the earlier registers already written.
        /// It does not write REG_WOI_UPDATE; WoiUpdate does that separately.
        /// </summary>
        public int SetWoiArea(int Number, Rectangle Area)
        {
            int ret = 0;

            ret = PortControl.ClassPortControl.Instance.SetIntValue(Number, RegisterNumber.REG_WOI_AREA_NUMBER);
            if (ret != 0)
            {
                return ret;
            }
            ret = PortControl.ClassPortControl.Instance.SetIntValue(Area.X, RegisterNumber.REG_WOI_H_START);
            if (ret != 0)
            {
                return ret;
            }
            ret = PortControl.ClassPortControl.Instance.SetIntValue(Area.Y, RegisterNumber.REG_WOI_V_START);
            if (ret != 0)
            {
                return ret;
            }
            ret = PortControl.ClassPortControl.Instance.SetIntValue(Area.Width, RegisterNumber.REG_WOI_WIDTH);
            if (ret != 0)
            {
                return ret;
            }
            ret = PortControl.ClassPortControl.Instance.SetIntValue(Area.Height, RegisterNumber.REG_WOI_HEIGHT);
            if (ret != 0)
            {
                return ret;
            }
            return ret;

        }

        /// <summary>
        /// Selects the area by writing its number, then reads the four fields in turn, reusing one
        /// temporary. Area is changed field by field, so on a nonzero result it may hold a mix of
        /// new and earlier values.
        /// </summary>
        public int GetWoiArea(int Number, ref Rectangle Area)
        {
            int ret = 0;
            int value = 0;
            ret = PortControl.ClassPortControl.Instance.SetIntValue(Number, RegisterNumber.REG_WOI_AREA_NUMBER);
            if (ret != 0)
            {
                return ret;
            }
            ret = PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_H_START);
            if (ret != 0)
            {
                return ret;
            }
            Area.X = value;
            ret = PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_V_START);
            if (ret != 0)
            {
                return ret;
            }
            Area.Y = value;
            ret = PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_WIDTH);
            if (ret != 0)
            {
                return ret;
            }
            Area.Width = value;
            ret = PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_HEIGHT);
            if (ret != 0)
            {
                return ret;
            }
            Area.Height = value;


            return ret;

        }

        /// <summary>
        /// Always writes the constant 1 to REG_WOI_UPDATE; the caller passes nothing.
        /// </summary>
        public int WoiUpdate()
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_WOI_UPDATE);
        }


        public int GetWoiBank(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_BANK);
        }

        public int SetWoiBank(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_BANK);
        }


        /// <summary>
        /// The defect address is an int register, while the data at REG_PIXDEF_DATA goes through
        /// the uint wrappers.
        /// </summary>
        public int GetPixdefAddress(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_PIXDEF_ADDRESS);
        }

        public int SetPixdefAddress(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_PIXDEF_ADDRESS);
        }

        public int GetPixdefData(ref uint value)
        {
            return PortControl.ClassPortControl.Instance.GetUintValue(ref value, RegisterNumber.REG_PIXDEF_DATA);
        }

        public int SetPixdefData(uint value)
        {
            return PortControl.ClassPortControl.Instance.SetUintValue(value, RegisterNumber.REG_PIXDEF_DATA);
        }

        /// <summary>
        /// SetPixdefSave and SetPixdefReset both write REG_PIXDEF_SAVE and differ only in the value
        /// written: 1 versus 0x81.
        /// </summary>
        public int SetPixdefSave()
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_PIXDEF_SAVE);
        }

        public int SetPixdefReset()
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(0x81, RegisterNumber.REG_PIXDEF_SAVE);
        }


        /// <summary>
        /// The gray level, step interpolation, low gain and FPN mode switches below are all boolean
        /// registers with matching get/set pairs.
        /// </summary>
        public int GetGrayLevelCorrection(ref bool value)
        {
            return PortControl.ClassPortControl.Instance.GetBoolValue(ref value, RegisterNumber.REG_GRAY_LEVEL_CORRECT);
        }

        public int SetGrayLevelCorrection(bool value)
        {
            return PortControl.ClassPortControl.Instance.SetBoolValue(value, RegisterNumber.REG_GRAY_LEVEL_CORRECT);
        }



        public int GetStepInterpolation(ref bool value)
        {
            return PortControl.ClassPortControl.Instance.GetBoolValue(ref value, RegisterNumber.REG_STEP_INTERPOLATION);
        }

        public int SetStepInterpolation(bool value)
        {
            return PortControl.ClassPortControl.Instance.SetBoolValue(value, RegisterNumber.REG_STEP_INTERPOLATION);
        }

        public int GetLowGain(ref bool value)
        {
            return PortControl.ClassPortControl.Instance.GetBoolValue(ref value, RegisterNumber.REG_LOW_GAIN);
        }

        public int SetLowGain(bool value)
        {
            return PortControl.ClassPortControl.Instance.SetBoolValue(value, RegisterNumber.REG_LOW_GAIN);
        }

        public int GetFpnMode(ref bool value)
        {
            return PortControl.ClassPortControl.Instance.GetBoolValue(ref value, RegisterNumber.REG_FPN_MODE);
        }

        public int SetFpnMode(bool value)
        {
            return PortControl.ClassPortControl.Instance.SetBoolValue(value, RegisterNumber.REG_FPN_MODE);
        }

        /// <summary>
        /// Writes the constant 1 to REG_FPN_CREATE.
        /// </summary>
        public int SetFpnDataCreate()
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_FPN_CREATE);
        }

        /// <summary>
        /// Bypasses SetIntValue so the caller can pass a timeout. The command is the register
        /// number in upper-case hex, then Param.cSeparator, then value in hex, with no padding. For
        /// example, 229 and 10 give "E5", the separator, then "A". The reply text in rcvData is
        /// discarded; only HandShake's int result is returned.
        /// </summary>
        public int SetFpnDataSave(int value, int TimeOut)
        {
            string sendData = "";
            string rcvData = "";

            sendData = string.Format("{0:X}", RegisterNumber.REG_FPN_SAVE) + PortControl.ClassPortControl.Instance.Param.cSeparator + string.Format("{0:X}", value);
            return PortControl.ClassPortControl.Instance.HandShake(sendData, ref rcvData, TimeOut);
        }

        /// <summary>
        /// Load shares REG_FPN_LOAD for both reading and writing, like the memory bank load
        /// register.
        /// </summary>
        public int GetFpnDataLoad(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_FPN_LOAD);
        }

        public int SetFpnDataLoad(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_FPN_LOAD);
        }

        /// <summary>
        /// Writes 1 to REG_WB_OPWB; the resulting gains can be read back with GetWbRGain and
        /// GetWbBGain.
        /// </summary>
        public int OpwbExec()
        {
            return PortControl.ClassPortControl.Instance.SetIntValue( 1, RegisterNumber.REG_WB_OPWB);
        }

        public int GetWbRGain(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_RGAIN); 
        }

        public int SetWbRGain(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_RGAIN); 
        }

        public int GetWbBGain(ref int value)
        {
            return PortControl.ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_BGAIN);
        }

        public int SetWbBGain(int value)
        {
            return PortControl.ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_BGAIN); 
        }
        #endregion

    }


    /// <summary>
    /// Register numbers passed to ClassPortControl, in decimal; SetFpnDataSave also prints one in
    /// hex into its command text.
    /// </summary>
    public static class RegisterNumber
    {
        /// <summary>
        /// The string registers from 0 to 103 are packed back to back; each getter's length
        /// argument equals the gap to the next constant.
        /// </summary>
        public const int REG_VENDOR_NAME = 0;
        public const int REG_CAMERA_NAME = 16;
        public const int REG_SERIAL_NUMBER = 48;
        public const int REG_FIRM_VERSION = 64;
        public const int REG_FPGA1_VERSION = 72;
        public const int REG_FPGA2_VERSION = 80;
        public const int REG_CPLD1_VERSION = 88;
        public const int REG_REGMAP_VERSION = 96;
        public const int REG_SELFCHECK_STATUS = 104;
        public const int REG_ERROR_STATUS = 105;
        public const int REG_EX_STATUS = 106;
        public const int REG_MEMBANK_INFO = 108;
        public const int REG_MEMBANK_SAVE = 109;
        public const int REG_MEMBANK_LOAD = 110;
        public const int REG_MEMBANK_RESET = 111;
        public const int REG_SETUP = 112;
        public const int REG_GAIN = 118;
        public const int REG_IMAGE_OUTPUT = 134;
        public const int REG_BITDEPTH = 135;
        public const int REG_TESTPATTERN = 136;
        public const int REG_PIXDEF = 139;
        public const int REG_SCAN_MODE = 144;
        public const int REG_SHUTTER_MODE = 145;
        public const int REG_SHUTTER_RTS_MODE = 146;
        public const int REG_SHUTTER_POLARITY = 147;
        public const int REG_SHUTTER_SPEED_DENO = 160;
        public const int REG_SHUTTER_SPEED_NUME = 164;
        public const int REG_WB_RGAIN = 178;
        public const int REG_WB_BGAIN = 180;
        public const int REG_WB_OPWB = 182;
        /// <summary>
        /// Listed out of numeric order: 208 to 212 come before the 192 to 204 range.
        /// </summary>
        public const int REG_PIXDEF_ADDRESS = 208;
        public const int REG_PIXDEF_SAVE = 211;
        public const int REG_PIXDEF_DATA = 212;
        public const int REG_WOI_UPDATE = 192;
        public const int REG_WOI_AREA_NUMBER = 193;
        public const int REG_WOI_H_START = 194;
        public const int REG_WOI_V_START = 196;
        public const int REG_WOI_WIDTH = 198;
        public const int REG_WOI_HEIGHT = 200;
        public const int REG_WOI_BANK = 203;
        public const int REG_WOI_AREA_ENABLE = 204;
        public const int REG_GRAY_LEVEL_CORRECT = 226;
        public const int REG_STEP_INTERPOLATION = 227;
        public const int REG_FPN_MODE = 228;
        public const int REG_FPN_SAVE = 229;
        public const int REG_FPN_LOAD = 230;
        public const int REG_FPN_CREATE = 231;
        public const int REG_LOW_GAIN = 232;
    }
}
