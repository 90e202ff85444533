/*
 * Windows Forms window for reading and writing settings on a camera reached through a port, with
 * one tab per group of settings. Entering a tab reads its values from the ClassCSC12M25BMP_01
 * singleton, whose calls return 0 on success. Each read sequence stops at the first nonzero
 * result. Each control change writes one value back through the same singleton, and most write
 * handlers do not look at the result. The FPN save is the one step run on a worker thread: it
 * shares m_bFpnSaveRunning and m_iSaveBankNumber with the UI thread and posts its result back with
 * BeginInvoke. The two help files run as separate processes that the menu reuses, restarts or
 * brings to the front, and that are asked to close when the form closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using PortControl;
using CSC12M25CMP19;

namespace CSC12M25BMP_01
{
    public partial class FormCSC12M25BMP_01 : Form
    {
        /// <summary>
        /// Has the same signature as SetFpnDataResult, so that method can re-post itself to the UI
        /// thread through BeginInvoke when a worker thread calls it.
        /// </summary>
        private delegate void SetFpnDataResulDelegate(String str,Color c);

        /// <summary>
        /// Set on the UI thread just before the worker starts, and cleared by SaveExecThread when
        /// SetFpnDataSave returns. The progress loop in btnFpnDataSave_Click keeps running while it
        /// is true.
        /// </summary>
        private bool m_bFpnSaveRunning;
        /// <summary>
        /// Bank index copied from cmbFpnBankNumber on the UI thread before the worker starts, so
        /// SaveExecThread never has to touch the combo box itself.
        /// </summary>
        private int m_iSaveBankNumber;
        /// <summary>
        /// Process of the Japanese help file. It is null until the first menu click, then kept so
        /// later clicks can restart or focus it and FormClosing can ask it to close.
        /// </summary>
        private Process m_processManual;
        /// <summary>
        /// Plays the same role as m_processManual, for the English help file.
        /// </summary>
        private Process m_processManualEnglish;

        /// <summary>
        /// Container whose components are released in Dispose(bool) when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem portSettingToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem cameraInformationToolStripMenuItem;
        private ToolStripMenuItem WindowToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem LogWindowToolStripMenuItem;
        private ToolStripMenuItem errorStatusToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem reloadToolStripMenuItem;
        private ToolStripMenuItem portSettingToolStripMenuItem1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private TabPage tabPage3;
        private CheckBox chkExFanction03;
        private CheckBox chkExFanction02;
        private CheckBox chkExFanction01;
        private GroupBox groupBox15;
        private GroupBox groupBox14;
        private TextBox tbFpnResult;
        private Button btnFpnDataSave;
        private Button btnFpnDataLoad;
        private ComboBox cmbFpnBankNumber;
        private GroupBox groupBox16;
        private Button btnFpnDataExec;
        private CheckBox chkFpnMode;
        private TabPage tabPage2;
        private GroupBox groupBox20;
        private ComboBox cmbScanMode;
        private GroupBox groupBoxWoi;
        private GroupBox groupBox19;
        private Button btnWoiBankLoad;
        private Button btnWoiBankSave;
        private ComboBox cmbWoiBank;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label8;
        private CheckBox chkWoiNumber27;
        private CheckBox chkWoiNumber19;
        private CheckBox chkWoiNumber23;
        private CheckBox chkWoiNumber15;
        private CheckBox chkWoiNumber7;
        private CheckBox chkWoiNumber11;
        private CheckBox chkWoiNumber3;
        private CheckBox chkWoiNumber26;
        private CheckBox chkWoiNumber18;
        private CheckBox chkWoiNumber22;
        private CheckBox chkWoiNumber14;
        private CheckBox chkWoiNumber6;
        private CheckBox chkWoiNumber10;
        private CheckBox chkWoiNumber2;
        private CheckBox chkWoiNumber25;
        private CheckBox chkWoiNumber17;
        private CheckBox chkWoiNumber21;
        private CheckBox chkWoiNumber13;
        private CheckBox chkWoiNumber5;
        private CheckBox chkWoiNumber9;
        private CheckBox chkWoiNumber1;
        private CheckBox chkWoiNumber24;
        private CheckBox chkWoiNumber16;
        private CheckBox chkWoiNumber20;
        private CheckBox chkWoiNumber12;
        private CheckBox chkWoiNumber4;
        private CheckBox chkWoiNumber8;
        private CheckBox chkWoiNumber0;
        private TextBox tbWoiHStart0;
        private Button btnWoiWrite27;
        private TextBox tbWoiHStart8;
        private Button btnWoiRead27;
        private TextBox tbWoiHStart4;
        private Button btnWoiWrite15;
        private TextBox tbWoiHStart20;
        private Button btnWoiRead15;
        private TextBox tbWoiHStart16;
        private Button btnWoiWrite19;
        private TextBox tbWoiHStart12;
        private Button btnWoiRead19;
        private TextBox tbWoiHStart24;
        private Button btnWoiWrite7;
        private TextBox tbWoiHStart2;
        private Button btnWoiRead7;
        private TextBox tbWoiHStart10;
        private Button btnWoiWrite23;
        private TextBox tbWoiHStart22;
        private Button btnWoiRead23;
        private TextBox tbWoiHStart6;
        private Button btnWoiWrite11;
        private TextBox tbWoiHStart18;
        private Button btnWoiRead11;
        private TextBox tbWoiHStart14;
        private Button btnWoiWrite3;
        private TextBox tbWoiHStart26;
        private Button btnWoiRead3;
        private TextBox tbWoiHStart1;
        private Button btnWoiWrite25;
        private TextBox tbWoiHStart9;
        private Button btnWoiRead25;
        private TextBox tbWoiHStart21;
        private Button btnWoiWrite13;
        private TextBox tbWoiHStart5;
        private Button btnWoiRead13;
        private TextBox tbWoiHStart17;
        private Button btnWoiWrite17;
        private TextBox tbWoiHStart13;
        private Button btnWoiRead17;
        private TextBox tbWoiHStart25;
        private Button btnWoiWrite5;
        private TextBox tbWoiHStart3;
        private Button btnWoiRead5;
        private TextBox tbWoiHStart11;
        private Button btnWoiWrite21;
        private TextBox tbWoiHStart23;
        private Button btnWoiRead21;
        private TextBox tbWoiHStart7;
        private Button btnWoiWrite9;
        private TextBox tbWoiHStart19;
        private Button btnWoiRead9;
        private TextBox tbWoiHStart15;
        private Button btnWoiWrite1;
        private TextBox tbWoiHStart27;
        private Button btnWoiRead1;
        private TextBox tbWoiVStart0;
        private Button btnWoiWrite26;
        private TextBox tbWoiVStart8;
        private Button btnWoiRead26;
        private TextBox tbWoiVStart20;
        private Button btnWoiWrite14;
        private TextBox tbWoiVStart4;
        private Button btnWoiRead14;
        private TextBox tbWoiVStart16;
        private Button btnWoiWrite18;
        private TextBox tbWoiVStart12;
        private Button btnWoiRead18;
        private TextBox tbWoiVStart24;
        private Button btnWoiWrite6;
        private TextBox tbWoiVStart2;
        private Button btnWoiRead6;
        private TextBox tbWoiVStart10;
        private Button btnWoiWrite22;
        private TextBox tbWoiVStart22;
        private Button btnWoiRead22;
        private TextBox tbWoiVStart6;
        private Button btnWoiWrite10;
        private TextBox tbWoiVStart18;
        private Button btnWoiRead10;
        private TextBox tbWoiVStart14;
        private Button btnWoiWrite2;
        private TextBox tbWoiVStart26;
        private Button btnWoiRead2;
        private TextBox tbWoiVStart1;
        private Button btnWoiWrite24;
        private TextBox tbWoiVStart9;
        private Button btnWoiRead24;
        private TextBox tbWoiVStart21;
        private Button btnWoiWrite12;
        private TextBox tbWoiVStart5;
        private Button btnWoiRead12;
        private TextBox tbWoiVStart17;
        private Button btnWoiWrite16;
        private TextBox tbWoiVStart13;
        private Button btnWoiRead16;
        private TextBox tbWoiVStart25;
        private Button btnWoiWrite20;
        private TextBox tbWoiVStart3;
        private Button btnWoiRead20;
        private TextBox tbWoiVStart11;
        private Button btnWoiWrite4;
        private TextBox tbWoiVStart23;
        private Button btnWoiRead4;
        private TextBox tbWoiVStart7;
        private Button btnWoiWrite8;
        private TextBox tbWoiVStart19;
        private Button btnWoiRead8;
        private TextBox tbWoiVStart15;
        private Button btnWoiWrite0;
        private TextBox tbWoiVStart27;
        private Button btnWoiRead0;
        private TextBox tbWoiWidth0;
        private TextBox tbWoiWidth8;
        private TextBox tbWoiWidth20;
        private TextBox tbWoiHeight27;
        private TextBox tbWoiWidth4;
        private TextBox tbWoiHeight15;
        private TextBox tbWoiWidth16;
        private TextBox tbWoiHeight19;
        private TextBox tbWoiWidth12;
        private TextBox tbWoiHeight7;
        private TextBox tbWoiWidth24;
        private TextBox tbWoiHeight23;
        private TextBox tbWoiWidth2;
        private TextBox tbWoiHeight11;
        private TextBox tbWoiWidth10;
        private TextBox tbWoiHeight3;
        private TextBox tbWoiWidth22;
        private TextBox tbWoiHeight25;
        private TextBox tbWoiWidth6;
        private TextBox tbWoiHeight13;
        private TextBox tbWoiWidth18;
        private TextBox tbWoiHeight17;
        private TextBox tbWoiWidth14;
        private TextBox tbWoiHeight5;
        private TextBox tbWoiWidth26;
        private TextBox tbWoiHeight21;
        private TextBox tbWoiWidth1;
        private TextBox tbWoiHeight9;
        private TextBox tbWoiWidth9;
        private TextBox tbWoiHeight1;
        private TextBox tbWoiWidth21;
        private TextBox tbWoiHeight26;
        private TextBox tbWoiWidth5;
        private TextBox tbWoiHeight14;
        private TextBox tbWoiWidth17;
        private TextBox tbWoiHeight18;
        private TextBox tbWoiWidth13;
        private TextBox tbWoiHeight6;
        private TextBox tbWoiWidth25;
        private TextBox tbWoiHeight22;
        private TextBox tbWoiWidth3;
        private TextBox tbWoiHeight10;
        private TextBox tbWoiWidth11;
        private TextBox tbWoiHeight2;
        private TextBox tbWoiWidth23;
        private TextBox tbWoiHeight24;
        private TextBox tbWoiWidth7;
        private TextBox tbWoiHeight12;
        private TextBox tbWoiWidth19;
        private TextBox tbWoiHeight16;
        private TextBox tbWoiWidth15;
        private TextBox tbWoiHeight4;
        private TextBox tbWoiWidth27;
        private TextBox tbWoiHeight20;
        private TextBox tbWoiHeight0;
        private TextBox tbWoiHeight8;
        private TabPage tabPage1;
        private GroupBox groupBox10;
        private GroupBox groupBox12;
        private TextBox tbShutterSpeedNume;
        private TextBox tbShutterSpeedDeno;
        private Label label7;
        private Label label9;
        private Button btnShutterSpeedApply;
        private ComboBox comboBoxShutterMode;
        private Label label2;
        private GroupBox groupBox11;
        private RadioButton rdoTriggerPolarityPosi;
        private RadioButton rdoTriggerPolarityNega;
        private GroupBox groupBox6;
        private RadioButton rdoRtsModePulse;
        private RadioButton rdoRtsModeFix;
        private GroupBox groupBox7;
        private CheckBox chkTestPatternChar;
        private CheckBox chkTestPatternCenter;
        private CheckBox chkTestPatternLine;
        private GroupBox groupBox9;
        private RadioButton rdoTestPatternReverseON;
        private RadioButton rdoTestPatternReverseOFF;
        private GroupBox groupBox8;
        private RadioButton rdoTestPatternDirectionV;
        private RadioButton rdoTestPatternDirectionH;
        private ComboBox cmbTestPatternMode;
        private Label label1;
        private GroupBox groupBox3;
        private RadioButton rdoImageTP;
        private RadioButton rdoImageON;
        private RadioButton rdoImageOFF;
        private GroupBox groupBox2;
        private RadioButton rdoBitEx8;
        private RadioButton rdoBit10;
        private RadioButton rdoBit8;
        private GroupBox groupBox1;
        private TextBox textBoxSetup;
        private HScrollBar hScrollBarSetup;
        private Label label5;
        private Label label6;
        private GroupBox groupBox4;
        private TextBox textBoxGain;
        private HScrollBar hScrollBarGain;
        private Label label19;
        private Label label20;
        private GroupBox groupBox5;
        private Label label24;
        private Label label11;
        private Label label23;
        private Button btnMemBankInfo6;
        private Button buttonMemReset;
        private Label label22;
        private Button buttonMemLoad;
        private Button buttonMemSave;
        private Label label21;
        private Button btnMemBankInfo8;
        private Label label18;
        private ComboBox comboBoxMemBank;
        private Button btnMemBankInfo2;
        private Label label16;
        private Button btnMemBankInfo4;
        private Label label15;
        private Button btnMemBankInfo7;
        private Button btnMemBankInfo5;
        private Label label10;
        private Button btnMemBankInfo1;
        private Label label4;
        private Button btnMemBankInfo3;
        private TabControl tabControl1;
        private GroupBox groupBox21;
        private Button btnPixdefEdit;
        private CheckBox chkPixelDefect;
        private ToolStripMenuItem usersManualToolStripMenuItem;
        private ToolStripMenuItem japaneseToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private GroupBox groupBox13;
        private ComboBox cmbMultiSlope;
        private GroupBox groupBoxSubSampling;
        private RadioButton rdoSubSampling2;
        private RadioButton rdoSubSampling4;
        private RadioButton rdoSubSampling8;
        private Label label28;
        private Label label27;

        /// <summary>
        /// Win32 call that brings an already running help window to the front.
        /// </summary>
        [DllImport( "user32.dll" )]
        private static extern bool SetForegroundWindow( IntPtr hWnd );

        /// <summary>
        /// Win32 call used with show command 9, which restores a minimized help window before it is
        /// focused.
        /// </summary>
        [DllImport( "user32.dll" )]
        private static extern bool ShowWindowAsync( IntPtr hWnd, Int32 nCmdShow );

        /// <summary>
        /// Win32 test for whether a help window is currently minimized.
        /// </summary>
        [DllImport( "user32.dll" )]
        private static extern bool IsIconic( IntPtr hWnd );

        public FormCSC12M25BMP_01()
        {
            // Creates and lays out the controls declared above. No camera values are read here;
            // they are read when a tab is entered or reloaded.
            InitializeComponent();
        }

        /// <summary>
        /// Lets other code append extra pages to the main tab control after the ones created at
        /// construction.
        /// </summary>
        public void AddTabPage( TabPage TP )
        {
            tabControl1.TabPages.Add( TP );
        }

        /// <summary>
        /// Appends an item to the Help menu, after the manual entries it already holds.
        /// </summary>
        public void AddHelpMenuItem( ToolStripMenuItem item )
        {
            helpToolStripMenuItem.DropDownItems.Add( item );
        }

        /// <summary>
        /// A COM port shows the plain port name; a Camera Link port shows the maker name plus the
        /// port ID. The open/close label is refreshed from the live port state, not from the
        /// parameters passed in.
        /// </summary>
        public void SetStatusbarText( PortParameter param )
        {
            string strPortName;

            // With a COM selection of port COM3 at 9600, the label reads "Port = COM3,  Baudrate =
            // 9600". Other selections show the maker and port ID in place of the port name.
            if( param.iSelectPort == PortParameter.COMM ) {
                strPortName = "Port = " + param.strPortName + ",  Baudrate = " + param.iBaudRate.ToString();
            } else {
                strPortName = "Port = " + param.strManuName + " " + param.strPortID + ",  Baudrate = " + param.iBaudRate.ToString();
            }
            toolStripStatusLabel1.Text = strPortName;

            if( ClassPortControl.Instance.IsPortOpen() == true ) {
                toolStripStatusLabel2.Text = "Open";
                toolStripStatusLabel2.BackColor = System.Drawing.Color.LightGreen;
            } else {
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = System.Drawing.Color.LightPink;
            }
        }

        /// <summary>
        /// Keeps the log window and the error status window at a fixed offset from this form. Each
        /// window's GetWindowPos value is added to this form's location. With the form at (100, 50)
        /// and an offset of (400, 0), the window moves to (500, 50).
        /// </summary>
        private void FormCSC12M25BMP_01_Move( object sender, EventArgs e )
        {
            Point point;

            point = new Point();

            point.X = this.Location.X + FormPortLogWindow.Instance.GetWindowPos().X;
            point.Y = this.Location.Y + FormPortLogWindow.Instance.GetWindowPos().Y;
            FormPortLogWindow.Instance.Location = point;

            point.X = this.Location.X + FormErrorStatus.Instance.GetWindowPos().X;
            point.Y = this.Location.Y + FormErrorStatus.Instance.GetWindowPos().Y;
            FormErrorStatus.Instance.Location = point;
        }

        private void portSettingToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // The port dialog is modal. The status bar is then rebuilt from the singleton's
            // current parameters, whether or not the user changed anything.
            ClassPortControl.Instance.ShowDialog( this );
            SetStatusbarText( ClassPortControl.Instance.Param );
        }

        private void cameraInformationToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Built fresh on each click, shown modally and disposed as soon as it closes.
            FormCamInformation formCamInformation = new FormCamInformation();

            formCamInformation.ShowDialog();
            formCamInformation.Dispose();
        }

        /// <summary>
        /// ログウィンドウ表示
        /// </summary>
        private void logWindowToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // ClassPortControl owns the log window; this form is passed to it as the owner.
            ClassPortControl.Instance.LogWindowShow( this );
        }

        private void errorStatusToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Each click toggles visibility. Showing passes this form as owner, and hiding keeps
            // the instance so it can be shown again.
            if( FormErrorStatus.Instance.Visible == false ) {
                FormErrorStatus.Instance.Show( this );
            } else {
                FormErrorStatus.Instance.Hide();
            }
        }

        private void WindowToolStripMenuItem_MouseEnter( object sender, EventArgs e )
        {
            // The check marks are not kept in step with the windows. They are refreshed when the
            // pointer enters the Window menu, so they match each window's state at the moment the
            // menu opens.
            LogWindowToolStripMenuItem.Checked = ClassPortControl.Instance.IsLogWindowShow();
            errorStatusToolStripMenuItem.Checked = FormErrorStatus.Instance.Visible;
        }

        private void reloadToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // The sender is cast to a menu item owned by a ContextMenuStrip. SourceControl is the
            // control the menu was opened on.
            ToolStripMenuItem toolStripItem = (ToolStripMenuItem)sender;
            ContextMenuStrip toolStrip = (ContextMenuStrip)toolStripItem.Owner;
            string sourceControlName = toolStrip.SourceControl.Name;
            // Only tabPage1 has a reload action; from any other control the item does nothing.
            switch( sourceControlName ) {
                case "tabPage1":
                    GetBasicRegisterTabsParameter();
                    break;
                default:
                    break;
            }
        }

        private void toolStripStatusLabel2_Click( object sender, EventArgs e )
        {
            // A click on the open/close label toggles the port. If PortOpen does not return true,
            // the label keeps showing "Close".
            if( ClassPortControl.Instance.IsPortOpen() == true ) {
                ClassPortControl.Instance.PortClose();
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = System.Drawing.Color.LightPink;
            } else {
                if( ClassPortControl.Instance.PortOpen() == true ) {
                    toolStripStatusLabel2.Text = "Open";
                    toolStripStatusLabel2.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        private void tabPage1_Enter( object sender, EventArgs e )
        {
            // A wait cursor is shown while the synchronous register reads run, then the previous
            // cursor is put back.
            Cursor myCurs = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            GetBasicRegisterTabsParameter();

            Cursor.Current = myCurs;
        }

        /// <summary>
        /// Refreshes every control on the basic tab from the camera in a fixed order: setup, gain,
        /// pixel defect, image output, bit depth, memory bank, shutter, RTS mode, trigger polarity
        /// and test pattern. iValue is reused for every integer read.
        /// </summary>
        private void GetBasicRegisterTabsParameter()
        {
            int iRet = 0;
            int iValue = 0;
            uint uiValue = 0;
            bool bValue = false;

            // Both boxes show "--" until their reads succeed, so a failed setup or gain read is
            // visible there.
            textBoxGain.Text = "--";
            textBoxSetup.Text = "--";

            iRet = ClassCSC12M25BMP_01.Instance.GetSetup( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            textBoxSetup.Text = iValue.ToString();
            // ScrollBar.Value throws if the camera returns a value outside the bar's
            // Minimum..Maximum range, so the bar ranges must cover every value the device can
            // report. The same applies to gain.
            hScrollBarSetup.Value = iValue;

            iRet = ClassCSC12M25BMP_01.Instance.GetGain( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            textBoxGain.Text = iValue.ToString();
            hScrollBarGain.Value = iValue;

            // Pixel defect is a boolean read straight into the check box. Setting Checked from
            // code does not raise Click, so this does not write the value back.
            iRet = ClassCSC12M25BMP_01.Instance.GetPixelDefect( ref bValue );
            if( iRet != 0 ) {
                return;
            }
            chkPixelDefect.Checked = bValue;

            // Image output codes are 0 off, 1 on and 2 test pattern, the same numbers
            // radioButtonImageOutput_Click writes. Any other value leaves the radio buttons as
            // they were.
            iRet = ClassCSC12M25BMP_01.Instance.GetImageOutput( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            if( iValue == 0 ) {
                rdoImageOFF.Checked = true;
            } else if( iValue == 1 ) {
                rdoImageON.Checked = true;
            } else if( iValue == 2 ) {
                rdoImageTP.Checked = true;
            }

            // Bit depth comes back as 8, 10 or 24, the numbers radioButtonBitDepth_Click writes;
            // 24 selects rdoBitEx8. Any other value leaves all three radios unchanged.
            iRet = ClassCSC12M25BMP_01.Instance.GetBitDepth( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            if( iValue == 8 ) {
                rdoBit8.Checked = true;
            } else if( iValue == 10 ) {
                rdoBit10.Checked = true;
            } else if( iValue == 24 ) {
                rdoBitEx8.Checked = true;
            }

            iRet = ClassCSC12M25BMP_01.Instance.GetMemBankNumber( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            // The bank number is used directly as the combo index, so it must be below the item
            // count or SelectedIndex throws. Index 0 disables Save and Reset, following the same
            // rule as comboBoxMemBank_SelectionChangeCommitted.
            comboBoxMemBank.SelectedIndex = iValue;
            if( iValue == 0 ) {
                buttonMemSave.Enabled = false;
                buttonMemReset.Enabled = false;
            } else {
                buttonMemSave.Enabled = true;
                buttonMemReset.Enabled = true;
            }

            // The occupancy colors are refreshed here. GetMemBankInfo returns nothing, so its own
            // failure does not stop the reads that follow.
            GetMemBankInfo();

            // The shutter mode number is used as the combo index, the same mapping
            // comboBoxShutterMode_SelectionChangeCommitted writes back.
            iRet = ClassCSC12M25BMP_01.Instance.GetShutterMode( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            comboBoxShutterMode.SelectedIndex = iValue;

            // The denominator is read before the numerator. Both are unsigned and shown as plain
            // integers, which btnShutterSpeedApply_Click parses back with uint.TryParse.
            iRet = ClassCSC12M25BMP_01.Instance.GetShutterSpeedDenominator( ref uiValue );
            if( iRet != 0 ) {
                return;
            }
            tbShutterSpeedDeno.Text = uiValue.ToString();

            iRet = ClassCSC12M25BMP_01.Instance.GetShutterSpeedNumerator( ref uiValue );
            if( iRet != 0 ) {
                return;
            }
            tbShutterSpeedNume.Text = uiValue.ToString();

            // RTS mode 0 checks Fix and 1 checks Pulse. Trigger polarity below uses 0 for negative
            // and 1 for positive. Both match their write handlers.
            iRet = ClassCSC12M25BMP_01.Instance.GetRtsMode( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            if( iValue == 0 ) {
                rdoRtsModeFix.Checked = true;
            } else if( iValue == 1 ) {
                rdoRtsModePulse.Checked = true;
            }

            iRet = ClassCSC12M25BMP_01.Instance.GetTriggerPolarity( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            if( iValue == 0 ) {
                rdoTriggerPolarityNega.Checked = true;
            } else if( iValue == 1 ) {
                rdoTriggerPolarityPosi.Checked = true;
            }

            // The test pattern comes back as one value whose bits are split into separate controls
            // below.
            iRet = ClassCSC12M25BMP_01.Instance.GetTestPattern( ref iValue );
            if( iRet != 0 ) {
                return;
            }

            int iTestPatternMode;

            // Reading order matters: each getter returns early on a nonzero result, so every later
            // control keeps its old value once one read fails. Only gain and black level are reset
            // to "--" first; the other controls give no sign that the
            // read stopped partway.
            int iTestPatternDirction;
            int iTestPatternLine;
            int iTestPatternCenter;
            int iTestPatternChar;
            int iTestPatternReverse;

            iTestPatternMode = iValue & 0x07;
            iTestPatternDirction = iValue & 0x08;
            iTestPatternLine = iValue & 0x10;
            iTestPatternCenter = iValue & 0x20;
            iTestPatternChar = iValue & 0x40;
            iTestPatternReverse = iValue & 0x80;

            // The mode field can be 0 to 7, so the combo needs an item for every mode the camera
            // can report.
            cmbTestPatternMode.SelectedIndex = iTestPatternMode;

            if( iTestPatternDirction == 0 ) {
                rdoTestPatternDirectionH.Checked = true;
            } else {
                rdoTestPatternDirectionV.Checked = true;
            }

            if( iTestPatternLine == 0 ) {
                chkTestPatternLine.Checked = false;
            } else {
                chkTestPatternLine.Checked = true;
            }

            if( iTestPatternCenter == 0 ) {
                chkTestPatternCenter.Checked = false;
            } else {
                chkTestPatternCenter.Checked = true;
            }

            if( iTestPatternChar == 0 ) {
                chkTestPatternChar.Checked = false;
            } else {
                chkTestPatternChar.Checked = true;
            }

            if( iTestPatternReverse == 0 ) {
                rdoTestPatternReverseOFF.Checked = true;
            } else {
                rdoTestPatternReverseON.Checked = true;
            }
        }

        /// <summary>
        /// Colors eight memory-bank buttons from one bitmask read from the camera. Bit i maps to
        /// btnMemBankInfo(i+1); set bits turn LimeGreen and clear bits White. For a mask of 0x05,
        /// buttons 1 and 3 turn green and the other six white. If the read fails, the colors are
        /// left as they were.
        /// </summary>
        private void GetMemBankInfo()
        {
            int iRet;
            int iMemBankInfo = 0;
            string strButtonName;

            iRet = ClassCSC12M25BMP_01.Instance.GetMemBankInfo( ref iMemBankInfo );
            if( iRet != 0 ) {
                return;
            }

            for( int i = 0; i < 8; i++ ) {
                strButtonName = string.Format( "btnMemBankInfo{0:D}", i + 1 );
                // Controls.Find searches nested containers by name. tp[0] relies on a button with
                // that name existing, or the indexing throws.
                Control[] tp = this.Controls.Find( strButtonName, true );

                int iMask = 0x01 << i;
                if( ( iMemBankInfo & iMask ) == 0x00 ) {
                    tp[ 0 ].BackColor = System.Drawing.Color.White;
                } else {
                    tp[ 0 ].BackColor = System.Drawing.Color.LimeGreen;
                }
            }
        }

        /// <summary>
        /// The text box follows every scroll step, but the camera is written only on EndScroll,
        /// once per drag, with the bar's final value. A failed write shows "--" while the bar stays
        /// where it was moved.
        /// </summary>
        private void hScrollBarGain_Scroll( object sender, ScrollEventArgs e )
        {
            int iRet;

            textBoxGain.Text = e.NewValue.ToString();

            if( e.Type == ScrollEventType.EndScroll ) {
                iRet = ClassCSC12M25BMP_01.Instance.SetGain( hScrollBarGain.Value );
                if( iRet != 0 ) {
                    textBoxGain.Text = "--";
                    return;
                }
            }
        }

        /// <summary>
        /// Works like the gain bar, for the setup value: the text follows each step, a single write
        /// happens on EndScroll, and "--" marks a failed write.
        /// </summary>
        private void hScrollBarSetup_Scroll( object sender, ScrollEventArgs e )
        {
            int iRet;

            textBoxSetup.Text = e.NewValue.ToString();

            if( e.Type == ScrollEventType.EndScroll ) {
                iRet = ClassCSC12M25BMP_01.Instance.SetSetup( hScrollBarSetup.Value );
                if( iRet != 0 ) {
                    textBoxSetup.Text = "--";
                    return;
                }
            }
        }

        private void textBoxGain_KeyPress(object sender,
                                             KeyPressEventArgs e)
        {
            // Enter commits the value: the text is parsed, set on the bar, then written. Empty or
            // non-numeric text, or a number outside the bar's range, throws before SetGain runs.
            // The exception is swallowed, so nothing is written and the text stays as typed.
            if (e.KeyChar == '\r')
            {
                try
                {
                    int GainValue = int.Parse(textBoxGain.Text);
                    hScrollBarGain.Value = GainValue;
                    ClassCSC12M25BMP_01.Instance.SetGain(GainValue);
                }
                catch
                {
                }
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Any other key that is neither a digit nor backspace (0x08) is marked handled, so
                // it never reaches the text box.
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        private void textBoxSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Works like textBoxGain_KeyPress, for setup: the value is parsed, set on the bar and
            // written; parse or range errors are swallowed before SetSetup runs.
            if (e.KeyChar == '\r')
            {
                try
                {
                    int SetupValue = int.Parse(textBoxSetup.Text);
                    hScrollBarSetup.Value = SetupValue;
                    ClassCSC12M25BMP_01.Instance.SetSetup(SetupValue);
                }
                catch
                {
                }

            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Uses Click rather than CheckedChanged, so only user clicks write the flag. Setting
        /// Checked during a tab refresh does not send it back to the camera.
        /// </summary>
        private void chkPixelDefect_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25BMP_01.Instance.SetPixelDefect(chkPixelDefect.Checked);
        }

        /// <summary>
        /// The pixel defect editor is modal and is disposed as soon as it closes.
        /// </summary>
        private void btnPixdefEdit_Click(object sender, System.EventArgs e)
        {
            FormPixdefEdit Dialog = new FormPixdefEdit();
            Dialog.ShowDialog();
            Dialog.Dispose();
        }

        private void radioButtonImageOutput_Click(object sender, System.EventArgs e)
        {
            // One handler serves the three image radios. It reads whichever radio is checked
            // rather than the sender, so the value written is always 0, 1 or 2.
            if (this.rdoImageOFF.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetImageOutput(0);
            }
            else if (this.rdoImageON.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetImageOutput(1);
            }
            else if (this.rdoImageTP.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetImageOutput(2);
            }
        }

        private void radioButtonBitDepth_Click(object sender, System.EventArgs e)
        {
            // Maps the checked radio to 8, 10 or 24. The extended 8-bit option is sent as 24, the
            // same value GetBitDepth reports for it.
            if (this.rdoBit8.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetBitDepth(8);
            }
            else if (this.rdoBit10.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetBitDepth(10);
            }
            else if (this.rdoBitEx8.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetBitDepth(24);
            }
        }

        private void comboBoxMemBank_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Choosing a bank only changes which buttons are enabled; nothing is sent until Save,
            // Load or Reset is clicked. Index 0 can only be loaded.
            if (comboBoxMemBank.SelectedIndex == 0)
            {
                this.buttonMemSave.Enabled = false;
                this.buttonMemReset.Enabled = false;
            }
            else
            {
                this.buttonMemSave.Enabled = true;
                this.buttonMemReset.Enabled = true;
            }
        }

        private void buttonMemSave_Click(object sender, System.EventArgs e)
        {
            // The combo index is sent as the bank number. On success the occupancy colors are read
            // again so the saved bank shows as used.
            int MemBankNumber = comboBoxMemBank.SelectedIndex;
            int iRetCode;
            iRetCode = ClassCSC12M25BMP_01.Instance.SaveMemBank(MemBankNumber);
            if (iRetCode == 0)
            {
                GetMemBankInfo();
            }
        }

        private void buttonMemLoad_Click(object sender, System.EventArgs e)
        {
            int MemBankNumber = comboBoxMemBank.SelectedIndex;
            int iRetCode;
            // A load changes camera settings, so after success both the occupancy colors and every
            // control on the basic tab are read again.
            iRetCode = ClassCSC12M25BMP_01.Instance.LoadMemBank(MemBankNumber);
            if (iRetCode == 0)
            {
                GetMemBankInfo();
                GetBasicRegisterTabsParameter();
            }
        }

        private void buttonMemReset_Click(object sender, System.EventArgs e)
        {
            int MemBankNumber = comboBoxMemBank.SelectedIndex;
            int iRetCode;
            // After a successful reset only the occupancy colors are read again; the other
            // controls are left as they are.
            iRetCode = ClassCSC12M25BMP_01.Instance.ResetMemBank(MemBankNumber);
            if (iRetCode == 0)
            {
                GetMemBankInfo();
            }
        }

        private void comboBoxShutterMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The combo index is written as the mode number, with no check of the result.
            int Mode = comboBoxShutterMode.SelectedIndex;
            ClassCSC12M25BMP_01.Instance.SetShutterMode(Mode);
        }

        private void btnShutterSpeedApply_Click(object sender, System.EventArgs e)
        {
            uint Numerator;
            uint Denominator;
            // Both texts must parse as uint before anything is sent. An empty box, a value above
            // uint.MaxValue or any non-digit text makes the method return without writing.
            if (!uint.TryParse(this.tbShutterSpeedNume.Text, out Numerator) ||
                !uint.TryParse(this.tbShutterSpeedDeno.Text, out Denominator))
            {
                return;
            }
            int iRetCode;
            // The numerator is written first, and the denominator only when that write returns 0.
            iRetCode = ClassCSC12M25BMP_01.Instance.SetShutterSpeedNumerator(Numerator);
            if (iRetCode != 0)
            {
                return;
            }
            iRetCode = ClassCSC12M25BMP_01.Instance.SetShutterSpeedDenominator(Denominator);
        }

        private void tbShutterSpeed_KeyPress(object sender,
                                             KeyPressEventArgs e)
        {
            // Enter moves focus to the Apply button and runs its handler with this key event.
            // Other keys that are neither digits nor backspace are suppressed.
            if (e.KeyChar == '\r')
            {
                this.btnShutterSpeedApply.Focus();
                btnShutterSpeedApply_Click(sender, e);
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        private void radioButtonRtsMode_Click(object sender, System.EventArgs e)
        {
            if (this.rdoRtsModeFix.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetRtsMode(0);
            }
            else if (this.rdoRtsModePulse.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetRtsMode(1);
            }
        }

        private void radioButtonTriggerPolarity_Click(object sender, System.EventArgs e)
        {
            if (this.rdoTriggerPolarityNega.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetTriggerPolarity(0);
            }
            else if (this.rdoTriggerPolarityPosi.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetTriggerPolarity(1);
            }
        }

        /// <summary>
        /// Rebuilds the whole test-pattern byte from every control on each click, so one handler
        /// serves all of them. Mode 2, horizontal, line and reverse checked gives 2 + 16 + 128 =
        /// 146. SelectedIndex must stay within 0–7 so it does not spill into bit 3.
        /// </summary>
        private void controlTestPattern_Click(object sender, System.EventArgs e)
        {
            int Mode = 0;
            Mode += this.cmbTestPatternMode.SelectedIndex;

            if (this.rdoTestPatternDirectionV.Checked)
            {
                Mode += 8;
            }

            if (this.chkTestPatternLine.Checked)
            {
                Mode += 16;
            }

            if (this.chkTestPatternCenter.Checked)
            {
                Mode += 32;
            }

            if (this.chkTestPatternChar.Checked)
            {
                Mode += 64;
            }

            if (this.rdoTestPatternReverseON.Checked)
            {
                Mode += 128;
            }

            ClassCSC12M25BMP_01.Instance.SetTestPattern(Mode);
        }

        private void tabPage2_Enter(object sender, System.EventArgs e)
        {
            // Sets the form's Cursor property rather than Cursor.Current, and restores the saved
            // value afterwards.
            System.Windows.Forms.Cursor OldCursor = System.Windows.Forms.Cursor.Current;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The boxes are cleared before the read, so values from an earlier visit are not left
            // showing for areas that are not read again.
            ClearWoiTextBox();
            GetScanTabsParameter();

            this.Cursor = OldCursor;
        }

        /// <summary>
        /// Empties all 112 area boxes (28 areas × horizontal start, vertical start, width, height).
        /// Disabled areas stay empty after a refresh because GetWoiParameter fills only enabled
        /// ones.
        /// </summary>
        private void ClearWoiTextBox()
        {
            this.tbWoiHStart0.Text = "";
            this.tbWoiHStart1.Text = "";
            this.tbWoiHStart2.Text = "";
            this.tbWoiHStart3.Text = "";
            this.tbWoiHStart4.Text = "";
            this.tbWoiHStart5.Text = "";
            this.tbWoiHStart6.Text = "";
            this.tbWoiHStart7.Text = "";
            this.tbWoiHStart8.Text = "";
            this.tbWoiHStart9.Text = "";
            this.tbWoiHStart10.Text = "";
            this.tbWoiHStart11.Text = "";
            this.tbWoiHStart12.Text = "";
            this.tbWoiHStart13.Text = "";
            this.tbWoiHStart14.Text = "";
            this.tbWoiHStart15.Text = "";
            this.tbWoiHStart16.Text = "";
            this.tbWoiHStart17.Text = "";
            this.tbWoiHStart18.Text = "";
            this.tbWoiHStart19.Text = "";
            this.tbWoiHStart20.Text = "";
            this.tbWoiHStart21.Text = "";
            this.tbWoiHStart22.Text = "";
            this.tbWoiHStart23.Text = "";
            this.tbWoiHStart24.Text = "";
            this.tbWoiHStart25.Text = "";
            this.tbWoiHStart26.Text = "";
            this.tbWoiHStart27.Text = "";
            this.tbWoiVStart0.Text = "";
            this.tbWoiVStart1.Text = "";
            this.tbWoiVStart2.Text = "";
            this.tbWoiVStart3.Text = "";
            this.tbWoiVStart4.Text = "";
            this.tbWoiVStart5.Text = "";
            this.tbWoiVStart6.Text = "";
            this.tbWoiVStart7.Text = "";
            this.tbWoiVStart8.Text = "";
            this.tbWoiVStart9.Text = "";
            this.tbWoiVStart10.Text = "";
            this.tbWoiVStart11.Text = "";
            this.tbWoiVStart12.Text = "";
            this.tbWoiVStart13.Text = "";
            this.tbWoiVStart14.Text = "";
            this.tbWoiVStart15.Text = "";
            this.tbWoiVStart16.Text = "";
            this.tbWoiVStart17.Text = "";
            this.tbWoiVStart18.Text = "";
            this.tbWoiVStart19.Text = "";
            this.tbWoiVStart20.Text = "";
            this.tbWoiVStart21.Text = "";
            this.tbWoiVStart22.Text = "";
            this.tbWoiVStart23.Text = "";
            this.tbWoiVStart24.Text = "";
            this.tbWoiVStart25.Text = "";
            this.tbWoiVStart26.Text = "";
            this.tbWoiVStart27.Text = "";
            this.tbWoiWidth0.Text = "";
            this.tbWoiWidth1.Text = "";
            this.tbWoiWidth2.Text = "";
            this.tbWoiWidth3.Text = "";
            this.tbWoiWidth4.Text = "";
            this.tbWoiWidth5.Text = "";
            this.tbWoiWidth6.Text = "";
            this.tbWoiWidth7.Text = "";
            this.tbWoiWidth8.Text = "";
            this.tbWoiWidth9.Text = "";
            this.tbWoiWidth10.Text = "";
            this.tbWoiWidth11.Text = "";
            this.tbWoiWidth12.Text = "";
            this.tbWoiWidth13.Text = "";
            this.tbWoiWidth14.Text = "";
            this.tbWoiWidth15.Text = "";
            this.tbWoiWidth16.Text = "";
            this.tbWoiWidth17.Text = "";
            this.tbWoiWidth18.Text = "";
            this.tbWoiWidth19.Text = "";
            this.tbWoiWidth20.Text = "";
            this.tbWoiWidth21.Text = "";
            this.tbWoiWidth22.Text = "";
            this.tbWoiWidth23.Text = "";
            this.tbWoiWidth24.Text = "";
            this.tbWoiWidth25.Text = "";
            this.tbWoiWidth26.Text = "";
            this.tbWoiWidth27.Text = "";
            this.tbWoiHeight0.Text = "";
            this.tbWoiHeight1.Text = "";
            this.tbWoiHeight2.Text = "";
            this.tbWoiHeight3.Text = "";
            this.tbWoiHeight4.Text = "";
            this.tbWoiHeight5.Text = "";
            this.tbWoiHeight6.Text = "";
            this.tbWoiHeight7.Text = "";
            this.tbWoiHeight8.Text = "";
            this.tbWoiHeight9.Text = "";
            this.tbWoiHeight10.Text = "";
            this.tbWoiHeight11.Text = "";
            this.tbWoiHeight12.Text = "";
            this.tbWoiHeight13.Text = "";
            this.tbWoiHeight14.Text = "";
            this.tbWoiHeight15.Text = "";
            this.tbWoiHeight16.Text = "";
            this.tbWoiHeight17.Text = "";
            this.tbWoiHeight18.Text = "";
            this.tbWoiHeight19.Text = "";
            this.tbWoiHeight20.Text = "";
            this.tbWoiHeight21.Text = "";
            this.tbWoiHeight22.Text = "";
            this.tbWoiHeight23.Text = "";
            this.tbWoiHeight24.Text = "";
            this.tbWoiHeight25.Text = "";
            this.tbWoiHeight26.Text = "";
            this.tbWoiHeight27.Text = "";
        }

        private void GetScanTabsParameter()
        {
            int Mode = 0;
            // The scan mode is used directly as the combo index, so the camera's value must be
            // within the combo's item count.
            int iRetCode = ClassCSC12M25BMP_01.Instance.GetScanMode(ref Mode);
            if (iRetCode != 0)
            {
                return;
            }

            this.cmbScanMode.SelectedIndex = Mode;

            int SubSampling = 0;
            iRetCode = ClassCSC12M25BMP_01.Instance.GetSubSampling(ref SubSampling);
            if (iRetCode != 0)
            {
                return;
            }

            // Sub-sampling of 2, 4 or 8 checks the matching radio. Any other value leaves all
            // three radios unchanged.
            if (SubSampling == 2)
            {
                this.rdoSubSampling2.Checked = true;
            }
            else if (SubSampling == 4)
            {
                this.rdoSubSampling4.Checked = true;
            }
            else if (SubSampling == 8)
            {
                this.rdoSubSampling8.Checked = true;
            }

            // Only the WOI and Binning WOI modes (1 and 4) use the region group, so the region
            // data is read from the camera only in those modes.
            if (Mode == 1 || Mode == 4)
            {
                this.groupBoxWoi.Enabled = true;
                GetWoiParameter();
            }
            else
            {
                this.groupBoxWoi.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the 28-bit area enable mask, sets each chkWoiNumber box from its bit and reads the
        /// area values only for enabled areas, with one camera read each. The WOI bank index then
        /// selects the bank combo, and bank 0 disables Save. A mask of 0x9 enables areas 0 and 3,
        /// so GetWoiArea runs twice.
        /// </summary>
        private void GetWoiParameter()
        {
            int Enable = 0;
            int iRetCode;
            iRetCode = ClassCSC12M25BMP_01.Instance.GetWoiAreaEnable(ref Enable);
            if (iRetCode != 0)
            {
                return;
            }

            for (int i = 0; i < 28; i++)
            {
                string strName;
                Control[] ctr;
                strName = string.Format("chkWoiNumber{0:D}", i);
                ctr = this.Controls.Find(strName, true);

                // Bit i belongs to area i, so the highest bit used is 1 << 27.
                int iCheckFlag = Enable & (1 << i);

                if (iCheckFlag != 0)
                {
                    ((CheckBox)ctr[0]).Checked = true;
                    ReadWoiArea(i);
                    changeTextBoxColor(i, true);
                }
                else
                {
                    ((CheckBox)ctr[0]).Checked = false;
                    changeTextBoxColor(i, false); 
                }
            }

            int Bank = 0;
            // If the enable read fails the method returns before this point, so the bank combo is
            // only updated when the areas were read.
            iRetCode = ClassCSC12M25BMP_01.Instance.GetWoiBank(ref Bank);
            if (iRetCode != 0)
            {
                return;
            }

            this.cmbWoiBank.SelectedIndex = Bank;

            if (Bank == 0)
            {
                this.btnWoiBankSave.Enabled = false;
            }
            else
            {
                this.btnWoiBankSave.Enabled = true;
            }
        }

        /// <summary>
        /// Writes 2, 4 or 8 from whichever radio is checked, the same numbers GetScanTabsParameter
        /// maps back to the radios.
        /// </summary>
        private void rdoSubSampling_Click(object sender, System.EventArgs e)
        {
            if (this.rdoSubSampling2.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetSubSampling(2);
            }
            else if (this.rdoSubSampling4.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetSubSampling(4);
            }
            else if (this.rdoSubSampling8.Checked)
            {
                ClassCSC12M25BMP_01.Instance.SetSubSampling(8);
            }
        }

        #region WOI  EVENT

        private void cmbScanMode_SelectionChangeCommitted(object sender,
                                                            System.EventArgs e)
        {
            // The combo stays disabled while the write runs and is re-enabled on both the failure
            // and the success path.
            this.cmbScanMode.Enabled = false;

            int Mode = this.cmbScanMode.SelectedIndex;

            int iRetCode = ClassCSC12M25BMP_01.Instance.SetScanMode(Mode);
            if (iRetCode != 0)
            {
                this.cmbScanMode.Enabled = true;
                return;
            }

            // Uses the same WOI modes, 1 and 4, as GetScanTabsParameter. Choosing one of them
            // reads the enable mask and the enabled areas from the camera.
            if (Mode == 1 || Mode == 4)
            {
                this.groupBoxWoi.Enabled = true;
                GetWoiParameter();
            }
            else
            {
                this.groupBoxWoi.Enabled = false;
            }
            this.cmbScanMode.Enabled = true;
            // Focus is put back on the combo because disabling a focused control moves focus
            // elsewhere.
            this.cmbScanMode.Focus();
        }

        #region WOI Area

        /// <summary>
        /// Shows "---" in the area's four boxes and forces a repaint with Update before the
        /// blocking read, so the user sees which area is being read. If GetWoiArea fails, the
        /// placeholders stay. On success X, Y, Width and Height fill HStart, VStart, Width and
        /// Height. Number must be 0–27, or Find returns nothing and ctr[0] throws.
        /// </summary>
        private void ReadWoiArea(int Number)
        {
            string strName;
            Control[] ctr;
            strName = string.Format("tbWoiHStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            strName = string.Format("tbWoiVStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            strName = string.Format("tbWoiWidth{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            strName = string.Format("tbWoiHeight{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            this.Update();
            System.Drawing.Rectangle Area = new Rectangle();
            int iRetCode = ClassCSC12M25BMP_01.Instance.GetWoiArea(Number,
                                                                    ref Area);
            if (iRetCode != 0)
            {
                return;
            }

            strName = string.Format("tbWoiHStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.X.ToString();

            strName = string.Format("tbWoiVStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.Y.ToString();

            strName = string.Format("tbWoiWidth{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.Width.ToString();

            strName = string.Format("tbWoiHeight{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.Height.ToString();
        }

        /// <summary>
        /// Parses the area's four boxes into a Rectangle and sends it. WoiUpdate follows only when
        /// SetWoiArea returns 0. Any parse error, such as the "---" placeholder or an empty box, is
        /// caught and nothing is sent.
        /// </summary>
        private void WriteWoiArea(int Number)
        {
            try
            {
                System.Drawing.Rectangle Area = new Rectangle();
                string strName;
                Control[] ctr;
                strName = string.Format("tbWoiHStart{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                // Each field is parsed in turn. The first one that fails skips the remaining
                // fields and both camera calls.
                Area.X = int.Parse(((TextBox)ctr[0]).Text);

                strName = string.Format("tbWoiVStart{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.Y = int.Parse(((TextBox)ctr[0]).Text);

                strName = string.Format("tbWoiWidth{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.Width = int.Parse(((TextBox)ctr[0]).Text);

                strName = string.Format("tbWoiHeight{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.Height = int.Parse(((TextBox)ctr[0]).Text);

                int iRetCode = ClassCSC12M25BMP_01.Instance.SetWoiArea(Number,
                                                                        Area);
                if (iRetCode != 0)
                {
                    return;
                }

                ClassCSC12M25BMP_01.Instance.WoiUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by all 28 read buttons. The area index comes from the button name, so
        /// "btnWoiRead15" gives 15; a button named outside this pattern makes int.Parse throw.
        /// </summary>
        private void buttonWoiAreaRead_Cliced(object sender,
                                                System.EventArgs e)
        {
            System.Windows.Forms.Button btnCtr = sender as Button;
            string strName = btnCtr.Name;
            strName = strName.Replace("btnWoiRead", "");

            int Number = int.Parse(strName);

            ReadWoiArea(Number);
        }

        /// <summary>
        /// The write buttons use the same naming scheme; "btnWoiWrite3" gives area 3.
        /// </summary>
        private void buttonWoiAreaWrite_Cliced(object sender,
                                                System.EventArgs e)
        {
            System.Windows.Forms.Button btnCtr = sender as Button;
            string strName = btnCtr.Name;

            strName = strName.Replace("btnWoiWrite", "");

            int Number = int.Parse(strName);

            WriteWoiArea(Number);
        }

        /// <summary>
        /// Checking an area reads its values from the camera first; unchecking leaves its boxes as
        /// they are. The enable mask is then rebuilt from all 28 boxes rather than by toggling one
        /// bit, so with boxes 0 and 3 checked it is 1 + 8 = 9.
        /// </summary>
        private void checkWoiEnable_Cliced(object sender,
                                            System.EventArgs e)
        {
            System.Windows.Forms.CheckBox chkCtr = sender as CheckBox;
            string strName = chkCtr.Name;

            strName = strName.Replace("chkWoiNumber", "");

            int Number = int.Parse(strName);

            if (chkCtr.Checked)
            {
                ReadWoiArea(Number);
                changeTextBoxColor(Number, true);
            }
            else
            {
                changeTextBoxColor(Number, false);
            }

            // Check Box
            int Enable = 0;
            for (int i = 0; i < 28; i++)
            {
                string strCtrName;
                Control[] ctr;
                strCtrName = string.Format("chkWoiNumber{0:D}", i);
                ctr = this.Controls.Find(strCtrName, true);
                
                if (((CheckBox)ctr[0]).Checked)
                {
                    Enable |= (1 << i);
                }
            }
            // The whole mask is written in one call, whether the click enabled or disabled an
            // area.
            ClassCSC12M25BMP_01.Instance.SetWoiAreaEnable(Enable);
        }

        #endregion

        #region WOI Data Bank

        private void cmbWoiBank_SelectionChangeCommitted(object sender,
                                                            System.EventArgs e)
        {
            // Choosing a bank only updates whether Save is enabled. Bank 0 can be loaded but not
            // saved.
            int Bank = this.cmbWoiBank.SelectedIndex;
            if (Bank == 0)
            {
                this.btnWoiBankSave.Enabled = false;
            }
            else
            {
                this.btnWoiBankSave.Enabled = true;
            }
        }

        private void btnWoiBankSave_Click(object sender,
                                            System.EventArgs e)
        {
            int Bank = this.cmbWoiBank.SelectedIndex;
            // Save and load both go through SetWoiBank. Save sends the index plus 128 and load
            // sends the index alone, so bank 2 is sent as 130 to save and as 2 to load. The result
            // is not checked.
            Bank += 128;

            ClassCSC12M25BMP_01.Instance.SetWoiBank(Bank);
        }

        private void btnWoiBankLoad_Click(object sender,
                                            System.EventArgs e)
        {
            int Bank = this.cmbWoiBank.SelectedIndex;
            ClassCSC12M25BMP_01.Instance.SetWoiBank(Bank);
            // After a load the scan tab is cleared and read again through GetScanTabsParameter,
            // which also reads the bank index back into the combo.
            ClearWoiTextBox();
            GetScanTabsParameter();
        }

        #endregion

        #endregion

        private void changeTextBoxColor(int number,
                                        bool flg)
        {
        }
        
        private void tabPage3_Enter(object sender, System.EventArgs e)
        {
            // The extended functions are read from the camera every time this tab is entered.
            GetExFanctionTabsParameter();
        }

        /// <summary>
        /// Reads multi-slope, gray level correction, step interpolation, low gain, FPN mode and FPN
        /// bank, in that order, stopping at the first nonzero result. bRetFlag is reused for each
        /// boolean read. FPN bank 0 disables Save, following the same rule as
        /// cmbFpnBankNumber_SelectionChangeCommitted.
        /// </summary>
        private void GetExFanctionTabsParameter()
        {
            int iRetCode;
            bool bRetFlag = true;
            int BankNumber = 0;
            int MultiSlope = 0;

            iRetCode = ClassCSC12M25BMP_01.Instance.GetMultiSlope(ref MultiSlope);
            if (iRetCode != 0)
            {
                return;
            }
            // The multi-slope value is used directly as the combo index, the same mapping
            // cmbMultiSlope_SelectionChangeCommitted writes.
            this.cmbMultiSlope.SelectedIndex = MultiSlope;

            iRetCode = ClassCSC12M25BMP_01.Instance.GetGrayLevelCorrection(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkExFanction01.Checked = bRetFlag;

            iRetCode = ClassCSC12M25BMP_01.Instance.GetStepInterpolation(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkExFanction02.Checked = bRetFlag;

            iRetCode = ClassCSC12M25BMP_01.Instance.GetLowGain(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkExFanction03.Checked = bRetFlag;

            iRetCode = ClassCSC12M25BMP_01.Instance.GetFpnMode(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkFpnMode.Checked = bRetFlag;

            iRetCode = ClassCSC12M25BMP_01.Instance.GetFpnDataLoad(
                    ref BankNumber);
            if (iRetCode != 0)
            {
                return;
            }
            this.cmbFpnBankNumber.SelectedIndex = BankNumber;

            if (BankNumber == 0)
            {
                this.btnFpnDataSave.Enabled = false;
            }
            else
            {
                this.btnFpnDataSave.Enabled = true;
            }
        }

        private void cmbMultiSlope_SelectionChangeCommitted(object sender,
                                                        System.EventArgs e)
        {
            // The selected index is written as the multi-slope value, with no check of the result.
            ClassCSC12M25BMP_01.Instance.SetMultiSlope(cmbMultiSlope.SelectedIndex);
        }

        private void chkExFanction01_Click(object sender, System.EventArgs e)
        {
            // chkExFanction01 writes gray level correction; 02 and 03 below write step
            // interpolation and low gain, matching GetExFanctionTabsParameter.
            ClassCSC12M25BMP_01.Instance.SetGrayLevelCorrection(
                chkExFanction01.Checked);
        }

        private void chkExFanction02_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25BMP_01.Instance.SetStepInterpolation(
                chkExFanction02.Checked);
        }

        private void chkExFanction03_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25BMP_01.Instance.SetLowGain(
                chkExFanction03.Checked);
        }

        private void chkFpnMode_Click(object sender, System.EventArgs e)
        {
            // Click fires only on user action, so the FPN mode is not written back when the tab
            // refresh sets Checked.
            ClassCSC12M25BMP_01.Instance.SetFpnMode(chkFpnMode.Checked);
        }

        private void btnFpnDataExec_Click(object sender, System.EventArgs e)
        {
            // Starts FPN data creation on the camera. The result is not checked and nothing on the
            // form is updated.
            ClassCSC12M25BMP_01.Instance.SetFpnDataCreate();
        }

        private void cmbFpnBankNumber_SelectionChangeCommitted(object sender, 
                                                        System.EventArgs e)
        {
            // Choosing a bank only changes whether Save is enabled. Bank 0 can be loaded but not
            // saved.
            if (cmbFpnBankNumber.SelectedIndex == 0)
            {
                this.btnFpnDataSave.Enabled = false;
            }
            else
            {
                this.btnFpnDataSave.Enabled = true;
            }
        }

        private void btnFpnDataSave_Click(object sender, System.EventArgs e)
        {
            // The whole form is disabled for the duration of the save, and the result box is
            // cleared and repainted first.
            this.Enabled = false;
            SetFpnDataResult("", System.Drawing.SystemColors.Window);
            this.Update();
            
            bool fpnMode = true;
            // Only the return code is used, as a check before the worker starts; the FPN mode
            // value itself is discarded. A failure shows "NG" and re-enables the form without
            // starting the worker.
            int iRetCode = ClassCSC12M25BMP_01.Instance.GetFpnMode(ref fpnMode);
            if (iRetCode != 0)
            {
                SetFpnDataResult("NG", System.Drawing.Color.LightPink);
                this.Enabled = true;
                return;
            }

            // The flag is set before the thread starts, so the polling loop cannot see it false
            // before the worker has run.
            m_bFpnSaveRunning = true;
            m_iSaveBankNumber = cmbFpnBankNumber.SelectedIndex;
            // The save runs on a worker thread while this UI thread polls m_bFpnSaveRunning every
            // 500 ms; the form stays disabled until the worker clears the flag, so the loop is the
            // only thing keeping the dialog and disabled state alive.
            System.Threading.Thread thread =
                new System.Threading.Thread(SaveExecThread);
            thread.Start();

            ProgressDialog Dlg = new ProgressDialog();
            Dlg.Title = "FPN Save";
            Dlg.Minimum = 0;
            Dlg.Maximum = 200;
            Dlg.Value = 0;
            // The progress dialog is shown modeless and owned by this form, while the form itself
            // stays disabled.
            Dlg.Show(this);
            int i = 0;
            // The loop ends only when SaveExecThread sets m_bFpnSaveRunning to false, whether the
            // save succeeded or failed; the call passes 180000 as its final argument.
            while (m_bFpnSaveRunning)
            {
                // Value counts half-second ticks: after 10 seconds it is 20, against a Maximum of
                // 200. i is incremented before the modulo, so i = 1, 2, 3, 4 give zero to three
                // trailing dots in turn.
                Dlg.Value = i++;
                if (i % 4 == 1)
                {
                    Dlg.Message = "Processing";
                }
                else if (i % 4 == 2)
                {
                    Dlg.Message = "Processing.";
                }
                else if (i % 4 == 3)
                {
                    Dlg.Message = "Processing..";
                }
                else
                {
                    Dlg.Message = "Processing...";
                }
                // Each tick sleeps, then Update repaints the form.
                System.Threading.Thread.Sleep(500);
                this.Update();
            }
            // The dialog closes and the form is re-enabled only once the worker has cleared the
            // flag.
            Dlg.Close();

            this.Enabled = true;
        }

        /// <summary>
        /// Runs off the UI thread, so results go through SetFpnDataResult, which marshals to the
        /// text box; m_bFpnSaveRunning must be cleared last so the polling loop ends only after the
        /// result has been posted.
        /// </summary>
        private void SaveExecThread()
        {
            // Both outcomes post a result before the flag is cleared.
            int iRetCode = ClassCSC12M25BMP_01.Instance.SetFpnDataSave(
                m_iSaveBankNumber, 180000);
            if (iRetCode == 0)
            {
                SetFpnDataResult("OK", System.Drawing.Color.LightGreen);
            }
            else
            {
                SetFpnDataResult("NG", System.Drawing.Color.LightPink);
            }

            m_bFpnSaveRunning = false;
        }
        /// <summary>
        /// When called from a thread other than the text box's, it re-posts itself with BeginInvoke
        /// and returns at once. On the UI thread it sets the color and text directly. It is called
        /// from the UI thread and from SaveExecThread.
        /// </summary>
        private void SetFpnDataResult(string str,
                                        System.Drawing.Color c)
        {
            if (tbFpnResult.InvokeRequired)
            {
                SetFpnDataResulDelegate d =
                    new SetFpnDataResulDelegate(SetFpnDataResult);
                this.tbFpnResult.BeginInvoke(d, new object[] { str, c });
            }
            else
            {
                tbFpnResult.BackColor = c;
                tbFpnResult.Text = str;
            }
        }

        /// <summary>
        /// The load runs synchronously on the UI thread. The result box is cleared and painted,
        /// then "OK" or "NG" is shown from SetFpnDataLoad's return code.
        /// </summary>
        private void btnFpnDataLoad_Click(object sender, System.EventArgs e)
        {
            SetFpnDataResult("",
                System.Drawing.SystemColors.Window);
            this.Update();

            int Number = cmbFpnBankNumber.SelectedIndex;
            int iRetCode = ClassCSC12M25BMP_01.Instance.SetFpnDataLoad(
                                                            Number);
            if (iRetCode == 0)
            {
                SetFpnDataResult("OK", System.Drawing.Color.LightGreen);
            }
            else
            {
                SetFpnDataResult("NG",
                    System.Drawing.Color.LightPink);
            }
        }
        private void FormCSC12M25BMP_01_FormClosing(object sender,
                                                FormClosingEventArgs e)
        {
            // _FTP may be null, so the call is skipped in that case. Shown makes the matching
            // FreeRegParameter_Load call.
            if (ClassCSC12M25BMP_01.Instance._FTP != null)
            {
                ClassCSC12M25BMP_01.Instance._FTP.FreeRegParameter_Save();
            }
            // 取扱説明書
            if (m_processManual != null && !m_processManual.HasExited)
            {
                // CloseMainWindow only sends a close request to the help window and does not wait
                // for the process to end.
                m_processManual.CloseMainWindow();
            }
            if (m_processManualEnglish != null && !m_processManualEnglish.HasExited)
            {
                m_processManualEnglish.CloseMainWindow();
            }
        }

        private void FormCSC12M25BMP_01_Shown(object sender, EventArgs e)
        {
            // Paired with the save in FormClosing; it runs once the form is first displayed.
            if (ClassCSC12M25BMP_01.Instance._FTP != null)
            {
                ClassCSC12M25BMP_01.Instance._FTP.FreeRegParameter_Load();
            }
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }


        #region メニュー（取扱説明書、バージョン情報）イベント処理

        // 取扱説明書
        private void japaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first click opens the help file next to the executable through Process.Start,
            // which hands the .chm to the shell. If that process has exited, Start is called again
            // on the same Process object. Otherwise the window is restored if minimized and
            // brought to the front. Errors, such as a missing file, appear in a message box.
            try
            {
                if (m_processManual == null)
                {
                    // 初回呼出
                    string manualPath = Path.GetDirectoryName(
                        Assembly.GetExecutingAssembly().Location)
                        + "\\CSC12M25BMP01_Manual_jp.chm";
                    m_processManual = Process.Start(manualPath);
                }
                else if (m_processManual.HasExited)
                {
                    // 前回呼出た取扱説明書がすでに閉じてる場合
                    m_processManual.Start();
                }
                else
                {
                    // アクティブにする
                    if (IsIconic(m_processManual.MainWindowHandle))
                    {
                        // Show command 9 restores the minimized window so SetForegroundWindow has
                        // a visible window to activate.
                        ShowWindowAsync(m_processManual.MainWindowHandle, 9);
                    }
                    SetForegroundWindow(m_processManual.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the Japanese manual: first open through the shell, restart once exited,
            // otherwise restore and focus. It uses its own Process field and file.
            try
            {
                if (m_processManualEnglish == null)
                {
                    // 初回呼出
                    string manualPath = Path.GetDirectoryName(
                        Assembly.GetExecutingAssembly().Location)
                        + "\\CSC12M25BMP01_Manual_en.chm";
                    m_processManualEnglish = Process.Start(manualPath);
                }
                else if (m_processManualEnglish.HasExited)
                {
                    // 前回呼出た取扱説明書がすでに閉じてる場合
                    m_processManualEnglish.Start();
                }
                else
                {
                    // アクティブにする
                    if (IsIconic(m_processManualEnglish.MainWindowHandle))
                    {
                        ShowWindowAsync(m_processManualEnglish.MainWindowHandle, 9);
                    }
                    // Brings the running English help window to the front whether or not it had to
                    // be restored first.
                    SetForegroundWindow(m_processManualEnglish.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true. The base class then
            // finishes disposing the form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
