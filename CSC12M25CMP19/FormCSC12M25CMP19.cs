/*
 * Main window of a device-control tool built on Windows Forms. It shows the port state in the
 * status strip and opens or closes the port through the ClassPortControl singleton. It keeps the
 * log and error-status windows at a fixed offset from itself when it moves. Each time the basic
 * register tab is entered, it reads settings in a fixed order through the ClassCSC12M25CMP19
 * singleton and fills the controls, stopping at the first read that fails. The Gain and Setup
 * scroll bars update their text boxes while dragging but write to the device only when the scroll
 * ends. Other code can add tab pages and Help menu items.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using PortControl;

namespace CSC12M25CMP19
{
    public partial class FormCSC12M25CMP19 : Form
    {
        private bool m_bFpnSaveRunning;
        private int m_iSaveBankNumber;
        private Process m_processManual;
        private Process m_processManualEnglish;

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
        private TextBox tbWbBGain;
        private Label label26;
        private Label label25;
        private TextBox tbWbRGain;
        private HScrollBar hsbWbBGain;
        private HScrollBar hsbWbRGain;
        private Label label3;
        private Label label17;
        private Button buttonOPWB;
        private Label label28;
        private Label label27;

        [DllImport( "user32.dll" )]
        private static extern bool SetForegroundWindow( IntPtr hWnd );

        [DllImport( "user32.dll" )]
        private static extern bool ShowWindowAsync( IntPtr hWnd, Int32 nCmdShow );

        [DllImport( "user32.dll" )]
        private static extern bool IsIconic( IntPtr hWnd );

        /// <summary>
        /// InitializeComponent creates every designer control and wires its events, so no other
        /// member may touch a control field before this call.
        /// </summary>
        public FormCSC12M25CMP19()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page is appended after the designer-created pages, so added pages always appear to
        /// the right of the built-in tabs.
        /// </summary>
        public void AddTabPage( TabPage TP )
        {
            tabControl1.TabPages.Add( TP );
        }

        /// <summary>
        /// The item is added at the end of the Help drop-down, below any items already there.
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
            // Holds the whole left-hand status text, not only the port name. For example, a COM
            // port gives "Port = COM1,  Baudrate = 9600".
            string strPortName;

            if( param.iSelectPort == PortParameter.COMM ) {
                strPortName = "Port = " + param.strPortName + ",  Baudrate = " + param.iBaudRate.ToString();
            } else {
                strPortName = "Port = " + param.strManuName + " " + param.strPortID + ",  Baudrate = " + param.iBaudRate.ToString();
            }
            toolStripStatusLabel1.Text = strPortName;

            // The open/close label follows the port's real state at call time. So after a failed
            // open from the settings dialog it still shows "Close" even though new parameters were
            // passed in.
            if( ClassPortControl.Instance.IsPortOpen() == true ) {
                toolStripStatusLabel2.Text = "Open";
                toolStripStatusLabel2.BackColor = System.Drawing.Color.LightGreen;
            } else {
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = System.Drawing.Color.LightPink;
            }
        }

        /// <summary>
        /// GetWindowPos is added to this form's Location, so it acts as an offset from this form.
        /// For example, with the form at (100, 50) and an offset of (600, 0), the log window goes
        /// to (700, 50). Both windows are moved whether or not they are visible, so they reappear
        /// in place next to the form.
        /// </summary>
        private void FormCSC12M25CMP19_Move( object sender, EventArgs e )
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

        /// <summary>
        /// The settings dialog is modal. The status bar is refreshed only after it closes, from the
        /// parameters the port object holds at that point.
        /// </summary>
        private void portSettingToolStripMenuItem_Click( object sender, EventArgs e )
        {
            ClassPortControl.Instance.ShowDialog( this );
            SetStatusbarText( ClassPortControl.Instance.Param );
        }

        /// <summary>
        /// A new information dialog is built on each click and disposed after it closes, because
        /// ShowDialog does not dispose a form when it is closed.
        /// </summary>
        private void cameraInformationToolStripMenuItem_Click( object sender, EventArgs e )
        {
            FormCamInformation formCamInformation = new FormCamInformation();

            formCamInformation.ShowDialog();
            formCamInformation.Dispose();
        }

        /// <summary>
        /// ログウィンドウ表示
        /// </summary>
        private void logWindowToolStripMenuItem_Click( object sender, EventArgs e )
        {
            ClassPortControl.Instance.LogWindowShow( this );
        }

        /// <summary>
        /// Toggles the error window. Show(this) makes this form its owner, so it stays above this
        /// form and is minimized with it.
        /// </summary>
        private void errorStatusToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( FormErrorStatus.Instance.Visible == false ) {
                FormErrorStatus.Instance.Show( this );
            } else {
                FormErrorStatus.Instance.Hide();
            }
        }

        /// <summary>
        /// The check marks are read from the live window state each time the pointer enters the
        /// Window menu. This way they also match windows that were closed or opened by other means.
        /// </summary>
        private void WindowToolStripMenuItem_MouseEnter( object sender, EventArgs e )
        {
            LogWindowToolStripMenuItem.Checked = ClassPortControl.Instance.IsLogWindowShow();
            errorStatusToolStripMenuItem.Checked = FormErrorStatus.Instance.Visible;
        }

        /// <summary>
        /// The context menu is shared, so the control that opened it is found through the item's
        /// owning ContextMenuStrip and its SourceControl. Only tabPage1 triggers a reload; any
        /// other source does nothing. The casts assume the sender is a menu item inside a
        /// ContextMenuStrip.
        /// </summary>
        private void reloadToolStripMenuItem_Click( object sender, EventArgs e )
        {
            ToolStripMenuItem toolStripItem = (ToolStripMenuItem)sender;
            ContextMenuStrip toolStrip = (ContextMenuStrip)toolStripItem.Owner;
            string sourceControlName = toolStrip.SourceControl.Name;
            switch( sourceControlName ) {
                case "tabPage1":
                    GetBasicRegisterTabsParameter();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clicking the status label toggles the port. If PortOpen returns false, the label keeps
        /// its "Close" text and pink color.
        /// </summary>
        private void toolStripStatusLabel2_Click( object sender, EventArgs e )
        {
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

        /// <summary>
        /// The reads run on the UI thread and block it, so a wait cursor is shown for their
        /// duration and the previous cursor is restored afterwards.
        /// </summary>
        private void tabPage1_Enter( object sender, EventArgs e )
        {
            Cursor myCurs = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            GetBasicRegisterTabsParameter();

            Cursor.Current = myCurs;
        }

        /// <summary>
        /// Each Get call returns 0 on success. The first nonzero result ends the method, so every
        /// control after that point keeps whatever it showed before. GetMemBankInfo is the
        /// exception: its own failure does not stop the remaining reads. The one variable iValue is
        /// reused for every int read.
        /// </summary>
        private void GetBasicRegisterTabsParameter()
        {
            int iRet = 0;
            int iValue = 0;
            uint uiValue = 0;
            bool bValue = false;

            // These text boxes are cleared to "--" before reading. If an early read fails, they
            // show "--" instead of values from an earlier read.
            textBoxGain.Text = "--";
            textBoxSetup.Text = "--";

            tbWbRGain.Text = "--";

            // Setting a scroll bar's Value outside its Minimum..Maximum range throws
            // ArgumentOutOfRangeException, so the device value must fit the range set in the
            // designer. The same holds for Gain and both white-balance gains.
            iRet = ClassCSC12M25CMP19.Instance.GetSetup( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            textBoxSetup.Text = iValue.ToString();
            hScrollBarSetup.Value = iValue;

            iRet = ClassCSC12M25CMP19.Instance.GetGain( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            textBoxGain.Text = iValue.ToString();
            hScrollBarGain.Value = iValue;

            iRet = ClassCSC12M25CMP19.Instance.GetPixelDefect( ref bValue );
            if( iRet != 0 ) {
                return;
            }
            chkPixelDefect.Checked = bValue;

            // 0 selects OFF, 1 selects ON and 2 selects the test-pattern image. Any other value
            // leaves all three radio buttons as they were.
            iRet = ClassCSC12M25CMP19.Instance.GetImageOutput( ref iValue );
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

            // 8 and 10 map to their own buttons, and 24 maps to rdoBitEx8. Other values change
            // nothing.
            iRet = ClassCSC12M25CMP19.Instance.GetBitDepth( ref iValue );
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

            // The bank number is used directly as the combo box index, so it must be a valid index
            // into its items. Bank 0 disables Save and Reset, so those two actions are available
            // from this refresh only when a bank of 1 or higher is selected.
            iRet = ClassCSC12M25CMP19.Instance.GetMemBankNumber( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            comboBoxMemBank.SelectedIndex = iValue;
            if( iValue == 0 ) {
                buttonMemSave.Enabled = false;
                buttonMemReset.Enabled = false;
            } else {
                buttonMemSave.Enabled = true;
                buttonMemReset.Enabled = true;
            }

            // Refreshes the bank indicator buttons after the bank selection is shown.
            GetMemBankInfo();

            iRet = ClassCSC12M25CMP19.Instance.GetShutterMode( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            // The shutter mode value is used directly as the combo box index.
            comboBoxShutterMode.SelectedIndex = iValue;

            // The shutter speed is held as a fraction, read as two unsigned values. The
            // denominator is read and shown before the numerator.
            iRet = ClassCSC12M25CMP19.Instance.GetShutterSpeedDenominator( ref uiValue );
            if( iRet != 0 ) {
                return;
            }
            tbShutterSpeedDeno.Text = uiValue.ToString();

            iRet = ClassCSC12M25CMP19.Instance.GetShutterSpeedNumerator( ref uiValue );
            if( iRet != 0 ) {
                return;
            }
            tbShutterSpeedNume.Text = uiValue.ToString();

            // 0 selects the fixed RTS mode and 1 selects pulse mode. Other values leave the
            // buttons unchanged.
            iRet = ClassCSC12M25CMP19.Instance.GetRtsMode( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            if( iValue == 0 ) {
                rdoRtsModeFix.Checked = true;
            } else if( iValue == 1 ) {
                rdoRtsModePulse.Checked = true;
            }

            // 0 selects negative trigger polarity and 1 selects positive.
            iRet = ClassCSC12M25CMP19.Instance.GetTriggerPolarity( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            if( iValue == 0 ) {
                rdoTriggerPolarityNega.Checked = true;
            } else if( iValue == 1 ) {
                rdoTriggerPolarityPosi.Checked = true;
            }

            // One value packs all test-pattern settings. Bits 0–2 hold the mode, bit 3 the
            // direction (clear = H, set = V), bit 4 line, bit 5 center, bit 6 char and bit 7
            // reverse. For example, 0x4A gives mode 2, direction V, line off, center off, char on
            // and reverse OFF.
            iRet = ClassCSC12M25CMP19.Instance.GetTestPattern( ref iValue );
            if( iRet != 0 ) {
                return;
            }

            int iTestPatternMode;

            int iTestPatternDirction;
            int iTestPatternLine;
            int iTestPatternCenter;
            int iTestPatternChar;
            int iTestPatternReverse;

            // Each mask keeps the bit in its own position, so for example iTestPatternChar is 0 or
            // 0x40. The code below therefore tests only for zero versus nonzero.
            iTestPatternMode = iValue & 0x07;
            iTestPatternDirction = iValue & 0x08;
            iTestPatternLine = iValue & 0x10;
            iTestPatternCenter = iValue & 0x20;
            iTestPatternChar = iValue & 0x40;
            iTestPatternReverse = iValue & 0x80;

            // The three mode bits give 0–7, which is used directly as the combo box index.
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

            // The white-balance R and B gains are read last, so any earlier failure leaves both
            // gain controls untouched.
            iRet = ClassCSC12M25CMP19.Instance.GetWbRGain( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            tbWbRGain.Text = iValue.ToString();
            hsbWbRGain.Value = iValue;

            iRet = ClassCSC12M25CMP19.Instance.GetWbBGain( ref iValue );
            if( iRet != 0 ) {
                return;
            }
            tbWbBGain.Text = iValue.ToString();
            hsbWbBGain.Value = iValue;
        }

        /// <summary>
        /// Bit i of the value returned by GetMemBankInfo marks bank i+1. A set bit colors that
        /// bank's button lime green and a clear bit colors it white. For example, 0x05 lights banks
        /// 1 and 3. A failed read returns early and leaves every button's color unchanged.
        /// </summary>
        private void GetMemBankInfo()
        {
            int iRet;
            int iMemBankInfo = 0;
            string strButtonName;

            iRet = ClassCSC12M25CMP19.Instance.GetMemBankInfo( ref iMemBankInfo );
            if( iRet != 0 ) {
                return;
            }

            for( int i = 0; i < 8; i++ ) {
                // "{0:D}" writes the number with no padding, so i = 0 gives "btnMemBankInfo1" and
                // i = 7 gives "btnMemBankInfo8".
                strButtonName = string.Format( "btnMemBankInfo{0:D}", i + 1 );
                // Find with searchAllChildren true searches nested group boxes and tab pages too.
                // tp[0] assumes exactly these eight names exist on the form.
                Control[] tp = this.Controls.Find( strButtonName, true );

                // Shifts a single bit into position i, from 0x01 for bank 1 up to 0x80 for bank 8.
                int iMask = 0x01 << i;
                if( ( iMemBankInfo & iMask ) == 0x00 ) {
                    tp[ 0 ].BackColor = System.Drawing.Color.White;
                } else {
                    tp[ 0 ].BackColor = System.Drawing.Color.LimeGreen;
                }
            }
        }

        /// <summary>
        /// The text follows e.NewValue on every scroll event, so it updates live while dragging.
        /// The device is written only once, on EndScroll, using the bar's final Value. If the write
        /// fails, the text shows "--" while the bar keeps the new position.
        /// </summary>
        private void hScrollBarGain_Scroll( object sender, ScrollEventArgs e )
        {
            int iRet;

            textBoxGain.Text = e.NewValue.ToString();

            if( e.Type == ScrollEventType.EndScroll ) {
                iRet = ClassCSC12M25CMP19.Instance.SetGain( hScrollBarGain.Value );
                if( iRet != 0 ) {
                    textBoxGain.Text = "--";
                    return;
                }
            }
        }

        /// <summary>
        /// Works the same way as the Gain handler: the text updates live, the Setup value is
        /// written only on EndScroll, and a failed write shows "--" while the bar stays where it
        /// was released.
        /// </summary>
        private void hScrollBarSetup_Scroll( object sender, ScrollEventArgs e )
        {
            int iRet;

            textBoxSetup.Text = e.NewValue.ToString();

            if( e.Type == ScrollEventType.EndScroll ) {
                iRet = ClassCSC12M25CMP19.Instance.SetSetup( hScrollBarSetup.Value );
                if( iRet != 0 ) {
                    textBoxSetup.Text = "--";
                    return;
                }
            }
        }
    }
}
