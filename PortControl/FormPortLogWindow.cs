/*
 * A reusable log window: AddLog appends text, styles it per LOGTYPE and scrolls it into view,
 * while logBeginInvoke lets other threads append through the UI thread. Instance builds a new form
 * once the old one is disposed, and a user close only hides it, so the same log text survives
 * being closed. Handles are created in the constructor so logging works before the window is first
 * shown. While it moves, the window records its offset from Owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PortControl
{
	//ログの書式
	public enum LOGTYPE
	{
		/// <summary>
		/// Applies no font of its own to the appended text.
		/// </summary>
		STYLE_NO_CHANGE,
		STYLE_BOLD,
		STYLE_ITALIC,
		STYLE_MONOSPACE
	}

	/// <summary>
	/// The one log window of the port: what was sent, received, and the port's events.
	/// </summary>
	public class FormPortLogWindow : Form
	{
		public RichTextBox LogTextBox;
		private Point m_WindowPos = new Point();
		private Font m_FontBold;
		private Font m_FontItalic;
		private Font m_FontMonospace;

		private delegate void AddLogDelegate(string str, LOGTYPE type);

		private static FormPortLogWindow _Instance;
		public static FormPortLogWindow Instance
		{
			get
			{
				// 破棄されていたら作り直す
				if (_Instance == null || _Instance.IsDisposed)
					_Instance = new FormPortLogWindow();

				return _Instance;
			}
		}

		public FormPortLogWindow()
		{
			LogTextBox = new RichTextBox();
			LogTextBox.Dock = DockStyle.Fill;
			LogTextBox.ReadOnly = true;
			Controls.Add(LogTextBox);
			m_FontBold = new Font(LogTextBox.Font, FontStyle.Bold);
			m_FontItalic = new Font(LogTextBox.Font, FontStyle.Italic);
			m_FontMonospace = new Font(FontFamily.GenericMonospace, LogTextBox.Font.Size);

			ClientSize = new Size(400, 300);
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Log Window";
			Shown += new EventHandler(FormPortLogWindow_Shown);
			Move += new EventHandler(FormPortLogWindow_Move);
			FormClosing += new FormClosingEventHandler(FormPortLogWindow_FormClosing);

			// 表示前でも書けるように、別スレッドからも書けるようにハンドルを作る
			CreateHandle();
			// Reading Handle creates the text box's own handle in addition to the form's.
			IntPtr hWnd = LogTextBox.Handle;
		}

		//ログ追加
		public void AddLog(string str, LOGTYPE type)
		{
			// The offset is taken before appending so only the new text is selected, e.g. 120
			// existing characters and "OK\r\n" select 120 to 124.
			int iStart = LogTextBox.TextLength;
			LogTextBox.AppendText(str);

			//追加した文字の書式
			LogTextBox.Select(iStart, LogTextBox.TextLength - iStart);
			if (type == LOGTYPE.STYLE_BOLD)
				LogTextBox.SelectionFont = m_FontBold;
			else if (type == LOGTYPE.STYLE_ITALIC)
				LogTextBox.SelectionFont = m_FontItalic;
			else if (type == LOGTYPE.STYLE_MONOSPACE)
				LogTextBox.SelectionFont = m_FontMonospace;

			// An empty selection at the end puts the caret after the newest text, so ScrollToCaret
			// shows it.
			LogTextBox.Select(LogTextBox.TextLength, 0);
			LogTextBox.ScrollToCaret();
		}

		//別スレッドからのログ追加
		public void logBeginInvoke(string str, LOGTYPE type)
		{
			// BeginInvoke posts without waiting; entries posted from one thread keep their order.
			if (InvokeRequired)
				BeginInvoke(new AddLogDelegate(AddLog), new object[] { str, type });
			else
				AddLog(str, type);
		}

		public Point GetWindowPos()
		{
			// Stays (0,0) until the window has moved while it has an owner.
			return m_WindowPos;
		}

		private void FormPortLogWindow_Shown(object sender, EventArgs e)
		{
			// 最初は親ウィンドウの下に並べる
			if (Owner != null)
			{
				Left = Owner.Left;
				Top = Owner.Bottom;
			}
		}

		private void FormPortLogWindow_Move(object sender, EventArgs e)
		{
			// 親ウィンドウからの位置を保存
			if (Owner != null)
			{
				// E.g. window at (100,400) with its owner at (100,100) stores (0,300).
				m_WindowPos.X = Location.X - Owner.Location.X;
				m_WindowPos.Y = Location.Y - Owner.Location.Y;
			}
		}

		private void FormPortLogWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			// ユーザーが閉じた時は隠すだけ
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// Other close reasons, such as the application exiting, are not cancelled, so the
				// form still closes then.
				e.Cancel = true;
				Hide();
			}
		}
	}
}
