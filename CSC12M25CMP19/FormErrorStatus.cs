/*
 * Reads two status values from the device object ClassCSC12M25CMP19.Instance and shows each in hex
 * when its Read button is pressed. The static Instance property shares one window and builds a new
 * one only when none exists or the last one was disposed. When the user closes the window it is
 * hidden rather than disposed, so the same window returns later. On first show it sits against its
 * owner's right edge, bottom-aligned, and each move records its offset from the owner, which
 * GetWindowPos returns.
 */
namespace CSC12M25CMP19
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for FormErrorStatus.
    /// </summary>
    public class FormErrorStatus : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the shared window; null until Instance is first read.
        /// </summary>
        public static FormErrorStatus _Instance;

        private System.ComponentModel.IContainer components = null;
        private TextBox textBoxStatus;
        private TextBox textBoxExStatus;
        private Label label1;
        private Label label2;
        private Button buttonStatus;
        private Button buttonExStatus;
        /// <summary>
        /// Offset of this window from its owner's top-left corner; stays (0,0) until the window
        /// moves while it has an owner.
        /// </summary>
        private Point m_WindowPos = new Point();

        /// <summary>
        /// Constructor
        /// </summary>
        public FormErrorStatus()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialize 
        /// </summary>
        public static FormErrorStatus Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one replaces it.
                if (_Instance == null || _Instance.IsDisposed)
                {
                    _Instance = new FormErrorStatus();
                }

                return _Instance;
            }
        }

        /// <summary>
        /// FormClosing
        /// </summary>
        private void FormErrorStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled; other close reasons let the form dispose, and
            // Instance then builds a fresh one.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
        /// <summary>
        /// Getting the position of the form
        /// </summary>
        public Point GetWindowPos()
        {
            return m_WindowPos;
        }

        /// <summary>
        /// form move
        /// </summary>
        private void FormErrorStatus_Move(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                try
                {
                    // Example: window at (900,300), owner at (100,200) gives an offset of
                    // (800,100).
                    m_WindowPos.X = Location.X - Owner.Location.X;
                    m_WindowPos.Y = Location.Y - Owner.Location.Y;
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// The position following the parent window
        /// </summary>
        private void FormErrorStatus_Shown(object sender, EventArgs e)
        {
            // Owner must be set before the form is shown, since it is used without a null check.
            // Example: owner Left 100, Width 640 gives Left 740.
            this.Left = Owner.Left + Owner.Width;
            this.Top = Owner.Bottom - this.Height;
        }

        /// <summary>
        /// Status readout
        /// </summary>
        private void buttonStatus_Click(object sender, System.EventArgs e)
        {
            textBoxStatus.Text = "";
            // Update repaints now, so the cleared box is visible while the read call runs.
            this.Update();

            int nStatus = 0;

            // On a nonzero return the box stays empty.
            if (ClassCSC12M25CMP19.Instance.GetErrorStatus(ref nStatus)
                    != 0)
            {
                return;
            }

            // X2 pads to at least two digits: 5 shows as 0x05, while 0x1A3 keeps three digits.
            textBoxStatus.Text = string.Format("0x{0:X2}", nStatus);
        }

        /// <summary>
        /// Expansion Status reading
        /// </summary>
        private void buttonExStatus_Click(object sender, EventArgs e)
        {
            textBoxExStatus.Text = "";
            this.Update();

            int nExStatus = 0;

            if (ClassCSC12M25CMP19.Instance.GetExStatus(ref nExStatus)
                != 0)
            {
                return;
            }

            textBoxExStatus.Text = string.Format("0x{0:X2}", nExStatus);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.textBoxExStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStatus = new System.Windows.Forms.Button();
            this.buttonExStatus = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(104, 26);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(46, 19);
            this.textBoxStatus.TabIndex = 2;
            this.textBoxStatus.TabStop = false;
            // 
            // textBoxExStatus
            // 
            this.textBoxExStatus.Location = new System.Drawing.Point(104, 58);
            this.textBoxExStatus.Name = "textBoxExStatus";
            this.textBoxExStatus.Size = new System.Drawing.Size(46, 19);
            this.textBoxExStatus.TabIndex = 2;
            this.textBoxExStatus.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Error status";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Expansion status";
            // 
            // buttonStatus
            // 
            this.buttonStatus.Location = new System.Drawing.Point(158, 24);
            this.buttonStatus.Name = "buttonStatus";
            this.buttonStatus.Size = new System.Drawing.Size(46, 23);
            this.buttonStatus.TabIndex = 0;
            this.buttonStatus.Text = "Read";
            this.buttonStatus.UseVisualStyleBackColor = true;
            this.buttonStatus.Click += new System.EventHandler(this.buttonStatus_Click);
            // 
            // buttonExStatus
            // 
            this.buttonExStatus.Location = new System.Drawing.Point(158, 56);
            this.buttonExStatus.Name = "buttonExStatus";
            this.buttonExStatus.Size = new System.Drawing.Size(46, 23);
            this.buttonExStatus.TabIndex = 1;
            this.buttonExStatus.Text = "Read";
            this.buttonExStatus.UseVisualStyleBackColor = true;
            this.buttonExStatus.Click += new System.EventHandler(this.buttonExStatus_Click);
            // 
            // FormErrorStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 97);
            this.Controls.Add(this.buttonExStatus);
            this.Controls.Add(this.buttonStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxExStatus);
            this.Controls.Add(this.textBoxStatus);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormErrorStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Error Status";
            this.Shown += new System.EventHandler(this.FormErrorStatus_Shown);
            this.Move += new System.EventHandler(this.FormErrorStatus_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormErrorStatus_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
