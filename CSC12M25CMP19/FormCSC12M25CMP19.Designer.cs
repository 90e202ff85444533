using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CSC12M25CMP19
{
    public partial class FormCSC12M25CMP19 : Form
    {
        /// <summary>
        /// Scroll bars stop at Maximum minus LargeChange plus one, so Maximum exceeds the shown top
        /// value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.portSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portSettingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkExFanction03 = new System.Windows.Forms.CheckBox();
            this.chkExFanction02 = new System.Windows.Forms.CheckBox();
            this.chkExFanction01 = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.tbFpnResult = new System.Windows.Forms.TextBox();
            this.btnFpnDataSave = new System.Windows.Forms.Button();
            this.btnFpnDataLoad = new System.Windows.Forms.Button();
            this.cmbFpnBankNumber = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnFpnDataExec = new System.Windows.Forms.Button();
            this.chkFpnMode = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cmbScanMode = new System.Windows.Forms.ComboBox();
            this.groupBoxWoi = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btnWoiBankLoad = new System.Windows.Forms.Button();
            this.btnWoiBankSave = new System.Windows.Forms.Button();
            this.cmbWoiBank = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkWoiNumber27 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber19 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber23 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber15 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber7 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber11 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber3 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber26 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber18 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber22 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber14 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber6 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber10 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber2 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber25 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber17 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber21 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber13 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber5 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber9 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber1 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber24 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber16 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber20 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber12 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber4 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber8 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber0 = new System.Windows.Forms.CheckBox();
            this.tbWoiHStart0 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite27 = new System.Windows.Forms.Button();
            this.tbWoiHStart8 = new System.Windows.Forms.TextBox();
            this.btnWoiRead27 = new System.Windows.Forms.Button();
            this.tbWoiHStart4 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite15 = new System.Windows.Forms.Button();
            this.tbWoiHStart20 = new System.Windows.Forms.TextBox();
            this.btnWoiRead15 = new System.Windows.Forms.Button();
            this.tbWoiHStart16 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite19 = new System.Windows.Forms.Button();
            this.tbWoiHStart12 = new System.Windows.Forms.TextBox();
            this.btnWoiRead19 = new System.Windows.Forms.Button();
            this.tbWoiHStart24 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite7 = new System.Windows.Forms.Button();
            this.tbWoiHStart2 = new System.Windows.Forms.TextBox();
            this.btnWoiRead7 = new System.Windows.Forms.Button();
            this.tbWoiHStart10 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite23 = new System.Windows.Forms.Button();
            this.tbWoiHStart22 = new System.Windows.Forms.TextBox();
            this.btnWoiRead23 = new System.Windows.Forms.Button();
            this.tbWoiHStart6 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite11 = new System.Windows.Forms.Button();
            this.tbWoiHStart18 = new System.Windows.Forms.TextBox();
            this.btnWoiRead11 = new System.Windows.Forms.Button();
            this.tbWoiHStart14 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite3 = new System.Windows.Forms.Button();
            this.tbWoiHStart26 = new System.Windows.Forms.TextBox();
            this.btnWoiRead3 = new System.Windows.Forms.Button();
            this.tbWoiHStart1 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite25 = new System.Windows.Forms.Button();
            this.tbWoiHStart9 = new System.Windows.Forms.TextBox();
            this.btnWoiRead25 = new System.Windows.Forms.Button();
            this.tbWoiHStart21 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite13 = new System.Windows.Forms.Button();
            this.tbWoiHStart5 = new System.Windows.Forms.TextBox();
            this.btnWoiRead13 = new System.Windows.Forms.Button();
            this.tbWoiHStart17 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite17 = new System.Windows.Forms.Button();
            this.tbWoiHStart13 = new System.Windows.Forms.TextBox();
            this.btnWoiRead17 = new System.Windows.Forms.Button();
            this.tbWoiHStart25 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite5 = new System.Windows.Forms.Button();
            this.tbWoiHStart3 = new System.Windows.Forms.TextBox();
            this.btnWoiRead5 = new System.Windows.Forms.Button();
            this.tbWoiHStart11 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite21 = new System.Windows.Forms.Button();
            this.tbWoiHStart23 = new System.Windows.Forms.TextBox();
            this.btnWoiRead21 = new System.Windows.Forms.Button();
            this.tbWoiHStart7 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite9 = new System.Windows.Forms.Button();
            this.tbWoiHStart19 = new System.Windows.Forms.TextBox();
            this.btnWoiRead9 = new System.Windows.Forms.Button();
            this.tbWoiHStart15 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite1 = new System.Windows.Forms.Button();
            this.tbWoiHStart27 = new System.Windows.Forms.TextBox();
            this.btnWoiRead1 = new System.Windows.Forms.Button();
            this.tbWoiVStart0 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite26 = new System.Windows.Forms.Button();
            this.tbWoiVStart8 = new System.Windows.Forms.TextBox();
            this.btnWoiRead26 = new System.Windows.Forms.Button();
            this.tbWoiVStart20 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite14 = new System.Windows.Forms.Button();
            this.tbWoiVStart4 = new System.Windows.Forms.TextBox();
            this.btnWoiRead14 = new System.Windows.Forms.Button();
            this.tbWoiVStart16 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite18 = new System.Windows.Forms.Button();
            this.tbWoiVStart12 = new System.Windows.Forms.TextBox();
            this.btnWoiRead18 = new System.Windows.Forms.Button();
            this.tbWoiVStart24 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite6 = new System.Windows.Forms.Button();
            this.tbWoiVStart2 = new System.Windows.Forms.TextBox();
            this.btnWoiRead6 = new System.Windows.Forms.Button();
            this.tbWoiVStart10 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite22 = new System.Windows.Forms.Button();
            this.tbWoiVStart22 = new System.Windows.Forms.TextBox();
            this.btnWoiRead22 = new System.Windows.Forms.Button();
            this.tbWoiVStart6 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite10 = new System.Windows.Forms.Button();
            this.tbWoiVStart18 = new System.Windows.Forms.TextBox();
            this.btnWoiRead10 = new System.Windows.Forms.Button();
            this.tbWoiVStart14 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite2 = new System.Windows.Forms.Button();
            this.tbWoiVStart26 = new System.Windows.Forms.TextBox();
            this.btnWoiRead2 = new System.Windows.Forms.Button();
            this.tbWoiVStart1 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite24 = new System.Windows.Forms.Button();
            this.tbWoiVStart9 = new System.Windows.Forms.TextBox();
            this.btnWoiRead24 = new System.Windows.Forms.Button();
            this.tbWoiVStart21 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite12 = new System.Windows.Forms.Button();
            this.tbWoiVStart5 = new System.Windows.Forms.TextBox();
            this.btnWoiRead12 = new System.Windows.Forms.Button();
            this.tbWoiVStart17 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite16 = new System.Windows.Forms.Button();
            this.tbWoiVStart13 = new System.Windows.Forms.TextBox();
            this.btnWoiRead16 = new System.Windows.Forms.Button();
            this.tbWoiVStart25 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite20 = new System.Windows.Forms.Button();
            this.tbWoiVStart3 = new System.Windows.Forms.TextBox();
            this.btnWoiRead20 = new System.Windows.Forms.Button();
            this.tbWoiVStart11 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite4 = new System.Windows.Forms.Button();
            this.tbWoiVStart23 = new System.Windows.Forms.TextBox();
            this.btnWoiRead4 = new System.Windows.Forms.Button();
            this.tbWoiVStart7 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite8 = new System.Windows.Forms.Button();
            this.tbWoiVStart19 = new System.Windows.Forms.TextBox();
            this.btnWoiRead8 = new System.Windows.Forms.Button();
            this.tbWoiVStart15 = new System.Windows.Forms.TextBox();
            this.btnWoiWrite0 = new System.Windows.Forms.Button();
            this.tbWoiVStart27 = new System.Windows.Forms.TextBox();
            this.btnWoiRead0 = new System.Windows.Forms.Button();
            this.tbWoiWidth0 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth8 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth20 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight27 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth4 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight15 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth16 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight19 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth12 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight7 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth24 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight23 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth2 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight11 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth10 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight3 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth22 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight25 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth6 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight13 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth18 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight17 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth14 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight5 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth26 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight21 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth1 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight9 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth9 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight1 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth21 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight26 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth5 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight14 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth17 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight18 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth13 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight6 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth25 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight22 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth3 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight10 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth11 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight2 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth23 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight24 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth7 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight12 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth19 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight16 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth15 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight4 = new System.Windows.Forms.TextBox();
            this.tbWoiWidth27 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight20 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight0 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight8 = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.buttonOPWB = new System.Windows.Forms.Button();
            this.tbWbBGain = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbWbRGain = new System.Windows.Forms.TextBox();
            this.hsbWbBGain = new System.Windows.Forms.HScrollBar();
            this.hsbWbRGain = new System.Windows.Forms.HScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.btnPixdefEdit = new System.Windows.Forms.Button();
            this.chkPixelDefect = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tbShutterSpeedNume = new System.Windows.Forms.TextBox();
            this.tbShutterSpeedDeno = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnShutterSpeedApply = new System.Windows.Forms.Button();
            this.comboBoxShutterMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdoTriggerPolarityPosi = new System.Windows.Forms.RadioButton();
            this.rdoTriggerPolarityNega = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoRtsModePulse = new System.Windows.Forms.RadioButton();
            this.rdoRtsModeFix = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkTestPatternChar = new System.Windows.Forms.CheckBox();
            this.chkTestPatternCenter = new System.Windows.Forms.CheckBox();
            this.chkTestPatternLine = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdoTestPatternReverseON = new System.Windows.Forms.RadioButton();
            this.rdoTestPatternReverseOFF = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoTestPatternDirectionV = new System.Windows.Forms.RadioButton();
            this.rdoTestPatternDirectionH = new System.Windows.Forms.RadioButton();
            this.cmbTestPatternMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoImageTP = new System.Windows.Forms.RadioButton();
            this.rdoImageON = new System.Windows.Forms.RadioButton();
            this.rdoImageOFF = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoBitEx8 = new System.Windows.Forms.RadioButton();
            this.rdoBit10 = new System.Windows.Forms.RadioButton();
            this.rdoBit8 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxSetup = new System.Windows.Forms.TextBox();
            this.hScrollBarSetup = new System.Windows.Forms.HScrollBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxGain = new System.Windows.Forms.TextBox();
            this.hScrollBarGain = new System.Windows.Forms.HScrollBar();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnMemBankInfo6 = new System.Windows.Forms.Button();
            this.buttonMemReset = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonMemLoad = new System.Windows.Forms.Button();
            this.buttonMemSave = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnMemBankInfo8 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxMemBank = new System.Windows.Forms.ComboBox();
            this.btnMemBankInfo2 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnMemBankInfo4 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnMemBankInfo7 = new System.Windows.Forms.Button();
            this.btnMemBankInfo5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnMemBankInfo1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnMemBankInfo3 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBoxWoi.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portSettingToolStripMenuItem,
            this.WindowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(445, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // portSettingToolStripMenuItem
            // 
            this.portSettingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portSettingToolStripMenuItem1});
            this.portSettingToolStripMenuItem.Name = "portSettingToolStripMenuItem";
            this.portSettingToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.portSettingToolStripMenuItem.Text = "Port";
            // 
            // portSettingToolStripMenuItem1
            // 
            this.portSettingToolStripMenuItem1.Name = "portSettingToolStripMenuItem1";
            this.portSettingToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.portSettingToolStripMenuItem1.Text = "Port Setting";
            this.portSettingToolStripMenuItem1.Click += new System.EventHandler(this.portSettingToolStripMenuItem_Click);
            // 
            // WindowToolStripMenuItem
            // 
            this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogWindowToolStripMenuItem,
            this.errorStatusToolStripMenuItem});
            this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
            this.WindowToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.WindowToolStripMenuItem.Text = "Window";
            this.WindowToolStripMenuItem.MouseEnter += new System.EventHandler(this.WindowToolStripMenuItem_MouseEnter);
            // 
            // LogWindowToolStripMenuItem
            // 
            this.LogWindowToolStripMenuItem.Name = "LogWindowToolStripMenuItem";
            this.LogWindowToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.LogWindowToolStripMenuItem.Text = "Log Window";
            this.LogWindowToolStripMenuItem.Click += new System.EventHandler(this.logWindowToolStripMenuItem_Click);
            // 
            // errorStatusToolStripMenuItem
            // 
            this.errorStatusToolStripMenuItem.Name = "errorStatusToolStripMenuItem";
            this.errorStatusToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.errorStatusToolStripMenuItem.Text = "Error Status";
            this.errorStatusToolStripMenuItem.Click += new System.EventHandler(this.errorStatusToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usersManualToolStripMenuItem,
            this.cameraInformationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // usersManualToolStripMenuItem
            // 
            this.usersManualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.japaneseToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.usersManualToolStripMenuItem.Name = "usersManualToolStripMenuItem";
            this.usersManualToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.usersManualToolStripMenuItem.Text = "User\'s Manual";
            // 
            // japaneseToolStripMenuItem
            // 
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.japaneseToolStripMenuItem.Text = "Japanese";
            this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.japaneseToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Enabled = false;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // cameraInformationToolStripMenuItem
            // 
            this.cameraInformationToolStripMenuItem.Name = "cameraInformationToolStripMenuItem";
            this.cameraInformationToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.cameraInformationToolStripMenuItem.Text = "Camera Information";
            this.cameraInformationToolStripMenuItem.Click += new System.EventHandler(this.cameraInformationToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
            // 
            // reloadToolStripMenuItem
            // 
            this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
            this.reloadToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.reloadToolStripMenuItem.Text = "Page\'s Reload";
            this.reloadToolStripMenuItem.Click += new System.EventHandler(this.reloadToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 684);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(445, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(2, 3, 10, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabel2.Text = "Close";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(-1, 3, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel1.Text = "Port = --, Baudrate = --";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.chkExFanction03);
            this.tabPage3.Controls.Add(this.chkExFanction02);
            this.tabPage3.Controls.Add(this.chkExFanction01);
            this.tabPage3.Controls.Add(this.groupBox15);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(437, 657);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Extra Function";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // chkExFanction03
            // 
            this.chkExFanction03.AutoSize = true;
            this.chkExFanction03.Location = new System.Drawing.Point(22, 92);
            this.chkExFanction03.Name = "chkExFanction03";
            this.chkExFanction03.Size = new System.Drawing.Size(87, 16);
            this.chkExFanction03.TabIndex = 3;
            this.chkExFanction03.Text = "Reduce gain";
            this.chkExFanction03.UseVisualStyleBackColor = true;
            this.chkExFanction03.Click += new System.EventHandler(this.chkExFanction03_Click);
            // 
            // chkExFanction02
            // 
            this.chkExFanction02.AutoSize = true;
            this.chkExFanction02.Location = new System.Drawing.Point(22, 58);
            this.chkExFanction02.Name = "chkExFanction02";
            this.chkExFanction02.Size = new System.Drawing.Size(114, 16);
            this.chkExFanction02.TabIndex = 3;
            this.chkExFanction02.Text = "Step interpolation";
            this.chkExFanction02.UseVisualStyleBackColor = true;
            this.chkExFanction02.Click += new System.EventHandler(this.chkExFanction02_Click);
            // 
            // chkExFanction01
            // 
            this.chkExFanction01.AutoSize = true;
            this.chkExFanction01.Location = new System.Drawing.Point(22, 26);
            this.chkExFanction01.Name = "chkExFanction01";
            this.chkExFanction01.Size = new System.Drawing.Size(102, 16);
            this.chkExFanction01.TabIndex = 3;
            this.chkExFanction01.Text = "Step correction";
            this.chkExFanction01.UseVisualStyleBackColor = true;
            this.chkExFanction01.Click += new System.EventHandler(this.chkExFanction01_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox14);
            this.groupBox15.Controls.Add(this.groupBox16);
            this.groupBox15.Controls.Add(this.chkFpnMode);
            this.groupBox15.Location = new System.Drawing.Point(167, 10);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(250, 203);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "FPN (Fixed Pattern Noise)";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label28);
            this.groupBox14.Controls.Add(this.label27);
            this.groupBox14.Controls.Add(this.tbFpnResult);
            this.groupBox14.Controls.Add(this.btnFpnDataSave);
            this.groupBox14.Controls.Add(this.btnFpnDataLoad);
            this.groupBox14.Controls.Add(this.cmbFpnBankNumber);
            this.groupBox14.Location = new System.Drawing.Point(20, 82);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(213, 107);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Save&&Load FPN data";
            // 
            // tbFpnResult
            // 
            this.tbFpnResult.Location = new System.Drawing.Point(113, 36);
            this.tbFpnResult.Name = "tbFpnResult";
            this.tbFpnResult.Size = new System.Drawing.Size(60, 19);
            this.tbFpnResult.TabIndex = 3;
            this.tbFpnResult.TabStop = false;
            this.tbFpnResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnFpnDataSave
            // 
            this.btnFpnDataSave.Location = new System.Drawing.Point(23, 68);
            this.btnFpnDataSave.Name = "btnFpnDataSave";
            this.btnFpnDataSave.Size = new System.Drawing.Size(58, 23);
            this.btnFpnDataSave.TabIndex = 2;
            this.btnFpnDataSave.Text = "Save";
            this.btnFpnDataSave.UseVisualStyleBackColor = true;
            this.btnFpnDataSave.Click += new System.EventHandler(this.btnFpnDataSave_Click);
            // 
            // btnFpnDataLoad
            // 
            this.btnFpnDataLoad.Location = new System.Drawing.Point(113, 68);
            this.btnFpnDataLoad.Name = "btnFpnDataLoad";
            this.btnFpnDataLoad.Size = new System.Drawing.Size(58, 23);
            this.btnFpnDataLoad.TabIndex = 2;
            this.btnFpnDataLoad.Text = "Load";
            this.btnFpnDataLoad.UseVisualStyleBackColor = true;
            this.btnFpnDataLoad.Click += new System.EventHandler(this.btnFpnDataLoad_Click);
            // 
            // cmbFpnBankNumber
            // 
            this.cmbFpnBankNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFpnBankNumber.FormattingEnabled = true;
            this.cmbFpnBankNumber.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbFpnBankNumber.Location = new System.Drawing.Point(23, 36);
            this.cmbFpnBankNumber.Name = "cmbFpnBankNumber";
            this.cmbFpnBankNumber.Size = new System.Drawing.Size(58, 20);
            this.cmbFpnBankNumber.TabIndex = 1;
            this.cmbFpnBankNumber.SelectionChangeCommitted += new System.EventHandler(this.cmbFpnBankNumber_SelectionChangeCommitted);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnFpnDataExec);
            this.groupBox16.Location = new System.Drawing.Point(109, 18);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(124, 50);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "FPN data correction";
            // 
            // btnFpnDataExec
            // 
            this.btnFpnDataExec.Location = new System.Drawing.Point(22, 20);
            this.btnFpnDataExec.Name = "btnFpnDataExec";
            this.btnFpnDataExec.Size = new System.Drawing.Size(75, 23);
            this.btnFpnDataExec.TabIndex = 5;
            this.btnFpnDataExec.Text = "Exec";
            this.btnFpnDataExec.UseVisualStyleBackColor = true;
            this.btnFpnDataExec.Click += new System.EventHandler(this.btnFpnDataExec_Click);
            // 
            // chkFpnMode
            // 
            this.chkFpnMode.AutoSize = true;
            this.chkFpnMode.Location = new System.Drawing.Point(19, 29);
            this.chkFpnMode.Name = "chkFpnMode";
            this.chkFpnMode.Size = new System.Drawing.Size(68, 16);
            this.chkFpnMode.TabIndex = 0;
            this.chkFpnMode.Text = "ON/OFF";
            this.chkFpnMode.UseVisualStyleBackColor = true;
            this.chkFpnMode.Click += new System.EventHandler(this.chkFpnMode_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.groupBox20);
            this.tabPage2.Controls.Add(this.groupBoxWoi);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(437, 657);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Scan & WOI";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.Color.Transparent;
            this.groupBox20.Controls.Add(this.cmbScanMode);
            this.groupBox20.Location = new System.Drawing.Point(8, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(156, 38);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Scan Mode";
            // 
            // cmbScanMode
            // 
            this.cmbScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanMode.FormattingEnabled = true;
            this.cmbScanMode.Items.AddRange(new object[] {
            "Normal",
            "WOI"});
            this.cmbScanMode.Location = new System.Drawing.Point(24, 14);
            this.cmbScanMode.Name = "cmbScanMode";
            this.cmbScanMode.Size = new System.Drawing.Size(108, 20);
            this.cmbScanMode.TabIndex = 1;
            this.cmbScanMode.SelectionChangeCommitted += new System.EventHandler(this.cmbScanMode_SelectionChangeCommitted);
            // 
            // groupBoxWoi
            // 
            this.groupBoxWoi.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxWoi.Controls.Add(this.groupBox19);
            this.groupBoxWoi.Controls.Add(this.label14);
            this.groupBoxWoi.Controls.Add(this.label13);
            this.groupBoxWoi.Controls.Add(this.label12);
            this.groupBoxWoi.Controls.Add(this.label8);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber27);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber19);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber23);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber15);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber7);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber11);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber3);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber26);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber18);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber22);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber14);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber6);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber10);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber2);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber25);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber17);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber21);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber13);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber5);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber9);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber1);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber24);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber16);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber20);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber12);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber4);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber8);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber0);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart0);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite27);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart8);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead27);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart4);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite15);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart20);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead15);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart16);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite19);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart12);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead19);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart24);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite7);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart2);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead7);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart10);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite23);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart22);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead23);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart6);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite11);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart18);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead11);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart14);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite3);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart26);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead3);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart1);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite25);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart9);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead25);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart21);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite13);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart5);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead13);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart17);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite17);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart13);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead17);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart25);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite5);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart3);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead5);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart11);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite21);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart23);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead21);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart7);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite9);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart19);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead9);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart15);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite1);
            this.groupBoxWoi.Controls.Add(this.tbWoiHStart27);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead1);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart0);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite26);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart8);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead26);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart20);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite14);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart4);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead14);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart16);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite18);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart12);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead18);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart24);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite6);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart2);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead6);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart10);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite22);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart22);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead22);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart6);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite10);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart18);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead10);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart14);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite2);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart26);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead2);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart1);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite24);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart9);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead24);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart21);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite12);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart5);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead12);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart17);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite16);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart13);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead16);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart25);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite20);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart3);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead20);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart11);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite4);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart23);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead4);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart7);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite8);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart19);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead8);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart15);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite0);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart27);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead0);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth0);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth8);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth20);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight27);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth4);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight15);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth16);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight19);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth12);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight7);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth24);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight23);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth2);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight11);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth10);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight3);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth22);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight25);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth6);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight13);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth18);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight17);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth14);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight5);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth26);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight21);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth1);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight9);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth9);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight1);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth21);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight26);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth5);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight14);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth17);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight18);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth13);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight6);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth25);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight22);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth3);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight10);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth11);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight2);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth23);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight24);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth7);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight12);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth19);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight16);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth15);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight4);
            this.groupBoxWoi.Controls.Add(this.tbWoiWidth27);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight20);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight0);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight8);
            this.groupBoxWoi.Enabled = false;
            this.groupBoxWoi.Location = new System.Drawing.Point(8, 48);
            this.groupBoxWoi.Name = "groupBoxWoi";
            this.groupBoxWoi.Size = new System.Drawing.Size(410, 582);
            this.groupBoxWoi.TabIndex = 2;
            this.groupBoxWoi.TabStop = false;
            this.groupBoxWoi.Text = "WOI (Window Of Interest)";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnWoiBankLoad);
            this.groupBox19.Controls.Add(this.btnWoiBankSave);
            this.groupBox19.Controls.Add(this.cmbWoiBank);
            this.groupBox19.Location = new System.Drawing.Point(10, 536);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(250, 40);
            this.groupBox19.TabIndex = 169;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "WOI Bank";
            // 
            // btnWoiBankLoad
            // 
            this.btnWoiBankLoad.Location = new System.Drawing.Point(164, 12);
            this.btnWoiBankLoad.Name = "btnWoiBankLoad";
            this.btnWoiBankLoad.Size = new System.Drawing.Size(58, 23);
            this.btnWoiBankLoad.TabIndex = 2;
            this.btnWoiBankLoad.Text = "Load";
            this.btnWoiBankLoad.UseVisualStyleBackColor = true;
            this.btnWoiBankLoad.Click += new System.EventHandler(this.btnWoiBankLoad_Click);
            // 
            // btnWoiBankSave
            // 
            this.btnWoiBankSave.Location = new System.Drawing.Point(86, 12);
            this.btnWoiBankSave.Name = "btnWoiBankSave";
            this.btnWoiBankSave.Size = new System.Drawing.Size(58, 23);
            this.btnWoiBankSave.TabIndex = 2;
            this.btnWoiBankSave.Text = "Save";
            this.btnWoiBankSave.UseVisualStyleBackColor = true;
            this.btnWoiBankSave.Click += new System.EventHandler(this.btnWoiBankSave_Click);
            // 
            // cmbWoiBank
            // 
            this.cmbWoiBank.DropDownHeight = 110;
            this.cmbWoiBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWoiBank.FormattingEnabled = true;
            this.cmbWoiBank.IntegralHeight = false;
            this.cmbWoiBank.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cmbWoiBank.Location = new System.Drawing.Point(8, 14);
            this.cmbWoiBank.Name = "cmbWoiBank";
            this.cmbWoiBank.Size = new System.Drawing.Size(50, 20);
            this.cmbWoiBank.TabIndex = 1;
            this.cmbWoiBank.SelectionChangeCommitted += new System.EventHandler(this.cmbWoiBank_SelectionChangeCommitted);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(216, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "Height";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(168, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 12);
            this.label13.TabIndex = 5;
            this.label13.Text = "Width";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(119, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "Top";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(68, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "Left";
            // 
            // chkWoiNumber27
            // 
            this.chkWoiNumber27.AutoSize = true;
            this.chkWoiNumber27.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber27.Location = new System.Drawing.Point(8, 514);
            this.chkWoiNumber27.Name = "chkWoiNumber27";
            this.chkWoiNumber27.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber27.TabIndex = 4;
            this.chkWoiNumber27.TabStop = false;
            this.chkWoiNumber27.Text = "27";
            this.chkWoiNumber27.UseVisualStyleBackColor = true;
            this.chkWoiNumber27.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber19
            // 
            this.chkWoiNumber19.AutoSize = true;
            this.chkWoiNumber19.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber19.Location = new System.Drawing.Point(8, 370);
            this.chkWoiNumber19.Name = "chkWoiNumber19";
            this.chkWoiNumber19.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber19.TabIndex = 4;
            this.chkWoiNumber19.TabStop = false;
            this.chkWoiNumber19.Text = "19";
            this.chkWoiNumber19.UseVisualStyleBackColor = true;
            this.chkWoiNumber19.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber23
            // 
            this.chkWoiNumber23.AutoSize = true;
            this.chkWoiNumber23.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber23.Location = new System.Drawing.Point(8, 442);
            this.chkWoiNumber23.Name = "chkWoiNumber23";
            this.chkWoiNumber23.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber23.TabIndex = 4;
            this.chkWoiNumber23.TabStop = false;
            this.chkWoiNumber23.Text = "23";
            this.chkWoiNumber23.UseVisualStyleBackColor = true;
            this.chkWoiNumber23.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber15
            // 
            this.chkWoiNumber15.AutoSize = true;
            this.chkWoiNumber15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber15.Location = new System.Drawing.Point(8, 298);
            this.chkWoiNumber15.Name = "chkWoiNumber15";
            this.chkWoiNumber15.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber15.TabIndex = 4;
            this.chkWoiNumber15.TabStop = false;
            this.chkWoiNumber15.Text = "15";
            this.chkWoiNumber15.UseVisualStyleBackColor = true;
            this.chkWoiNumber15.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber7
            // 
            this.chkWoiNumber7.AutoSize = true;
            this.chkWoiNumber7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber7.Location = new System.Drawing.Point(14, 154);
            this.chkWoiNumber7.Name = "chkWoiNumber7";
            this.chkWoiNumber7.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber7.TabIndex = 4;
            this.chkWoiNumber7.TabStop = false;
            this.chkWoiNumber7.Text = "7";
            this.chkWoiNumber7.UseVisualStyleBackColor = true;
            this.chkWoiNumber7.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber11
            // 
            this.chkWoiNumber11.AutoSize = true;
            this.chkWoiNumber11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber11.Location = new System.Drawing.Point(8, 226);
            this.chkWoiNumber11.Name = "chkWoiNumber11";
            this.chkWoiNumber11.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber11.TabIndex = 4;
            this.chkWoiNumber11.TabStop = false;
            this.chkWoiNumber11.Text = "11";
            this.chkWoiNumber11.UseVisualStyleBackColor = true;
            this.chkWoiNumber11.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber3
            // 
            this.chkWoiNumber3.AutoSize = true;
            this.chkWoiNumber3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber3.Location = new System.Drawing.Point(14, 82);
            this.chkWoiNumber3.Name = "chkWoiNumber3";
            this.chkWoiNumber3.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber3.TabIndex = 4;
            this.chkWoiNumber3.TabStop = false;
            this.chkWoiNumber3.Text = "3";
            this.chkWoiNumber3.UseVisualStyleBackColor = true;
            this.chkWoiNumber3.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber26
            // 
            this.chkWoiNumber26.AutoSize = true;
            this.chkWoiNumber26.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber26.Location = new System.Drawing.Point(8, 496);
            this.chkWoiNumber26.Name = "chkWoiNumber26";
            this.chkWoiNumber26.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber26.TabIndex = 4;
            this.chkWoiNumber26.TabStop = false;
            this.chkWoiNumber26.Text = "26";
            this.chkWoiNumber26.UseVisualStyleBackColor = true;
            this.chkWoiNumber26.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber18
            // 
            this.chkWoiNumber18.AutoSize = true;
            this.chkWoiNumber18.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber18.Location = new System.Drawing.Point(8, 352);
            this.chkWoiNumber18.Name = "chkWoiNumber18";
            this.chkWoiNumber18.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber18.TabIndex = 4;
            this.chkWoiNumber18.TabStop = false;
            this.chkWoiNumber18.Text = "18";
            this.chkWoiNumber18.UseVisualStyleBackColor = true;
            this.chkWoiNumber18.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber22
            // 
            this.chkWoiNumber22.AutoSize = true;
            this.chkWoiNumber22.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber22.Location = new System.Drawing.Point(8, 424);
            this.chkWoiNumber22.Name = "chkWoiNumber22";
            this.chkWoiNumber22.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber22.TabIndex = 4;
            this.chkWoiNumber22.TabStop = false;
            this.chkWoiNumber22.Text = "22";
            this.chkWoiNumber22.UseVisualStyleBackColor = true;
            this.chkWoiNumber22.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber14
            // 
            this.chkWoiNumber14.AutoSize = true;
            this.chkWoiNumber14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber14.Location = new System.Drawing.Point(8, 280);
            this.chkWoiNumber14.Name = "chkWoiNumber14";
            this.chkWoiNumber14.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber14.TabIndex = 4;
            this.chkWoiNumber14.TabStop = false;
            this.chkWoiNumber14.Text = "14";
            this.chkWoiNumber14.UseVisualStyleBackColor = true;
            this.chkWoiNumber14.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber6
            // 
            this.chkWoiNumber6.AutoSize = true;
            this.chkWoiNumber6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber6.Location = new System.Drawing.Point(14, 136);
            this.chkWoiNumber6.Name = "chkWoiNumber6";
            this.chkWoiNumber6.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber6.TabIndex = 4;
            this.chkWoiNumber6.TabStop = false;
            this.chkWoiNumber6.Text = "6";
            this.chkWoiNumber6.UseVisualStyleBackColor = true;
            this.chkWoiNumber6.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber10
            // 
            this.chkWoiNumber10.AutoSize = true;
            this.chkWoiNumber10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber10.Location = new System.Drawing.Point(8, 208);
            this.chkWoiNumber10.Name = "chkWoiNumber10";
            this.chkWoiNumber10.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber10.TabIndex = 4;
            this.chkWoiNumber10.TabStop = false;
            this.chkWoiNumber10.Text = "10";
            this.chkWoiNumber10.UseVisualStyleBackColor = true;
            this.chkWoiNumber10.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber2
            // 
            this.chkWoiNumber2.AutoSize = true;
            this.chkWoiNumber2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber2.Location = new System.Drawing.Point(14, 64);
            this.chkWoiNumber2.Name = "chkWoiNumber2";
            this.chkWoiNumber2.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber2.TabIndex = 4;
            this.chkWoiNumber2.TabStop = false;
            this.chkWoiNumber2.Text = "2";
            this.chkWoiNumber2.UseVisualStyleBackColor = true;
            this.chkWoiNumber2.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber25
            // 
            this.chkWoiNumber25.AutoSize = true;
            this.chkWoiNumber25.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber25.Location = new System.Drawing.Point(8, 478);
            this.chkWoiNumber25.Name = "chkWoiNumber25";
            this.chkWoiNumber25.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber25.TabIndex = 4;
            this.chkWoiNumber25.TabStop = false;
            this.chkWoiNumber25.Text = "25";
            this.chkWoiNumber25.UseVisualStyleBackColor = true;
            this.chkWoiNumber25.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber17
            // 
            this.chkWoiNumber17.AutoSize = true;
            this.chkWoiNumber17.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber17.Location = new System.Drawing.Point(8, 334);
            this.chkWoiNumber17.Name = "chkWoiNumber17";
            this.chkWoiNumber17.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber17.TabIndex = 4;
            this.chkWoiNumber17.TabStop = false;
            this.chkWoiNumber17.Text = "17";
            this.chkWoiNumber17.UseVisualStyleBackColor = true;
            this.chkWoiNumber17.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber21
            // 
            this.chkWoiNumber21.AutoSize = true;
            this.chkWoiNumber21.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber21.Location = new System.Drawing.Point(8, 406);
            this.chkWoiNumber21.Name = "chkWoiNumber21";
            this.chkWoiNumber21.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber21.TabIndex = 4;
            this.chkWoiNumber21.TabStop = false;
            this.chkWoiNumber21.Text = "21";
            this.chkWoiNumber21.UseVisualStyleBackColor = true;
            this.chkWoiNumber21.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber13
            // 
            this.chkWoiNumber13.AutoSize = true;
            this.chkWoiNumber13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber13.Location = new System.Drawing.Point(8, 262);
            this.chkWoiNumber13.Name = "chkWoiNumber13";
            this.chkWoiNumber13.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber13.TabIndex = 4;
            this.chkWoiNumber13.TabStop = false;
            this.chkWoiNumber13.Text = "13";
            this.chkWoiNumber13.UseVisualStyleBackColor = true;
            this.chkWoiNumber13.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber5
            // 
            this.chkWoiNumber5.AutoSize = true;
            this.chkWoiNumber5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber5.Location = new System.Drawing.Point(14, 118);
            this.chkWoiNumber5.Name = "chkWoiNumber5";
            this.chkWoiNumber5.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber5.TabIndex = 4;
            this.chkWoiNumber5.TabStop = false;
            this.chkWoiNumber5.Text = "5";
            this.chkWoiNumber5.UseVisualStyleBackColor = true;
            this.chkWoiNumber5.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber9
            // 
            this.chkWoiNumber9.AutoSize = true;
            this.chkWoiNumber9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber9.Location = new System.Drawing.Point(14, 190);
            this.chkWoiNumber9.Name = "chkWoiNumber9";
            this.chkWoiNumber9.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber9.TabIndex = 4;
            this.chkWoiNumber9.TabStop = false;
            this.chkWoiNumber9.Text = "9";
            this.chkWoiNumber9.UseVisualStyleBackColor = true;
            this.chkWoiNumber9.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber1
            // 
            this.chkWoiNumber1.AutoSize = true;
            this.chkWoiNumber1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber1.Location = new System.Drawing.Point(14, 46);
            this.chkWoiNumber1.Name = "chkWoiNumber1";
            this.chkWoiNumber1.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber1.TabIndex = 4;
            this.chkWoiNumber1.TabStop = false;
            this.chkWoiNumber1.Text = "1";
            this.chkWoiNumber1.UseVisualStyleBackColor = true;
            this.chkWoiNumber1.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber24
            // 
            this.chkWoiNumber24.AutoSize = true;
            this.chkWoiNumber24.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber24.Location = new System.Drawing.Point(8, 460);
            this.chkWoiNumber24.Name = "chkWoiNumber24";
            this.chkWoiNumber24.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber24.TabIndex = 4;
            this.chkWoiNumber24.TabStop = false;
            this.chkWoiNumber24.Text = "24";
            this.chkWoiNumber24.UseVisualStyleBackColor = true;
            this.chkWoiNumber24.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber16
            // 
            this.chkWoiNumber16.AutoSize = true;
            this.chkWoiNumber16.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber16.Location = new System.Drawing.Point(8, 316);
            this.chkWoiNumber16.Name = "chkWoiNumber16";
            this.chkWoiNumber16.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber16.TabIndex = 4;
            this.chkWoiNumber16.TabStop = false;
            this.chkWoiNumber16.Text = "16";
            this.chkWoiNumber16.UseVisualStyleBackColor = true;
            this.chkWoiNumber16.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber20
            // 
            this.chkWoiNumber20.AutoSize = true;
            this.chkWoiNumber20.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber20.Location = new System.Drawing.Point(8, 388);
            this.chkWoiNumber20.Name = "chkWoiNumber20";
            this.chkWoiNumber20.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber20.TabIndex = 4;
            this.chkWoiNumber20.TabStop = false;
            this.chkWoiNumber20.Text = "20";
            this.chkWoiNumber20.UseVisualStyleBackColor = true;
            this.chkWoiNumber20.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber12
            // 
            this.chkWoiNumber12.AutoSize = true;
            this.chkWoiNumber12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber12.Location = new System.Drawing.Point(8, 244);
            this.chkWoiNumber12.Name = "chkWoiNumber12";
            this.chkWoiNumber12.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber12.TabIndex = 4;
            this.chkWoiNumber12.TabStop = false;
            this.chkWoiNumber12.Text = "12";
            this.chkWoiNumber12.UseVisualStyleBackColor = true;
            this.chkWoiNumber12.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber4
            // 
            this.chkWoiNumber4.AutoSize = true;
            this.chkWoiNumber4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber4.Location = new System.Drawing.Point(14, 100);
            this.chkWoiNumber4.Name = "chkWoiNumber4";
            this.chkWoiNumber4.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber4.TabIndex = 4;
            this.chkWoiNumber4.TabStop = false;
            this.chkWoiNumber4.Text = "4";
            this.chkWoiNumber4.UseVisualStyleBackColor = true;
            this.chkWoiNumber4.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber8
            // 
            this.chkWoiNumber8.AutoSize = true;
            this.chkWoiNumber8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber8.Location = new System.Drawing.Point(14, 172);
            this.chkWoiNumber8.Name = "chkWoiNumber8";
            this.chkWoiNumber8.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber8.TabIndex = 4;
            this.chkWoiNumber8.TabStop = false;
            this.chkWoiNumber8.Text = "8";
            this.chkWoiNumber8.UseVisualStyleBackColor = true;
            this.chkWoiNumber8.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // chkWoiNumber0
            // 
            this.chkWoiNumber0.AutoSize = true;
            this.chkWoiNumber0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber0.Location = new System.Drawing.Point(14, 28);
            this.chkWoiNumber0.Name = "chkWoiNumber0";
            this.chkWoiNumber0.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber0.TabIndex = 4;
            this.chkWoiNumber0.TabStop = false;
            this.chkWoiNumber0.Text = "0";
            this.chkWoiNumber0.UseVisualStyleBackColor = true;
            this.chkWoiNumber0.Click += new System.EventHandler(this.checkWoiEnable_Cliced);
            // 
            // tbWoiHStart0
            // 
            this.tbWoiHStart0.Location = new System.Drawing.Point(56, 26);
            this.tbWoiHStart0.Name = "tbWoiHStart0";
            this.tbWoiHStart0.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart0.TabIndex = 1;
            // 
            // btnWoiWrite27
            // 
            this.btnWoiWrite27.Location = new System.Drawing.Point(338, 512);
            this.btnWoiWrite27.Name = "btnWoiWrite27";
            this.btnWoiWrite27.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite27.TabIndex = 168;
            this.btnWoiWrite27.Text = "Write";
            this.btnWoiWrite27.UseVisualStyleBackColor = true;
            this.btnWoiWrite27.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart8
            // 
            this.tbWoiHStart8.Location = new System.Drawing.Point(56, 170);
            this.tbWoiHStart8.Name = "tbWoiHStart8";
            this.tbWoiHStart8.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart8.TabIndex = 49;
            // 
            // btnWoiRead27
            // 
            this.btnWoiRead27.Location = new System.Drawing.Point(274, 512);
            this.btnWoiRead27.Name = "btnWoiRead27";
            this.btnWoiRead27.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead27.TabIndex = 167;
            this.btnWoiRead27.Text = "Read";
            this.btnWoiRead27.UseVisualStyleBackColor = true;
            this.btnWoiRead27.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart4
            // 
            this.tbWoiHStart4.Location = new System.Drawing.Point(56, 98);
            this.tbWoiHStart4.Name = "tbWoiHStart4";
            this.tbWoiHStart4.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart4.TabIndex = 25;
            // 
            // btnWoiWrite15
            // 
            this.btnWoiWrite15.Location = new System.Drawing.Point(338, 296);
            this.btnWoiWrite15.Name = "btnWoiWrite15";
            this.btnWoiWrite15.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite15.TabIndex = 96;
            this.btnWoiWrite15.Text = "Write";
            this.btnWoiWrite15.UseVisualStyleBackColor = true;
            this.btnWoiWrite15.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart20
            // 
            this.tbWoiHStart20.Location = new System.Drawing.Point(56, 386);
            this.tbWoiHStart20.Name = "tbWoiHStart20";
            this.tbWoiHStart20.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart20.TabIndex = 121;
            // 
            // btnWoiRead15
            // 
            this.btnWoiRead15.Location = new System.Drawing.Point(274, 296);
            this.btnWoiRead15.Name = "btnWoiRead15";
            this.btnWoiRead15.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead15.TabIndex = 95;
            this.btnWoiRead15.Text = "Read";
            this.btnWoiRead15.UseVisualStyleBackColor = true;
            this.btnWoiRead15.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart16
            // 
            this.tbWoiHStart16.Location = new System.Drawing.Point(56, 314);
            this.tbWoiHStart16.Name = "tbWoiHStart16";
            this.tbWoiHStart16.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart16.TabIndex = 97;
            // 
            // btnWoiWrite19
            // 
            this.btnWoiWrite19.Location = new System.Drawing.Point(338, 368);
            this.btnWoiWrite19.Name = "btnWoiWrite19";
            this.btnWoiWrite19.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite19.TabIndex = 120;
            this.btnWoiWrite19.Text = "Write";
            this.btnWoiWrite19.UseVisualStyleBackColor = true;
            this.btnWoiWrite19.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart12
            // 
            this.tbWoiHStart12.Location = new System.Drawing.Point(56, 242);
            this.tbWoiHStart12.Name = "tbWoiHStart12";
            this.tbWoiHStart12.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart12.TabIndex = 73;
            // 
            // btnWoiRead19
            // 
            this.btnWoiRead19.Location = new System.Drawing.Point(274, 368);
            this.btnWoiRead19.Name = "btnWoiRead19";
            this.btnWoiRead19.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead19.TabIndex = 119;
            this.btnWoiRead19.Text = "Read";
            this.btnWoiRead19.UseVisualStyleBackColor = true;
            this.btnWoiRead19.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart24
            // 
            this.tbWoiHStart24.Location = new System.Drawing.Point(56, 458);
            this.tbWoiHStart24.Name = "tbWoiHStart24";
            this.tbWoiHStart24.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart24.TabIndex = 145;
            // 
            // btnWoiWrite7
            // 
            this.btnWoiWrite7.Location = new System.Drawing.Point(338, 152);
            this.btnWoiWrite7.Name = "btnWoiWrite7";
            this.btnWoiWrite7.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite7.TabIndex = 48;
            this.btnWoiWrite7.Text = "Write";
            this.btnWoiWrite7.UseVisualStyleBackColor = true;
            this.btnWoiWrite7.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart2
            // 
            this.tbWoiHStart2.Location = new System.Drawing.Point(56, 62);
            this.tbWoiHStart2.Name = "tbWoiHStart2";
            this.tbWoiHStart2.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart2.TabIndex = 13;
            // 
            // btnWoiRead7
            // 
            this.btnWoiRead7.Location = new System.Drawing.Point(274, 152);
            this.btnWoiRead7.Name = "btnWoiRead7";
            this.btnWoiRead7.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead7.TabIndex = 47;
            this.btnWoiRead7.Text = "Read";
            this.btnWoiRead7.UseVisualStyleBackColor = true;
            this.btnWoiRead7.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart10
            // 
            this.tbWoiHStart10.Location = new System.Drawing.Point(56, 206);
            this.tbWoiHStart10.Name = "tbWoiHStart10";
            this.tbWoiHStart10.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart10.TabIndex = 61;
            // 
            // btnWoiWrite23
            // 
            this.btnWoiWrite23.Location = new System.Drawing.Point(338, 440);
            this.btnWoiWrite23.Name = "btnWoiWrite23";
            this.btnWoiWrite23.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite23.TabIndex = 144;
            this.btnWoiWrite23.Text = "Write";
            this.btnWoiWrite23.UseVisualStyleBackColor = true;
            this.btnWoiWrite23.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart22
            // 
            this.tbWoiHStart22.Location = new System.Drawing.Point(56, 422);
            this.tbWoiHStart22.Name = "tbWoiHStart22";
            this.tbWoiHStart22.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart22.TabIndex = 133;
            // 
            // btnWoiRead23
            // 
            this.btnWoiRead23.Location = new System.Drawing.Point(274, 440);
            this.btnWoiRead23.Name = "btnWoiRead23";
            this.btnWoiRead23.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead23.TabIndex = 143;
            this.btnWoiRead23.Text = "Read";
            this.btnWoiRead23.UseVisualStyleBackColor = true;
            this.btnWoiRead23.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart6
            // 
            this.tbWoiHStart6.Location = new System.Drawing.Point(56, 134);
            this.tbWoiHStart6.Name = "tbWoiHStart6";
            this.tbWoiHStart6.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart6.TabIndex = 37;
            // 
            // btnWoiWrite11
            // 
            this.btnWoiWrite11.Location = new System.Drawing.Point(338, 224);
            this.btnWoiWrite11.Name = "btnWoiWrite11";
            this.btnWoiWrite11.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite11.TabIndex = 72;
            this.btnWoiWrite11.Text = "Write";
            this.btnWoiWrite11.UseVisualStyleBackColor = true;
            this.btnWoiWrite11.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart18
            // 
            this.tbWoiHStart18.Location = new System.Drawing.Point(56, 350);
            this.tbWoiHStart18.Name = "tbWoiHStart18";
            this.tbWoiHStart18.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart18.TabIndex = 109;
            // 
            // btnWoiRead11
            // 
            this.btnWoiRead11.Location = new System.Drawing.Point(274, 224);
            this.btnWoiRead11.Name = "btnWoiRead11";
            this.btnWoiRead11.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead11.TabIndex = 71;
            this.btnWoiRead11.Text = "Read";
            this.btnWoiRead11.UseVisualStyleBackColor = true;
            this.btnWoiRead11.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart14
            // 
            this.tbWoiHStart14.Location = new System.Drawing.Point(56, 278);
            this.tbWoiHStart14.Name = "tbWoiHStart14";
            this.tbWoiHStart14.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart14.TabIndex = 85;
            // 
            // btnWoiWrite3
            // 
            this.btnWoiWrite3.Location = new System.Drawing.Point(338, 80);
            this.btnWoiWrite3.Name = "btnWoiWrite3";
            this.btnWoiWrite3.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite3.TabIndex = 24;
            this.btnWoiWrite3.Text = "Write";
            this.btnWoiWrite3.UseVisualStyleBackColor = true;
            this.btnWoiWrite3.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart26
            // 
            this.tbWoiHStart26.Location = new System.Drawing.Point(56, 494);
            this.tbWoiHStart26.Name = "tbWoiHStart26";
            this.tbWoiHStart26.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart26.TabIndex = 157;
            // 
            // btnWoiRead3
            // 
            this.btnWoiRead3.Location = new System.Drawing.Point(274, 80);
            this.btnWoiRead3.Name = "btnWoiRead3";
            this.btnWoiRead3.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead3.TabIndex = 23;
            this.btnWoiRead3.Text = "Read";
            this.btnWoiRead3.UseVisualStyleBackColor = true;
            this.btnWoiRead3.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart1
            // 
            this.tbWoiHStart1.Location = new System.Drawing.Point(56, 44);
            this.tbWoiHStart1.Name = "tbWoiHStart1";
            this.tbWoiHStart1.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart1.TabIndex = 7;
            // 
            // btnWoiWrite25
            // 
            this.btnWoiWrite25.Location = new System.Drawing.Point(338, 476);
            this.btnWoiWrite25.Name = "btnWoiWrite25";
            this.btnWoiWrite25.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite25.TabIndex = 156;
            this.btnWoiWrite25.Text = "Write";
            this.btnWoiWrite25.UseVisualStyleBackColor = true;
            this.btnWoiWrite25.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart9
            // 
            this.tbWoiHStart9.Location = new System.Drawing.Point(56, 188);
            this.tbWoiHStart9.Name = "tbWoiHStart9";
            this.tbWoiHStart9.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart9.TabIndex = 55;
            // 
            // btnWoiRead25
            // 
            this.btnWoiRead25.Location = new System.Drawing.Point(274, 476);
            this.btnWoiRead25.Name = "btnWoiRead25";
            this.btnWoiRead25.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead25.TabIndex = 155;
            this.btnWoiRead25.Text = "Read";
            this.btnWoiRead25.UseVisualStyleBackColor = true;
            this.btnWoiRead25.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart21
            // 
            this.tbWoiHStart21.Location = new System.Drawing.Point(56, 404);
            this.tbWoiHStart21.Name = "tbWoiHStart21";
            this.tbWoiHStart21.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart21.TabIndex = 127;
            // 
            // btnWoiWrite13
            // 
            this.btnWoiWrite13.Location = new System.Drawing.Point(338, 260);
            this.btnWoiWrite13.Name = "btnWoiWrite13";
            this.btnWoiWrite13.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite13.TabIndex = 84;
            this.btnWoiWrite13.Text = "Write";
            this.btnWoiWrite13.UseVisualStyleBackColor = true;
            this.btnWoiWrite13.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart5
            // 
            this.tbWoiHStart5.Location = new System.Drawing.Point(56, 116);
            this.tbWoiHStart5.Name = "tbWoiHStart5";
            this.tbWoiHStart5.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart5.TabIndex = 31;
            // 
            // btnWoiRead13
            // 
            this.btnWoiRead13.Location = new System.Drawing.Point(274, 260);
            this.btnWoiRead13.Name = "btnWoiRead13";
            this.btnWoiRead13.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead13.TabIndex = 83;
            this.btnWoiRead13.Text = "Read";
            this.btnWoiRead13.UseVisualStyleBackColor = true;
            this.btnWoiRead13.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart17
            // 
            this.tbWoiHStart17.Location = new System.Drawing.Point(56, 332);
            this.tbWoiHStart17.Name = "tbWoiHStart17";
            this.tbWoiHStart17.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart17.TabIndex = 103;
            // 
            // btnWoiWrite17
            // 
            this.btnWoiWrite17.Location = new System.Drawing.Point(338, 332);
            this.btnWoiWrite17.Name = "btnWoiWrite17";
            this.btnWoiWrite17.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite17.TabIndex = 108;
            this.btnWoiWrite17.Text = "Write";
            this.btnWoiWrite17.UseVisualStyleBackColor = true;
            this.btnWoiWrite17.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart13
            // 
            this.tbWoiHStart13.Location = new System.Drawing.Point(56, 260);
            this.tbWoiHStart13.Name = "tbWoiHStart13";
            this.tbWoiHStart13.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart13.TabIndex = 79;
            // 
            // btnWoiRead17
            // 
            this.btnWoiRead17.Location = new System.Drawing.Point(274, 332);
            this.btnWoiRead17.Name = "btnWoiRead17";
            this.btnWoiRead17.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead17.TabIndex = 107;
            this.btnWoiRead17.Text = "Read";
            this.btnWoiRead17.UseVisualStyleBackColor = true;
            this.btnWoiRead17.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart25
            // 
            this.tbWoiHStart25.Location = new System.Drawing.Point(56, 476);
            this.tbWoiHStart25.Name = "tbWoiHStart25";
            this.tbWoiHStart25.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart25.TabIndex = 151;
            // 
            // btnWoiWrite5
            // 
            this.btnWoiWrite5.Location = new System.Drawing.Point(338, 116);
            this.btnWoiWrite5.Name = "btnWoiWrite5";
            this.btnWoiWrite5.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite5.TabIndex = 36;
            this.btnWoiWrite5.Text = "Write";
            this.btnWoiWrite5.UseVisualStyleBackColor = true;
            this.btnWoiWrite5.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart3
            // 
            this.tbWoiHStart3.Location = new System.Drawing.Point(56, 80);
            this.tbWoiHStart3.Name = "tbWoiHStart3";
            this.tbWoiHStart3.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart3.TabIndex = 19;
            // 
            // btnWoiRead5
            // 
            this.btnWoiRead5.Location = new System.Drawing.Point(274, 116);
            this.btnWoiRead5.Name = "btnWoiRead5";
            this.btnWoiRead5.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead5.TabIndex = 35;
            this.btnWoiRead5.Text = "Read";
            this.btnWoiRead5.UseVisualStyleBackColor = true;
            this.btnWoiRead5.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart11
            // 
            this.tbWoiHStart11.Location = new System.Drawing.Point(56, 224);
            this.tbWoiHStart11.Name = "tbWoiHStart11";
            this.tbWoiHStart11.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart11.TabIndex = 67;
            // 
            // btnWoiWrite21
            // 
            this.btnWoiWrite21.Location = new System.Drawing.Point(338, 404);
            this.btnWoiWrite21.Name = "btnWoiWrite21";
            this.btnWoiWrite21.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite21.TabIndex = 132;
            this.btnWoiWrite21.Text = "Write";
            this.btnWoiWrite21.UseVisualStyleBackColor = true;
            this.btnWoiWrite21.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart23
            // 
            this.tbWoiHStart23.Location = new System.Drawing.Point(56, 440);
            this.tbWoiHStart23.Name = "tbWoiHStart23";
            this.tbWoiHStart23.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart23.TabIndex = 139;
            // 
            // btnWoiRead21
            // 
            this.btnWoiRead21.Location = new System.Drawing.Point(274, 404);
            this.btnWoiRead21.Name = "btnWoiRead21";
            this.btnWoiRead21.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead21.TabIndex = 131;
            this.btnWoiRead21.Text = "Read";
            this.btnWoiRead21.UseVisualStyleBackColor = true;
            this.btnWoiRead21.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart7
            // 
            this.tbWoiHStart7.Location = new System.Drawing.Point(56, 152);
            this.tbWoiHStart7.Name = "tbWoiHStart7";
            this.tbWoiHStart7.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart7.TabIndex = 43;
            // 
            // btnWoiWrite9
            // 
            this.btnWoiWrite9.Location = new System.Drawing.Point(338, 188);
            this.btnWoiWrite9.Name = "btnWoiWrite9";
            this.btnWoiWrite9.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite9.TabIndex = 60;
            this.btnWoiWrite9.Text = "Write";
            this.btnWoiWrite9.UseVisualStyleBackColor = true;
            this.btnWoiWrite9.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart19
            // 
            this.tbWoiHStart19.Location = new System.Drawing.Point(56, 368);
            this.tbWoiHStart19.Name = "tbWoiHStart19";
            this.tbWoiHStart19.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart19.TabIndex = 115;
            // 
            // btnWoiRead9
            // 
            this.btnWoiRead9.Location = new System.Drawing.Point(274, 188);
            this.btnWoiRead9.Name = "btnWoiRead9";
            this.btnWoiRead9.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead9.TabIndex = 59;
            this.btnWoiRead9.Text = "Read";
            this.btnWoiRead9.UseVisualStyleBackColor = true;
            this.btnWoiRead9.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiHStart15
            // 
            this.tbWoiHStart15.Location = new System.Drawing.Point(56, 296);
            this.tbWoiHStart15.Name = "tbWoiHStart15";
            this.tbWoiHStart15.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart15.TabIndex = 91;
            // 
            // btnWoiWrite1
            // 
            this.btnWoiWrite1.Location = new System.Drawing.Point(338, 44);
            this.btnWoiWrite1.Name = "btnWoiWrite1";
            this.btnWoiWrite1.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite1.TabIndex = 12;
            this.btnWoiWrite1.Text = "Write";
            this.btnWoiWrite1.UseVisualStyleBackColor = true;
            this.btnWoiWrite1.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiHStart27
            // 
            this.tbWoiHStart27.Location = new System.Drawing.Point(56, 512);
            this.tbWoiHStart27.Name = "tbWoiHStart27";
            this.tbWoiHStart27.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHStart27.TabIndex = 163;
            // 
            // btnWoiRead1
            // 
            this.btnWoiRead1.Location = new System.Drawing.Point(274, 44);
            this.btnWoiRead1.Name = "btnWoiRead1";
            this.btnWoiRead1.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead1.TabIndex = 11;
            this.btnWoiRead1.Text = "Read";
            this.btnWoiRead1.UseVisualStyleBackColor = true;
            this.btnWoiRead1.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart0
            // 
            this.tbWoiVStart0.Location = new System.Drawing.Point(108, 26);
            this.tbWoiVStart0.Name = "tbWoiVStart0";
            this.tbWoiVStart0.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart0.TabIndex = 2;
            // 
            // btnWoiWrite26
            // 
            this.btnWoiWrite26.Location = new System.Drawing.Point(338, 494);
            this.btnWoiWrite26.Name = "btnWoiWrite26";
            this.btnWoiWrite26.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite26.TabIndex = 162;
            this.btnWoiWrite26.Text = "Write";
            this.btnWoiWrite26.UseVisualStyleBackColor = true;
            this.btnWoiWrite26.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart8
            // 
            this.tbWoiVStart8.Location = new System.Drawing.Point(108, 170);
            this.tbWoiVStart8.Name = "tbWoiVStart8";
            this.tbWoiVStart8.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart8.TabIndex = 50;
            // 
            // btnWoiRead26
            // 
            this.btnWoiRead26.Location = new System.Drawing.Point(274, 494);
            this.btnWoiRead26.Name = "btnWoiRead26";
            this.btnWoiRead26.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead26.TabIndex = 161;
            this.btnWoiRead26.Text = "Read";
            this.btnWoiRead26.UseVisualStyleBackColor = true;
            this.btnWoiRead26.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart20
            // 
            this.tbWoiVStart20.Location = new System.Drawing.Point(108, 386);
            this.tbWoiVStart20.Name = "tbWoiVStart20";
            this.tbWoiVStart20.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart20.TabIndex = 122;
            // 
            // btnWoiWrite14
            // 
            this.btnWoiWrite14.Location = new System.Drawing.Point(338, 278);
            this.btnWoiWrite14.Name = "btnWoiWrite14";
            this.btnWoiWrite14.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite14.TabIndex = 90;
            this.btnWoiWrite14.Text = "Write";
            this.btnWoiWrite14.UseVisualStyleBackColor = true;
            this.btnWoiWrite14.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart4
            // 
            this.tbWoiVStart4.Location = new System.Drawing.Point(108, 98);
            this.tbWoiVStart4.Name = "tbWoiVStart4";
            this.tbWoiVStart4.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart4.TabIndex = 26;
            // 
            // btnWoiRead14
            // 
            this.btnWoiRead14.Location = new System.Drawing.Point(274, 278);
            this.btnWoiRead14.Name = "btnWoiRead14";
            this.btnWoiRead14.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead14.TabIndex = 89;
            this.btnWoiRead14.Text = "Read";
            this.btnWoiRead14.UseVisualStyleBackColor = true;
            this.btnWoiRead14.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart16
            // 
            this.tbWoiVStart16.Location = new System.Drawing.Point(108, 314);
            this.tbWoiVStart16.Name = "tbWoiVStart16";
            this.tbWoiVStart16.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart16.TabIndex = 98;
            // 
            // btnWoiWrite18
            // 
            this.btnWoiWrite18.Location = new System.Drawing.Point(338, 350);
            this.btnWoiWrite18.Name = "btnWoiWrite18";
            this.btnWoiWrite18.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite18.TabIndex = 114;
            this.btnWoiWrite18.Text = "Write";
            this.btnWoiWrite18.UseVisualStyleBackColor = true;
            this.btnWoiWrite18.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart12
            // 
            this.tbWoiVStart12.Location = new System.Drawing.Point(108, 242);
            this.tbWoiVStart12.Name = "tbWoiVStart12";
            this.tbWoiVStart12.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart12.TabIndex = 74;
            // 
            // btnWoiRead18
            // 
            this.btnWoiRead18.Location = new System.Drawing.Point(274, 350);
            this.btnWoiRead18.Name = "btnWoiRead18";
            this.btnWoiRead18.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead18.TabIndex = 113;
            this.btnWoiRead18.Text = "Read";
            this.btnWoiRead18.UseVisualStyleBackColor = true;
            this.btnWoiRead18.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart24
            // 
            this.tbWoiVStart24.Location = new System.Drawing.Point(108, 458);
            this.tbWoiVStart24.Name = "tbWoiVStart24";
            this.tbWoiVStart24.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart24.TabIndex = 146;
            // 
            // btnWoiWrite6
            // 
            this.btnWoiWrite6.Location = new System.Drawing.Point(338, 134);
            this.btnWoiWrite6.Name = "btnWoiWrite6";
            this.btnWoiWrite6.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite6.TabIndex = 42;
            this.btnWoiWrite6.Text = "Write";
            this.btnWoiWrite6.UseVisualStyleBackColor = true;
            this.btnWoiWrite6.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart2
            // 
            this.tbWoiVStart2.Location = new System.Drawing.Point(108, 62);
            this.tbWoiVStart2.Name = "tbWoiVStart2";
            this.tbWoiVStart2.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart2.TabIndex = 14;
            // 
            // btnWoiRead6
            // 
            this.btnWoiRead6.Location = new System.Drawing.Point(274, 134);
            this.btnWoiRead6.Name = "btnWoiRead6";
            this.btnWoiRead6.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead6.TabIndex = 41;
            this.btnWoiRead6.Text = "Read";
            this.btnWoiRead6.UseVisualStyleBackColor = true;
            this.btnWoiRead6.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart10
            // 
            this.tbWoiVStart10.Location = new System.Drawing.Point(108, 206);
            this.tbWoiVStart10.Name = "tbWoiVStart10";
            this.tbWoiVStart10.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart10.TabIndex = 62;
            // 
            // btnWoiWrite22
            // 
            this.btnWoiWrite22.Location = new System.Drawing.Point(338, 422);
            this.btnWoiWrite22.Name = "btnWoiWrite22";
            this.btnWoiWrite22.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite22.TabIndex = 138;
            this.btnWoiWrite22.Text = "Write";
            this.btnWoiWrite22.UseVisualStyleBackColor = true;
            this.btnWoiWrite22.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart22
            // 
            this.tbWoiVStart22.Location = new System.Drawing.Point(108, 422);
            this.tbWoiVStart22.Name = "tbWoiVStart22";
            this.tbWoiVStart22.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart22.TabIndex = 134;
            // 
            // btnWoiRead22
            // 
            this.btnWoiRead22.Location = new System.Drawing.Point(274, 422);
            this.btnWoiRead22.Name = "btnWoiRead22";
            this.btnWoiRead22.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead22.TabIndex = 137;
            this.btnWoiRead22.Text = "Read";
            this.btnWoiRead22.UseVisualStyleBackColor = true;
            this.btnWoiRead22.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart6
            // 
            this.tbWoiVStart6.Location = new System.Drawing.Point(108, 134);
            this.tbWoiVStart6.Name = "tbWoiVStart6";
            this.tbWoiVStart6.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart6.TabIndex = 38;
            // 
            // btnWoiWrite10
            // 
            this.btnWoiWrite10.Location = new System.Drawing.Point(338, 206);
            this.btnWoiWrite10.Name = "btnWoiWrite10";
            this.btnWoiWrite10.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite10.TabIndex = 66;
            this.btnWoiWrite10.Text = "Write";
            this.btnWoiWrite10.UseVisualStyleBackColor = true;
            this.btnWoiWrite10.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart18
            // 
            this.tbWoiVStart18.Location = new System.Drawing.Point(108, 350);
            this.tbWoiVStart18.Name = "tbWoiVStart18";
            this.tbWoiVStart18.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart18.TabIndex = 110;
            // 
            // btnWoiRead10
            // 
            this.btnWoiRead10.Location = new System.Drawing.Point(274, 206);
            this.btnWoiRead10.Name = "btnWoiRead10";
            this.btnWoiRead10.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead10.TabIndex = 65;
            this.btnWoiRead10.Text = "Read";
            this.btnWoiRead10.UseVisualStyleBackColor = true;
            this.btnWoiRead10.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart14
            // 
            this.tbWoiVStart14.Location = new System.Drawing.Point(108, 278);
            this.tbWoiVStart14.Name = "tbWoiVStart14";
            this.tbWoiVStart14.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart14.TabIndex = 86;
            // 
            // btnWoiWrite2
            // 
            this.btnWoiWrite2.Location = new System.Drawing.Point(338, 62);
            this.btnWoiWrite2.Name = "btnWoiWrite2";
            this.btnWoiWrite2.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite2.TabIndex = 18;
            this.btnWoiWrite2.Text = "Write";
            this.btnWoiWrite2.UseVisualStyleBackColor = true;
            this.btnWoiWrite2.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart26
            // 
            this.tbWoiVStart26.Location = new System.Drawing.Point(108, 494);
            this.tbWoiVStart26.Name = "tbWoiVStart26";
            this.tbWoiVStart26.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart26.TabIndex = 158;
            // 
            // btnWoiRead2
            // 
            this.btnWoiRead2.Location = new System.Drawing.Point(274, 62);
            this.btnWoiRead2.Name = "btnWoiRead2";
            this.btnWoiRead2.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead2.TabIndex = 17;
            this.btnWoiRead2.Text = "Read";
            this.btnWoiRead2.UseVisualStyleBackColor = true;
            this.btnWoiRead2.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart1
            // 
            this.tbWoiVStart1.Location = new System.Drawing.Point(108, 44);
            this.tbWoiVStart1.Name = "tbWoiVStart1";
            this.tbWoiVStart1.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart1.TabIndex = 8;
            // 
            // btnWoiWrite24
            // 
            this.btnWoiWrite24.Location = new System.Drawing.Point(338, 458);
            this.btnWoiWrite24.Name = "btnWoiWrite24";
            this.btnWoiWrite24.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite24.TabIndex = 150;
            this.btnWoiWrite24.Text = "Write";
            this.btnWoiWrite24.UseVisualStyleBackColor = true;
            this.btnWoiWrite24.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart9
            // 
            this.tbWoiVStart9.Location = new System.Drawing.Point(108, 188);
            this.tbWoiVStart9.Name = "tbWoiVStart9";
            this.tbWoiVStart9.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart9.TabIndex = 56;
            // 
            // btnWoiRead24
            // 
            this.btnWoiRead24.Location = new System.Drawing.Point(274, 458);
            this.btnWoiRead24.Name = "btnWoiRead24";
            this.btnWoiRead24.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead24.TabIndex = 149;
            this.btnWoiRead24.Text = "Read";
            this.btnWoiRead24.UseVisualStyleBackColor = true;
            this.btnWoiRead24.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart21
            // 
            this.tbWoiVStart21.Location = new System.Drawing.Point(108, 404);
            this.tbWoiVStart21.Name = "tbWoiVStart21";
            this.tbWoiVStart21.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart21.TabIndex = 128;
            // 
            // btnWoiWrite12
            // 
            this.btnWoiWrite12.Location = new System.Drawing.Point(338, 242);
            this.btnWoiWrite12.Name = "btnWoiWrite12";
            this.btnWoiWrite12.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite12.TabIndex = 78;
            this.btnWoiWrite12.Text = "Write";
            this.btnWoiWrite12.UseVisualStyleBackColor = true;
            this.btnWoiWrite12.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart5
            // 
            this.tbWoiVStart5.Location = new System.Drawing.Point(108, 116);
            this.tbWoiVStart5.Name = "tbWoiVStart5";
            this.tbWoiVStart5.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart5.TabIndex = 32;
            // 
            // btnWoiRead12
            // 
            this.btnWoiRead12.Location = new System.Drawing.Point(274, 242);
            this.btnWoiRead12.Name = "btnWoiRead12";
            this.btnWoiRead12.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead12.TabIndex = 77;
            this.btnWoiRead12.Text = "Read";
            this.btnWoiRead12.UseVisualStyleBackColor = true;
            this.btnWoiRead12.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart17
            // 
            this.tbWoiVStart17.Location = new System.Drawing.Point(108, 332);
            this.tbWoiVStart17.Name = "tbWoiVStart17";
            this.tbWoiVStart17.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart17.TabIndex = 104;
            // 
            // btnWoiWrite16
            // 
            this.btnWoiWrite16.Location = new System.Drawing.Point(338, 314);
            this.btnWoiWrite16.Name = "btnWoiWrite16";
            this.btnWoiWrite16.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite16.TabIndex = 102;
            this.btnWoiWrite16.Text = "Write";
            this.btnWoiWrite16.UseVisualStyleBackColor = true;
            this.btnWoiWrite16.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart13
            // 
            this.tbWoiVStart13.Location = new System.Drawing.Point(108, 260);
            this.tbWoiVStart13.Name = "tbWoiVStart13";
            this.tbWoiVStart13.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart13.TabIndex = 80;
            // 
            // btnWoiRead16
            // 
            this.btnWoiRead16.Location = new System.Drawing.Point(274, 314);
            this.btnWoiRead16.Name = "btnWoiRead16";
            this.btnWoiRead16.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead16.TabIndex = 101;
            this.btnWoiRead16.Text = "Read";
            this.btnWoiRead16.UseVisualStyleBackColor = true;
            this.btnWoiRead16.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart25
            // 
            this.tbWoiVStart25.Location = new System.Drawing.Point(108, 476);
            this.tbWoiVStart25.Name = "tbWoiVStart25";
            this.tbWoiVStart25.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart25.TabIndex = 152;
            // 
            // btnWoiWrite20
            // 
            this.btnWoiWrite20.Location = new System.Drawing.Point(338, 386);
            this.btnWoiWrite20.Name = "btnWoiWrite20";
            this.btnWoiWrite20.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite20.TabIndex = 126;
            this.btnWoiWrite20.Text = "Write";
            this.btnWoiWrite20.UseVisualStyleBackColor = true;
            this.btnWoiWrite20.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart3
            // 
            this.tbWoiVStart3.Location = new System.Drawing.Point(108, 80);
            this.tbWoiVStart3.Name = "tbWoiVStart3";
            this.tbWoiVStart3.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart3.TabIndex = 20;
            // 
            // btnWoiRead20
            // 
            this.btnWoiRead20.Location = new System.Drawing.Point(274, 386);
            this.btnWoiRead20.Name = "btnWoiRead20";
            this.btnWoiRead20.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead20.TabIndex = 125;
            this.btnWoiRead20.Text = "Read";
            this.btnWoiRead20.UseVisualStyleBackColor = true;
            this.btnWoiRead20.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart11
            // 
            this.tbWoiVStart11.Location = new System.Drawing.Point(108, 224);
            this.tbWoiVStart11.Name = "tbWoiVStart11";
            this.tbWoiVStart11.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart11.TabIndex = 68;
            // 
            // btnWoiWrite4
            // 
            this.btnWoiWrite4.Location = new System.Drawing.Point(338, 98);
            this.btnWoiWrite4.Name = "btnWoiWrite4";
            this.btnWoiWrite4.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite4.TabIndex = 30;
            this.btnWoiWrite4.Text = "Write";
            this.btnWoiWrite4.UseVisualStyleBackColor = true;
            this.btnWoiWrite4.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart23
            // 
            this.tbWoiVStart23.Location = new System.Drawing.Point(108, 440);
            this.tbWoiVStart23.Name = "tbWoiVStart23";
            this.tbWoiVStart23.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart23.TabIndex = 140;
            // 
            // btnWoiRead4
            // 
            this.btnWoiRead4.Location = new System.Drawing.Point(274, 98);
            this.btnWoiRead4.Name = "btnWoiRead4";
            this.btnWoiRead4.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead4.TabIndex = 29;
            this.btnWoiRead4.Text = "Read";
            this.btnWoiRead4.UseVisualStyleBackColor = true;
            this.btnWoiRead4.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart7
            // 
            this.tbWoiVStart7.Location = new System.Drawing.Point(108, 152);
            this.tbWoiVStart7.Name = "tbWoiVStart7";
            this.tbWoiVStart7.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart7.TabIndex = 44;
            // 
            // btnWoiWrite8
            // 
            this.btnWoiWrite8.Location = new System.Drawing.Point(338, 170);
            this.btnWoiWrite8.Name = "btnWoiWrite8";
            this.btnWoiWrite8.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite8.TabIndex = 54;
            this.btnWoiWrite8.Text = "Write";
            this.btnWoiWrite8.UseVisualStyleBackColor = true;
            this.btnWoiWrite8.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart19
            // 
            this.tbWoiVStart19.Location = new System.Drawing.Point(108, 368);
            this.tbWoiVStart19.Name = "tbWoiVStart19";
            this.tbWoiVStart19.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart19.TabIndex = 116;
            // 
            // btnWoiRead8
            // 
            this.btnWoiRead8.Location = new System.Drawing.Point(274, 170);
            this.btnWoiRead8.Name = "btnWoiRead8";
            this.btnWoiRead8.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead8.TabIndex = 53;
            this.btnWoiRead8.Text = "Read";
            this.btnWoiRead8.UseVisualStyleBackColor = true;
            this.btnWoiRead8.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiVStart15
            // 
            this.tbWoiVStart15.Location = new System.Drawing.Point(108, 296);
            this.tbWoiVStart15.Name = "tbWoiVStart15";
            this.tbWoiVStart15.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart15.TabIndex = 92;
            // 
            // btnWoiWrite0
            // 
            this.btnWoiWrite0.Location = new System.Drawing.Point(338, 26);
            this.btnWoiWrite0.Name = "btnWoiWrite0";
            this.btnWoiWrite0.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite0.TabIndex = 6;
            this.btnWoiWrite0.Text = "Write";
            this.btnWoiWrite0.UseVisualStyleBackColor = true;
            this.btnWoiWrite0.Click += new System.EventHandler(this.buttonWoiAreaWrite_Cliced);
            // 
            // tbWoiVStart27
            // 
            this.tbWoiVStart27.Location = new System.Drawing.Point(108, 512);
            this.tbWoiVStart27.Name = "tbWoiVStart27";
            this.tbWoiVStart27.Size = new System.Drawing.Size(48, 19);
            this.tbWoiVStart27.TabIndex = 164;
            // 
            // btnWoiRead0
            // 
            this.btnWoiRead0.Location = new System.Drawing.Point(274, 26);
            this.btnWoiRead0.Name = "btnWoiRead0";
            this.btnWoiRead0.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead0.TabIndex = 5;
            this.btnWoiRead0.Text = "Read";
            this.btnWoiRead0.UseVisualStyleBackColor = true;
            this.btnWoiRead0.Click += new System.EventHandler(this.buttonWoiAreaRead_Cliced);
            // 
            // tbWoiWidth0
            // 
            this.tbWoiWidth0.Location = new System.Drawing.Point(160, 26);
            this.tbWoiWidth0.Name = "tbWoiWidth0";
            this.tbWoiWidth0.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth0.TabIndex = 3;
            // 
            // tbWoiWidth8
            // 
            this.tbWoiWidth8.Location = new System.Drawing.Point(160, 170);
            this.tbWoiWidth8.Name = "tbWoiWidth8";
            this.tbWoiWidth8.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth8.TabIndex = 51;
            // 
            // tbWoiWidth20
            // 
            this.tbWoiWidth20.Location = new System.Drawing.Point(160, 386);
            this.tbWoiWidth20.Name = "tbWoiWidth20";
            this.tbWoiWidth20.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth20.TabIndex = 123;
            // 
            // tbWoiHeight27
            // 
            this.tbWoiHeight27.Location = new System.Drawing.Point(212, 512);
            this.tbWoiHeight27.Name = "tbWoiHeight27";
            this.tbWoiHeight27.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight27.TabIndex = 166;
            // 
            // tbWoiWidth4
            // 
            this.tbWoiWidth4.Location = new System.Drawing.Point(160, 98);
            this.tbWoiWidth4.Name = "tbWoiWidth4";
            this.tbWoiWidth4.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth4.TabIndex = 27;
            // 
            // tbWoiHeight15
            // 
            this.tbWoiHeight15.Location = new System.Drawing.Point(212, 296);
            this.tbWoiHeight15.Name = "tbWoiHeight15";
            this.tbWoiHeight15.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight15.TabIndex = 94;
            // 
            // tbWoiWidth16
            // 
            this.tbWoiWidth16.Location = new System.Drawing.Point(160, 314);
            this.tbWoiWidth16.Name = "tbWoiWidth16";
            this.tbWoiWidth16.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth16.TabIndex = 99;
            // 
            // tbWoiHeight19
            // 
            this.tbWoiHeight19.Location = new System.Drawing.Point(212, 368);
            this.tbWoiHeight19.Name = "tbWoiHeight19";
            this.tbWoiHeight19.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight19.TabIndex = 118;
            // 
            // tbWoiWidth12
            // 
            this.tbWoiWidth12.Location = new System.Drawing.Point(160, 242);
            this.tbWoiWidth12.Name = "tbWoiWidth12";
            this.tbWoiWidth12.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth12.TabIndex = 75;
            // 
            // tbWoiHeight7
            // 
            this.tbWoiHeight7.Location = new System.Drawing.Point(212, 152);
            this.tbWoiHeight7.Name = "tbWoiHeight7";
            this.tbWoiHeight7.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight7.TabIndex = 46;
            // 
            // tbWoiWidth24
            // 
            this.tbWoiWidth24.Location = new System.Drawing.Point(160, 458);
            this.tbWoiWidth24.Name = "tbWoiWidth24";
            this.tbWoiWidth24.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth24.TabIndex = 147;
            // 
            // tbWoiHeight23
            // 
            this.tbWoiHeight23.Location = new System.Drawing.Point(212, 440);
            this.tbWoiHeight23.Name = "tbWoiHeight23";
            this.tbWoiHeight23.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight23.TabIndex = 142;
            // 
            // tbWoiWidth2
            // 
            this.tbWoiWidth2.Location = new System.Drawing.Point(160, 62);
            this.tbWoiWidth2.Name = "tbWoiWidth2";
            this.tbWoiWidth2.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth2.TabIndex = 15;
            // 
            // tbWoiHeight11
            // 
            this.tbWoiHeight11.Location = new System.Drawing.Point(212, 224);
            this.tbWoiHeight11.Name = "tbWoiHeight11";
            this.tbWoiHeight11.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight11.TabIndex = 70;
            // 
            // tbWoiWidth10
            // 
            this.tbWoiWidth10.Location = new System.Drawing.Point(160, 206);
            this.tbWoiWidth10.Name = "tbWoiWidth10";
            this.tbWoiWidth10.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth10.TabIndex = 63;
            // 
            // tbWoiHeight3
            // 
            this.tbWoiHeight3.Location = new System.Drawing.Point(212, 80);
            this.tbWoiHeight3.Name = "tbWoiHeight3";
            this.tbWoiHeight3.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight3.TabIndex = 22;
            // 
            // tbWoiWidth22
            // 
            this.tbWoiWidth22.Location = new System.Drawing.Point(160, 422);
            this.tbWoiWidth22.Name = "tbWoiWidth22";
            this.tbWoiWidth22.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth22.TabIndex = 135;
            // 
            // tbWoiHeight25
            // 
            this.tbWoiHeight25.Location = new System.Drawing.Point(212, 476);
            this.tbWoiHeight25.Name = "tbWoiHeight25";
            this.tbWoiHeight25.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight25.TabIndex = 154;
            // 
            // tbWoiWidth6
            // 
            this.tbWoiWidth6.Location = new System.Drawing.Point(160, 134);
            this.tbWoiWidth6.Name = "tbWoiWidth6";
            this.tbWoiWidth6.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth6.TabIndex = 39;
            // 
            // tbWoiHeight13
            // 
            this.tbWoiHeight13.Location = new System.Drawing.Point(212, 260);
            this.tbWoiHeight13.Name = "tbWoiHeight13";
            this.tbWoiHeight13.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight13.TabIndex = 82;
            // 
            // tbWoiWidth18
            // 
            this.tbWoiWidth18.Location = new System.Drawing.Point(160, 350);
            this.tbWoiWidth18.Name = "tbWoiWidth18";
            this.tbWoiWidth18.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth18.TabIndex = 111;
            // 
            // tbWoiHeight17
            // 
            this.tbWoiHeight17.Location = new System.Drawing.Point(212, 332);
            this.tbWoiHeight17.Name = "tbWoiHeight17";
            this.tbWoiHeight17.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight17.TabIndex = 106;
            // 
            // tbWoiWidth14
            // 
            this.tbWoiWidth14.Location = new System.Drawing.Point(160, 278);
            this.tbWoiWidth14.Name = "tbWoiWidth14";
            this.tbWoiWidth14.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth14.TabIndex = 87;
            // 
            // tbWoiHeight5
            // 
            this.tbWoiHeight5.Location = new System.Drawing.Point(212, 116);
            this.tbWoiHeight5.Name = "tbWoiHeight5";
            this.tbWoiHeight5.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight5.TabIndex = 34;
            // 
            // tbWoiWidth26
            // 
            this.tbWoiWidth26.Location = new System.Drawing.Point(160, 494);
            this.tbWoiWidth26.Name = "tbWoiWidth26";
            this.tbWoiWidth26.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth26.TabIndex = 159;
            // 
            // tbWoiHeight21
            // 
            this.tbWoiHeight21.Location = new System.Drawing.Point(212, 404);
            this.tbWoiHeight21.Name = "tbWoiHeight21";
            this.tbWoiHeight21.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight21.TabIndex = 130;
            // 
            // tbWoiWidth1
            // 
            this.tbWoiWidth1.Location = new System.Drawing.Point(160, 44);
            this.tbWoiWidth1.Name = "tbWoiWidth1";
            this.tbWoiWidth1.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth1.TabIndex = 9;
            // 
            // tbWoiHeight9
            // 
            this.tbWoiHeight9.Location = new System.Drawing.Point(212, 188);
            this.tbWoiHeight9.Name = "tbWoiHeight9";
            this.tbWoiHeight9.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight9.TabIndex = 58;
            // 
            // tbWoiWidth9
            // 
            this.tbWoiWidth9.Location = new System.Drawing.Point(160, 188);
            this.tbWoiWidth9.Name = "tbWoiWidth9";
            this.tbWoiWidth9.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth9.TabIndex = 57;
            // 
            // tbWoiHeight1
            // 
            this.tbWoiHeight1.Location = new System.Drawing.Point(212, 44);
            this.tbWoiHeight1.Name = "tbWoiHeight1";
            this.tbWoiHeight1.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight1.TabIndex = 10;
            // 
            // tbWoiWidth21
            // 
            this.tbWoiWidth21.Location = new System.Drawing.Point(160, 404);
            this.tbWoiWidth21.Name = "tbWoiWidth21";
            this.tbWoiWidth21.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth21.TabIndex = 129;
            // 
            // tbWoiHeight26
            // 
            this.tbWoiHeight26.Location = new System.Drawing.Point(212, 494);
            this.tbWoiHeight26.Name = "tbWoiHeight26";
            this.tbWoiHeight26.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight26.TabIndex = 160;
            // 
            // tbWoiWidth5
            // 
            this.tbWoiWidth5.Location = new System.Drawing.Point(160, 116);
            this.tbWoiWidth5.Name = "tbWoiWidth5";
            this.tbWoiWidth5.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth5.TabIndex = 33;
            // 
            // tbWoiHeight14
            // 
            this.tbWoiHeight14.Location = new System.Drawing.Point(212, 278);
            this.tbWoiHeight14.Name = "tbWoiHeight14";
            this.tbWoiHeight14.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight14.TabIndex = 88;
            // 
            // tbWoiWidth17
            // 
            this.tbWoiWidth17.Location = new System.Drawing.Point(160, 332);
            this.tbWoiWidth17.Name = "tbWoiWidth17";
            this.tbWoiWidth17.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth17.TabIndex = 105;
            // 
            // tbWoiHeight18
            // 
            this.tbWoiHeight18.Location = new System.Drawing.Point(212, 350);
            this.tbWoiHeight18.Name = "tbWoiHeight18";
            this.tbWoiHeight18.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight18.TabIndex = 112;
            // 
            // tbWoiWidth13
            // 
            this.tbWoiWidth13.Location = new System.Drawing.Point(160, 260);
            this.tbWoiWidth13.Name = "tbWoiWidth13";
            this.tbWoiWidth13.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth13.TabIndex = 81;
            // 
            // tbWoiHeight6
            // 
            this.tbWoiHeight6.Location = new System.Drawing.Point(212, 134);
            this.tbWoiHeight6.Name = "tbWoiHeight6";
            this.tbWoiHeight6.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight6.TabIndex = 40;
            // 
            // tbWoiWidth25
            // 
            this.tbWoiWidth25.Location = new System.Drawing.Point(160, 476);
            this.tbWoiWidth25.Name = "tbWoiWidth25";
            this.tbWoiWidth25.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth25.TabIndex = 153;
            // 
            // tbWoiHeight22
            // 
            this.tbWoiHeight22.Location = new System.Drawing.Point(212, 422);
            this.tbWoiHeight22.Name = "tbWoiHeight22";
            this.tbWoiHeight22.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight22.TabIndex = 136;
            // 
            // tbWoiWidth3
            // 
            this.tbWoiWidth3.Location = new System.Drawing.Point(160, 80);
            this.tbWoiWidth3.Name = "tbWoiWidth3";
            this.tbWoiWidth3.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth3.TabIndex = 21;
            // 
            // tbWoiHeight10
            // 
            this.tbWoiHeight10.Location = new System.Drawing.Point(212, 206);
            this.tbWoiHeight10.Name = "tbWoiHeight10";
            this.tbWoiHeight10.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight10.TabIndex = 64;
            // 
            // tbWoiWidth11
            // 
            this.tbWoiWidth11.Location = new System.Drawing.Point(160, 224);
            this.tbWoiWidth11.Name = "tbWoiWidth11";
            this.tbWoiWidth11.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth11.TabIndex = 69;
            // 
            // tbWoiHeight2
            // 
            this.tbWoiHeight2.Location = new System.Drawing.Point(212, 62);
            this.tbWoiHeight2.Name = "tbWoiHeight2";
            this.tbWoiHeight2.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight2.TabIndex = 16;
            // 
            // tbWoiWidth23
            // 
            this.tbWoiWidth23.Location = new System.Drawing.Point(160, 440);
            this.tbWoiWidth23.Name = "tbWoiWidth23";
            this.tbWoiWidth23.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth23.TabIndex = 141;
            // 
            // tbWoiHeight24
            // 
            this.tbWoiHeight24.Location = new System.Drawing.Point(212, 458);
            this.tbWoiHeight24.Name = "tbWoiHeight24";
            this.tbWoiHeight24.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight24.TabIndex = 148;
            // 
            // tbWoiWidth7
            // 
            this.tbWoiWidth7.Location = new System.Drawing.Point(160, 152);
            this.tbWoiWidth7.Name = "tbWoiWidth7";
            this.tbWoiWidth7.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth7.TabIndex = 45;
            // 
            // tbWoiHeight12
            // 
            this.tbWoiHeight12.Location = new System.Drawing.Point(212, 242);
            this.tbWoiHeight12.Name = "tbWoiHeight12";
            this.tbWoiHeight12.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight12.TabIndex = 76;
            // 
            // tbWoiWidth19
            // 
            this.tbWoiWidth19.Location = new System.Drawing.Point(160, 368);
            this.tbWoiWidth19.Name = "tbWoiWidth19";
            this.tbWoiWidth19.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth19.TabIndex = 117;
            // 
            // tbWoiHeight16
            // 
            this.tbWoiHeight16.Location = new System.Drawing.Point(212, 314);
            this.tbWoiHeight16.Name = "tbWoiHeight16";
            this.tbWoiHeight16.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight16.TabIndex = 100;
            // 
            // tbWoiWidth15
            // 
            this.tbWoiWidth15.Location = new System.Drawing.Point(160, 296);
            this.tbWoiWidth15.Name = "tbWoiWidth15";
            this.tbWoiWidth15.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth15.TabIndex = 93;
            // 
            // tbWoiHeight4
            // 
            this.tbWoiHeight4.Location = new System.Drawing.Point(212, 98);
            this.tbWoiHeight4.Name = "tbWoiHeight4";
            this.tbWoiHeight4.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight4.TabIndex = 28;
            // 
            // tbWoiWidth27
            // 
            this.tbWoiWidth27.Location = new System.Drawing.Point(160, 512);
            this.tbWoiWidth27.Name = "tbWoiWidth27";
            this.tbWoiWidth27.Size = new System.Drawing.Size(48, 19);
            this.tbWoiWidth27.TabIndex = 165;
            // 
            // tbWoiHeight20
            // 
            this.tbWoiHeight20.Location = new System.Drawing.Point(212, 386);
            this.tbWoiHeight20.Name = "tbWoiHeight20";
            this.tbWoiHeight20.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight20.TabIndex = 124;
            // 
            // tbWoiHeight0
            // 
            this.tbWoiHeight0.Location = new System.Drawing.Point(212, 26);
            this.tbWoiHeight0.Name = "tbWoiHeight0";
            this.tbWoiHeight0.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight0.TabIndex = 4;
            // 
            // tbWoiHeight8
            // 
            this.tbWoiHeight8.Location = new System.Drawing.Point(212, 170);
            this.tbWoiHeight8.Name = "tbWoiHeight8";
            this.tbWoiHeight8.Size = new System.Drawing.Size(48, 19);
            this.tbWoiHeight8.TabIndex = 52;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.groupBox21);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(437, 657);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic Function";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.buttonOPWB);
            this.groupBox13.Controls.Add(this.tbWbBGain);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.tbWbRGain);
            this.groupBox13.Controls.Add(this.hsbWbBGain);
            this.groupBox13.Controls.Add(this.hsbWbRGain);
            this.groupBox13.Controls.Add(this.label3);
            this.groupBox13.Controls.Add(this.label17);
            this.groupBox13.Location = new System.Drawing.Point(6, 414);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(254, 140);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "White Balance";
            // 
            // buttonOPWB
            // 
            this.buttonOPWB.Location = new System.Drawing.Point(22, 26);
            this.buttonOPWB.Name = "buttonOPWB";
            this.buttonOPWB.Size = new System.Drawing.Size(75, 23);
            this.buttonOPWB.TabIndex = 15;
            this.buttonOPWB.Text = "One Push";
            this.buttonOPWB.UseVisualStyleBackColor = true;
            this.buttonOPWB.Click += new System.EventHandler(this.buttonOPWB_Click);
            // 
            // tbWbBGain
            // 
            this.tbWbBGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbWbBGain.Location = new System.Drawing.Point(56, 105);
            this.tbWbBGain.Name = "tbWbBGain";
            this.tbWbBGain.Size = new System.Drawing.Size(32, 19);
            this.tbWbBGain.TabIndex = 2;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 12);
            this.label26.TabIndex = 14;
            this.label26.Text = "B Gain";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 74);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 12);
            this.label25.TabIndex = 14;
            this.label25.Text = "R Gain";
            // 
            // tbWbRGain
            // 
            this.tbWbRGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbWbRGain.Location = new System.Drawing.Point(56, 71);
            this.tbWbRGain.Name = "tbWbRGain";
            this.tbWbRGain.Size = new System.Drawing.Size(32, 19);
            this.tbWbRGain.TabIndex = 2;
            // 
            // hsbWbBGain
            // 
            this.hsbWbBGain.Location = new System.Drawing.Point(95, 105);
            this.hsbWbBGain.Maximum = 129;
            this.hsbWbBGain.Name = "hsbWbBGain";
            this.hsbWbBGain.Size = new System.Drawing.Size(146, 17);
            this.hsbWbBGain.TabIndex = 3;
            this.hsbWbBGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbWbBGain_Scroll);
            // 
            // hsbWbRGain
            // 
            this.hsbWbRGain.Location = new System.Drawing.Point(95, 71);
            this.hsbWbRGain.Maximum = 129;
            this.hsbWbRGain.Name = "hsbWbRGain";
            this.hsbWbRGain.Size = new System.Drawing.Size(146, 17);
            this.hsbWbRGain.TabIndex = 3;
            this.hsbWbRGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbWbRGain_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(221, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "120";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnPixdefEdit);
            this.groupBox21.Controls.Add(this.chkPixelDefect);
            this.groupBox21.Location = new System.Drawing.Point(6, 254);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(254, 52);
            this.groupBox21.TabIndex = 8;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Pixel defect";
            // 
            // btnPixdefEdit
            // 
            this.btnPixdefEdit.Location = new System.Drawing.Point(144, 18);
            this.btnPixdefEdit.Name = "btnPixdefEdit";
            this.btnPixdefEdit.Size = new System.Drawing.Size(75, 23);
            this.btnPixdefEdit.TabIndex = 1;
            this.btnPixdefEdit.Text = "Edit";
            this.btnPixdefEdit.UseVisualStyleBackColor = true;
            this.btnPixdefEdit.Click += new System.EventHandler(this.btnPixdefEdit_Click);
            // 
            // chkPixelDefect
            // 
            this.chkPixelDefect.AutoSize = true;
            this.chkPixelDefect.Location = new System.Drawing.Point(23, 22);
            this.chkPixelDefect.Name = "chkPixelDefect";
            this.chkPixelDefect.Size = new System.Drawing.Size(68, 16);
            this.chkPixelDefect.TabIndex = 0;
            this.chkPixelDefect.Text = "ON/OFF";
            this.chkPixelDefect.UseVisualStyleBackColor = true;
            this.chkPixelDefect.Click += new System.EventHandler(this.chkPixelDefect_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.groupBox12);
            this.groupBox10.Controls.Add(this.comboBoxShutterMode);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.groupBox6);
            this.groupBox10.Location = new System.Drawing.Point(268, 16);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(162, 205);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Shutter";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.tbShutterSpeedNume);
            this.groupBox12.Controls.Add(this.tbShutterSpeedDeno);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Controls.Add(this.btnShutterSpeedApply);
            this.groupBox12.Location = new System.Drawing.Point(6, 42);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(150, 70);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Shutter Speed";
            // 
            // tbShutterSpeedNume
            // 
            this.tbShutterSpeedNume.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbShutterSpeedNume.Location = new System.Drawing.Point(6, 16);
            this.tbShutterSpeedNume.Name = "tbShutterSpeedNume";
            this.tbShutterSpeedNume.Size = new System.Drawing.Size(44, 19);
            this.tbShutterSpeedNume.TabIndex = 1;
            this.tbShutterSpeedNume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbShutterSpeed_KeyPress);
            // 
            // tbShutterSpeedDeno
            // 
            this.tbShutterSpeedDeno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbShutterSpeedDeno.Location = new System.Drawing.Point(70, 16);
            this.tbShutterSpeedDeno.Name = "tbShutterSpeedDeno";
            this.tbShutterSpeedDeno.Size = new System.Drawing.Size(44, 19);
            this.tbShutterSpeedDeno.TabIndex = 2;
            this.tbShutterSpeedDeno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbShutterSpeed_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(54, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "/";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(120, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "sec";
            // 
            // btnShutterSpeedApply
            // 
            this.btnShutterSpeedApply.Location = new System.Drawing.Point(84, 40);
            this.btnShutterSpeedApply.Name = "btnShutterSpeedApply";
            this.btnShutterSpeedApply.Size = new System.Drawing.Size(58, 23);
            this.btnShutterSpeedApply.TabIndex = 3;
            this.btnShutterSpeedApply.Text = "Apply";
            this.btnShutterSpeedApply.UseVisualStyleBackColor = true;
            this.btnShutterSpeedApply.Click += new System.EventHandler(this.btnShutterSpeedApply_Click);
            // 
            // comboBoxShutterMode
            // 
            this.comboBoxShutterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShutterMode.DropDownWidth = 125;
            this.comboBoxShutterMode.FormattingEnabled = true;
            this.comboBoxShutterMode.Items.AddRange(new object[] {
            "Shutter OFF",
            "Normal",
            "Random Triger",
            "Test Mode"});
            this.comboBoxShutterMode.Location = new System.Drawing.Point(46, 16);
            this.comboBoxShutterMode.Name = "comboBoxShutterMode";
            this.comboBoxShutterMode.Size = new System.Drawing.Size(108, 20);
            this.comboBoxShutterMode.TabIndex = 1;
            this.comboBoxShutterMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxShutterMode_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoTriggerPolarityPosi);
            this.groupBox11.Controls.Add(this.rdoTriggerPolarityNega);
            this.groupBox11.Location = new System.Drawing.Point(6, 160);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(150, 34);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Trigger Polarity";
            // 
            // rdoTriggerPolarityPosi
            // 
            this.rdoTriggerPolarityPosi.AutoSize = true;
            this.rdoTriggerPolarityPosi.Location = new System.Drawing.Point(83, 14);
            this.rdoTriggerPolarityPosi.Name = "rdoTriggerPolarityPosi";
            this.rdoTriggerPolarityPosi.Size = new System.Drawing.Size(64, 16);
            this.rdoTriggerPolarityPosi.TabIndex = 0;
            this.rdoTriggerPolarityPosi.TabStop = true;
            this.rdoTriggerPolarityPosi.Text = "Positive";
            this.rdoTriggerPolarityPosi.UseVisualStyleBackColor = true;
            this.rdoTriggerPolarityPosi.Click += new System.EventHandler(this.radioButtonTriggerPolarity_Click);
            // 
            // rdoTriggerPolarityNega
            // 
            this.rdoTriggerPolarityNega.AutoSize = true;
            this.rdoTriggerPolarityNega.Location = new System.Drawing.Point(13, 14);
            this.rdoTriggerPolarityNega.Name = "rdoTriggerPolarityNega";
            this.rdoTriggerPolarityNega.Size = new System.Drawing.Size(68, 16);
            this.rdoTriggerPolarityNega.TabIndex = 0;
            this.rdoTriggerPolarityNega.TabStop = true;
            this.rdoTriggerPolarityNega.Text = "Negative";
            this.rdoTriggerPolarityNega.UseVisualStyleBackColor = true;
            this.rdoTriggerPolarityNega.Click += new System.EventHandler(this.radioButtonTriggerPolarity_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdoRtsModePulse);
            this.groupBox6.Controls.Add(this.rdoRtsModeFix);
            this.groupBox6.Location = new System.Drawing.Point(6, 120);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(150, 34);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Random Trigger Mode";
            // 
            // rdoRtsModePulse
            // 
            this.rdoRtsModePulse.AutoSize = true;
            this.rdoRtsModePulse.Location = new System.Drawing.Point(82, 14);
            this.rdoRtsModePulse.Name = "rdoRtsModePulse";
            this.rdoRtsModePulse.Size = new System.Drawing.Size(51, 16);
            this.rdoRtsModePulse.TabIndex = 0;
            this.rdoRtsModePulse.TabStop = true;
            this.rdoRtsModePulse.Text = "Pulse";
            this.rdoRtsModePulse.UseVisualStyleBackColor = true;
            this.rdoRtsModePulse.Click += new System.EventHandler(this.radioButtonRtsMode_Click);
            // 
            // rdoRtsModeFix
            // 
            this.rdoRtsModeFix.AutoSize = true;
            this.rdoRtsModeFix.Location = new System.Drawing.Point(13, 14);
            this.rdoRtsModeFix.Name = "rdoRtsModeFix";
            this.rdoRtsModeFix.Size = new System.Drawing.Size(39, 16);
            this.rdoRtsModeFix.TabIndex = 0;
            this.rdoRtsModeFix.TabStop = true;
            this.rdoRtsModeFix.Text = "Fix";
            this.rdoRtsModeFix.UseVisualStyleBackColor = true;
            this.rdoRtsModeFix.Click += new System.EventHandler(this.radioButtonRtsMode_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.chkTestPatternChar);
            this.groupBox7.Controls.Add(this.chkTestPatternCenter);
            this.groupBox7.Controls.Add(this.chkTestPatternLine);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.cmbTestPatternMode);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Location = new System.Drawing.Point(268, 229);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(162, 198);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Test Pattern";
            // 
            // chkTestPatternChar
            // 
            this.chkTestPatternChar.AutoSize = true;
            this.chkTestPatternChar.Location = new System.Drawing.Point(22, 176);
            this.chkTestPatternChar.Name = "chkTestPatternChar";
            this.chkTestPatternChar.Size = new System.Drawing.Size(74, 16);
            this.chkTestPatternChar.TabIndex = 6;
            this.chkTestPatternChar.Text = "Character";
            this.chkTestPatternChar.UseVisualStyleBackColor = true;
            this.chkTestPatternChar.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // chkTestPatternCenter
            // 
            this.chkTestPatternCenter.AutoSize = true;
            this.chkTestPatternCenter.Location = new System.Drawing.Point(22, 152);
            this.chkTestPatternCenter.Name = "chkTestPatternCenter";
            this.chkTestPatternCenter.Size = new System.Drawing.Size(87, 16);
            this.chkTestPatternCenter.TabIndex = 5;
            this.chkTestPatternCenter.Text = "Center Mark";
            this.chkTestPatternCenter.UseVisualStyleBackColor = true;
            this.chkTestPatternCenter.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // chkTestPatternLine
            // 
            this.chkTestPatternLine.AutoSize = true;
            this.chkTestPatternLine.Location = new System.Drawing.Point(22, 128);
            this.chkTestPatternLine.Name = "chkTestPatternLine";
            this.chkTestPatternLine.Size = new System.Drawing.Size(45, 16);
            this.chkTestPatternLine.TabIndex = 4;
            this.chkTestPatternLine.Text = "Line";
            this.chkTestPatternLine.UseVisualStyleBackColor = true;
            this.chkTestPatternLine.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdoTestPatternReverseON);
            this.groupBox9.Controls.Add(this.rdoTestPatternReverseOFF);
            this.groupBox9.Location = new System.Drawing.Point(7, 84);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(148, 34);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Reverse";
            // 
            // rdoTestPatternReverseON
            // 
            this.rdoTestPatternReverseON.AutoSize = true;
            this.rdoTestPatternReverseON.Location = new System.Drawing.Point(82, 14);
            this.rdoTestPatternReverseON.Name = "rdoTestPatternReverseON";
            this.rdoTestPatternReverseON.Size = new System.Drawing.Size(65, 16);
            this.rdoTestPatternReverseON.TabIndex = 0;
            this.rdoTestPatternReverseON.TabStop = true;
            this.rdoTestPatternReverseON.Text = "Reverse";
            this.rdoTestPatternReverseON.UseVisualStyleBackColor = true;
            this.rdoTestPatternReverseON.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // rdoTestPatternReverseOFF
            // 
            this.rdoTestPatternReverseOFF.AutoSize = true;
            this.rdoTestPatternReverseOFF.Location = new System.Drawing.Point(8, 14);
            this.rdoTestPatternReverseOFF.Name = "rdoTestPatternReverseOFF";
            this.rdoTestPatternReverseOFF.Size = new System.Drawing.Size(59, 16);
            this.rdoTestPatternReverseOFF.TabIndex = 0;
            this.rdoTestPatternReverseOFF.TabStop = true;
            this.rdoTestPatternReverseOFF.Text = "Normal";
            this.rdoTestPatternReverseOFF.UseVisualStyleBackColor = true;
            this.rdoTestPatternReverseOFF.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoTestPatternDirectionV);
            this.groupBox8.Controls.Add(this.rdoTestPatternDirectionH);
            this.groupBox8.Location = new System.Drawing.Point(7, 42);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(148, 34);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Direction";
            // 
            // rdoTestPatternDirectionV
            // 
            this.rdoTestPatternDirectionV.AutoSize = true;
            this.rdoTestPatternDirectionV.Location = new System.Drawing.Point(82, 14);
            this.rdoTestPatternDirectionV.Name = "rdoTestPatternDirectionV";
            this.rdoTestPatternDirectionV.Size = new System.Drawing.Size(63, 16);
            this.rdoTestPatternDirectionV.TabIndex = 0;
            this.rdoTestPatternDirectionV.TabStop = true;
            this.rdoTestPatternDirectionV.Text = "Vertical";
            this.rdoTestPatternDirectionV.UseVisualStyleBackColor = true;
            this.rdoTestPatternDirectionV.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // rdoTestPatternDirectionH
            // 
            this.rdoTestPatternDirectionH.AutoSize = true;
            this.rdoTestPatternDirectionH.Location = new System.Drawing.Point(8, 14);
            this.rdoTestPatternDirectionH.Name = "rdoTestPatternDirectionH";
            this.rdoTestPatternDirectionH.Size = new System.Drawing.Size(74, 16);
            this.rdoTestPatternDirectionH.TabIndex = 0;
            this.rdoTestPatternDirectionH.TabStop = true;
            this.rdoTestPatternDirectionH.Text = "Horizontal";
            this.rdoTestPatternDirectionH.UseVisualStyleBackColor = true;
            this.rdoTestPatternDirectionH.Click += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // cmbTestPatternMode
            // 
            this.cmbTestPatternMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestPatternMode.FormattingEnabled = true;
            this.cmbTestPatternMode.Items.AddRange(new object[] {
            "Black",
            "White",
            "Gray(25:75)",
            "Gray(50:50)",
            "Stripe",
            "16-step",
            "Lamp",
            "Mix"});
            this.cmbTestPatternMode.Location = new System.Drawing.Point(42, 18);
            this.cmbTestPatternMode.Name = "cmbTestPatternMode";
            this.cmbTestPatternMode.Size = new System.Drawing.Size(110, 20);
            this.cmbTestPatternMode.TabIndex = 1;
            this.cmbTestPatternMode.SelectionChangeCommitted += new System.EventHandler(this.controlTestPattern_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.rdoImageTP);
            this.groupBox3.Controls.Add(this.rdoImageON);
            this.groupBox3.Controls.Add(this.rdoImageOFF);
            this.groupBox3.Location = new System.Drawing.Point(6, 159);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(254, 42);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Image Output";
            // 
            // rdoImageTP
            // 
            this.rdoImageTP.AutoSize = true;
            this.rdoImageTP.Location = new System.Drawing.Point(128, 16);
            this.rdoImageTP.Name = "rdoImageTP";
            this.rdoImageTP.Size = new System.Drawing.Size(87, 16);
            this.rdoImageTP.TabIndex = 2;
            this.rdoImageTP.TabStop = true;
            this.rdoImageTP.Text = "Test Pattern";
            this.rdoImageTP.UseVisualStyleBackColor = true;
            this.rdoImageTP.Click += new System.EventHandler(this.radioButtonImageOutput_Click);
            // 
            // rdoImageON
            // 
            this.rdoImageON.AutoSize = true;
            this.rdoImageON.Location = new System.Drawing.Point(70, 16);
            this.rdoImageON.Name = "rdoImageON";
            this.rdoImageON.Size = new System.Drawing.Size(39, 16);
            this.rdoImageON.TabIndex = 1;
            this.rdoImageON.TabStop = true;
            this.rdoImageON.Text = "ON";
            this.rdoImageON.UseVisualStyleBackColor = true;
            this.rdoImageON.Click += new System.EventHandler(this.radioButtonImageOutput_Click);
            // 
            // rdoImageOFF
            // 
            this.rdoImageOFF.AutoSize = true;
            this.rdoImageOFF.Location = new System.Drawing.Point(12, 16);
            this.rdoImageOFF.Name = "rdoImageOFF";
            this.rdoImageOFF.Size = new System.Drawing.Size(45, 16);
            this.rdoImageOFF.TabIndex = 0;
            this.rdoImageOFF.TabStop = true;
            this.rdoImageOFF.Text = "OFF";
            this.rdoImageOFF.UseVisualStyleBackColor = true;
            this.rdoImageOFF.Click += new System.EventHandler(this.radioButtonImageOutput_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rdoBitEx8);
            this.groupBox2.Controls.Add(this.rdoBit10);
            this.groupBox2.Controls.Add(this.rdoBit8);
            this.groupBox2.Location = new System.Drawing.Point(6, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(254, 42);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bit Depth";
            // 
            // rdoBitEx8
            // 
            this.rdoBitEx8.AutoSize = true;
            this.rdoBitEx8.Location = new System.Drawing.Point(128, 18);
            this.rdoBitEx8.Name = "rdoBitEx8";
            this.rdoBitEx8.Size = new System.Drawing.Size(81, 16);
            this.rdoBitEx8.TabIndex = 2;
            this.rdoBitEx8.TabStop = true;
            this.rdoBitEx8.Text = "Extend 8bit";
            this.rdoBitEx8.UseVisualStyleBackColor = true;
            this.rdoBitEx8.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
            // 
            // rdoBit10
            // 
            this.rdoBit10.AutoSize = true;
            this.rdoBit10.Location = new System.Drawing.Point(70, 18);
            this.rdoBit10.Name = "rdoBit10";
            this.rdoBit10.Size = new System.Drawing.Size(48, 16);
            this.rdoBit10.TabIndex = 1;
            this.rdoBit10.TabStop = true;
            this.rdoBit10.Text = "10bit";
            this.rdoBit10.UseVisualStyleBackColor = true;
            this.rdoBit10.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
            // 
            // rdoBit8
            // 
            this.rdoBit8.AutoSize = true;
            this.rdoBit8.Location = new System.Drawing.Point(14, 18);
            this.rdoBit8.Name = "rdoBit8";
            this.rdoBit8.Size = new System.Drawing.Size(42, 16);
            this.rdoBit8.TabIndex = 0;
            this.rdoBit8.TabStop = true;
            this.rdoBit8.Text = "8bit";
            this.rdoBit8.UseVisualStyleBackColor = true;
            this.rdoBit8.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.textBoxSetup);
            this.groupBox1.Controls.Add(this.hScrollBarSetup);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(6, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 66);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Black Level";
            // 
            // textBoxSetup
            // 
            this.textBoxSetup.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxSetup.Location = new System.Drawing.Point(27, 33);
            this.textBoxSetup.Name = "textBoxSetup";
            this.textBoxSetup.Size = new System.Drawing.Size(34, 19);
            this.textBoxSetup.TabIndex = 2;
            this.textBoxSetup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSetup_KeyPress);
            // 
            // hScrollBarSetup
            // 
            this.hScrollBarSetup.Location = new System.Drawing.Point(69, 33);
            this.hScrollBarSetup.Maximum = 537;
            this.hScrollBarSetup.Name = "hScrollBarSetup";
            this.hScrollBarSetup.Size = new System.Drawing.Size(166, 17);
            this.hScrollBarSetup.TabIndex = 3;
            this.hScrollBarSetup.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarSetup_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "528";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(69, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "0";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.textBoxGain);
            this.groupBox4.Controls.Add(this.hScrollBarGain);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Location = new System.Drawing.Point(6, 87);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(254, 66);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Gain";
            // 
            // textBoxGain
            // 
            this.textBoxGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxGain.Location = new System.Drawing.Point(27, 33);
            this.textBoxGain.Name = "textBoxGain";
            this.textBoxGain.Size = new System.Drawing.Size(36, 19);
            this.textBoxGain.TabIndex = 2;
            this.textBoxGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGain_KeyPress);
            // 
            // hScrollBarGain
            // 
            this.hScrollBarGain.Location = new System.Drawing.Point(69, 33);
            this.hScrollBarGain.Maximum = 189;
            this.hScrollBarGain.Name = "hScrollBarGain";
            this.hScrollBarGain.Size = new System.Drawing.Size(166, 17);
            this.hScrollBarGain.TabIndex = 3;
            this.hScrollBarGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarGain_Scroll);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(215, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "180";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(69, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "0";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.btnMemBankInfo6);
            this.groupBox5.Controls.Add(this.buttonMemReset);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.buttonMemLoad);
            this.groupBox5.Controls.Add(this.buttonMemSave);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.btnMemBankInfo8);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.comboBoxMemBank);
            this.groupBox5.Controls.Add(this.btnMemBankInfo2);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.btnMemBankInfo4);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.btnMemBankInfo7);
            this.groupBox5.Controls.Add(this.btnMemBankInfo5);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.btnMemBankInfo1);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.btnMemBankInfo3);
            this.groupBox5.Location = new System.Drawing.Point(6, 311);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 94);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Momory Bank";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(104, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "Info";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "No.";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(223, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 12);
            this.label23.TabIndex = 13;
            this.label23.Text = "8";
            // 
            // btnMemBankInfo6
            // 
            this.btnMemBankInfo6.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo6.Enabled = false;
            this.btnMemBankInfo6.Location = new System.Drawing.Point(195, 28);
            this.btnMemBankInfo6.Name = "btnMemBankInfo6";
            this.btnMemBankInfo6.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo6.TabIndex = 12;
            this.btnMemBankInfo6.TabStop = false;
            this.btnMemBankInfo6.UseVisualStyleBackColor = false;
            // 
            // buttonMemReset
            // 
            this.buttonMemReset.Location = new System.Drawing.Point(177, 58);
            this.buttonMemReset.Name = "buttonMemReset";
            this.buttonMemReset.Size = new System.Drawing.Size(58, 23);
            this.buttonMemReset.TabIndex = 4;
            this.buttonMemReset.Text = "Reset";
            this.buttonMemReset.UseVisualStyleBackColor = true;
            this.buttonMemReset.Click += new System.EventHandler(this.buttonMemReset_Click);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new System.Drawing.Point(210, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "7";
            // 
            // buttonMemLoad
            // 
            this.buttonMemLoad.Location = new System.Drawing.Point(101, 58);
            this.buttonMemLoad.Name = "buttonMemLoad";
            this.buttonMemLoad.Size = new System.Drawing.Size(58, 23);
            this.buttonMemLoad.TabIndex = 3;
            this.buttonMemLoad.Text = "Load";
            this.buttonMemLoad.UseVisualStyleBackColor = true;
            this.buttonMemLoad.Click += new System.EventHandler(this.buttonMemLoad_Click);
            // 
            // buttonMemSave
            // 
            this.buttonMemSave.Location = new System.Drawing.Point(24, 58);
            this.buttonMemSave.Name = "buttonMemSave";
            this.buttonMemSave.Size = new System.Drawing.Size(58, 23);
            this.buttonMemSave.TabIndex = 2;
            this.buttonMemSave.Text = "Save";
            this.buttonMemSave.UseVisualStyleBackColor = true;
            this.buttonMemSave.Click += new System.EventHandler(this.buttonMemSave_Click);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(198, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(10, 12);
            this.label21.TabIndex = 13;
            this.label21.Text = "6";
            // 
            // btnMemBankInfo8
            // 
            this.btnMemBankInfo8.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo8.Enabled = false;
            this.btnMemBankInfo8.Location = new System.Drawing.Point(221, 28);
            this.btnMemBankInfo8.Name = "btnMemBankInfo8";
            this.btnMemBankInfo8.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo8.TabIndex = 12;
            this.btnMemBankInfo8.TabStop = false;
            this.btnMemBankInfo8.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(185, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "5";
            // 
            // comboBoxMemBank
            // 
            this.comboBoxMemBank.DropDownHeight = 110;
            this.comboBoxMemBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMemBank.DropDownWidth = 46;
            this.comboBoxMemBank.FormattingEnabled = true;
            this.comboBoxMemBank.IntegralHeight = false;
            this.comboBoxMemBank.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxMemBank.Location = new System.Drawing.Point(36, 25);
            this.comboBoxMemBank.Name = "comboBoxMemBank";
            this.comboBoxMemBank.Size = new System.Drawing.Size(46, 20);
            this.comboBoxMemBank.TabIndex = 1;
            this.comboBoxMemBank.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMemBank_SelectionChangeCommitted);
            // 
            // btnMemBankInfo2
            // 
            this.btnMemBankInfo2.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo2.Enabled = false;
            this.btnMemBankInfo2.Location = new System.Drawing.Point(143, 28);
            this.btnMemBankInfo2.Name = "btnMemBankInfo2";
            this.btnMemBankInfo2.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo2.TabIndex = 12;
            this.btnMemBankInfo2.TabStop = false;
            this.btnMemBankInfo2.UseVisualStyleBackColor = false;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(171, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(10, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "4";
            // 
            // btnMemBankInfo4
            // 
            this.btnMemBankInfo4.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo4.Enabled = false;
            this.btnMemBankInfo4.Location = new System.Drawing.Point(169, 28);
            this.btnMemBankInfo4.Name = "btnMemBankInfo4";
            this.btnMemBankInfo4.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo4.TabIndex = 12;
            this.btnMemBankInfo4.TabStop = false;
            this.btnMemBankInfo4.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(158, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(10, 12);
            this.label15.TabIndex = 13;
            this.label15.Text = "3";
            // 
            // btnMemBankInfo7
            // 
            this.btnMemBankInfo7.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo7.Enabled = false;
            this.btnMemBankInfo7.Location = new System.Drawing.Point(208, 28);
            this.btnMemBankInfo7.Name = "btnMemBankInfo7";
            this.btnMemBankInfo7.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo7.TabIndex = 12;
            this.btnMemBankInfo7.TabStop = false;
            this.btnMemBankInfo7.UseVisualStyleBackColor = false;
            // 
            // btnMemBankInfo5
            // 
            this.btnMemBankInfo5.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo5.Enabled = false;
            this.btnMemBankInfo5.Location = new System.Drawing.Point(182, 28);
            this.btnMemBankInfo5.Name = "btnMemBankInfo5";
            this.btnMemBankInfo5.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo5.TabIndex = 12;
            this.btnMemBankInfo5.TabStop = false;
            this.btnMemBankInfo5.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(145, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "2";
            // 
            // btnMemBankInfo1
            // 
            this.btnMemBankInfo1.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo1.Enabled = false;
            this.btnMemBankInfo1.Location = new System.Drawing.Point(130, 28);
            this.btnMemBankInfo1.Name = "btnMemBankInfo1";
            this.btnMemBankInfo1.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo1.TabIndex = 12;
            this.btnMemBankInfo1.TabStop = false;
            this.btnMemBankInfo1.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(131, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "1";
            // 
            // btnMemBankInfo3
            // 
            this.btnMemBankInfo3.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo3.Enabled = false;
            this.btnMemBankInfo3.Location = new System.Drawing.Point(156, 28);
            this.btnMemBankInfo3.Name = "btnMemBankInfo3";
            this.btnMemBankInfo3.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo3.TabIndex = 12;
            this.btnMemBankInfo3.TabStop = false;
            this.btnMemBankInfo3.UseVisualStyleBackColor = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(445, 682);
            this.tabControl1.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(51, 12);
            this.label27.TabIndex = 4;
            this.label27.Text = "Bank No.";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(114, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 12);
            this.label28.TabIndex = 4;
            this.label28.Text = "Status";
            // 
            // FormCSC12M25CMP19
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(445, 706);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormCSC12M25CMP19";
            this.Text = "FormCSC12M25CMP19";
            this.Shown += new System.EventHandler(this.FormCSC12M25CMP19_Shown);
            this.Move += new System.EventHandler(this.FormCSC12M25CMP19_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCSC12M25CMP19_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBoxWoi.ResumeLayout(false);
            this.groupBoxWoi.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
