/*
 * Drives one serial link, over either a standard SerialPort or the clallserial.dll library, as
 * chosen by PortParameter.iSelectPort, through one shared instance. Run must come first: it
 * creates m_serialPort1, which PortClose, IsPortOpen and the COM path read. Run loads
 * PortParameter.xml from the common application data folder, or falls back to defaults and the
 * settings dialog, then opens the port; a successful PortOpen writes the settings back to that
 * file. HandShake frames a command, sends it on the selected path, waits for a reply containing
 * the suffix or a timeout, and strips the framing. The Get and Set methods build hex address
 * commands on top of HandShake, and ErrorProc turns result codes into message boxes and log lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace PortControl
{
	public class ClassPortControl
	{
		//----------------------------------
		//    定数
		//----------------------------------
		private PortParameter m_PortParam = new PortParameter();



		//----------------------------------
		//    変数
		//----------------------------------
		public int m_iNumPorts;
		/// <summary>
		/// Filled by InitClallserialData, indexed by port number from 0 to m_iNumPorts - 1,
		/// together with m_strAllPortId.
		/// </summary>
		public string[] m_strAllManufacture = new string[256];
		public string[] m_strAllPortId = new string[256];
		/// <summary>
		/// Handle filled by clSerialInit; IntPtr.Zero means no clallserial port is open, which
		/// PortClose and IsPortOpen rely on.
		/// </summary>
		public IntPtr m_serialRefPtr = IntPtr.Zero;

		private SerialPort m_serialPort1;


		/// <summary>
		/// Set by DataReceived once a reply with the suffix arrives; CommHandShake polls it, and
		/// HandShake clears it before and after each exchange.
		/// </summary>
		private bool m_bRcvFlg;
		/// <summary>
		/// On the COM path it is copied from m_str only while m_bRcvFlg is false, so the first
		/// complete reply since the reset is kept; ClallHandShake appends to it directly.
		/// </summary>
		private string m_strRcv;

		//1文字づつ受信するときに使う
		private string m_str;


		






		//----------------------------------
		//    クラスインスタンス
		//----------------------------------
		private static ClassPortControl _Instance;
		public static ClassPortControl Instance
		{
			get
			{
				if (null == _Instance)
					_Instance = new ClassPortControl();

				return _Instance;
			}
		}



		//----------------------------------
		//   public 関数定義
		//----------------------------------
		public void Run()
		{
			//変数初期化
			if (null == m_serialPort1) 
			{
				//シリアル通信用の初期化
				m_serialPort1 = new SerialPort();
				// The handler is attached only when the SerialPort object is created, so repeated
				// Run calls do not add it twice.
				m_serialPort1.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
			}

			//clAllserial関連　初期化
			InitClallserialData();


			//初期化が成功したらポートオープン
			if(!m_serialPort1.IsOpen)
			{
				//Portパラメータ化XMLファイルが存在するかチェック
				try
				{
					// PortOpen writes the same path after a successful open, so the last working
					// settings are read here next time.
					string filePath = Application.CommonAppDataPath + @"\PortParameter.xml";
					// XmlSerializer 作成
					XmlSerializer serializer = new XmlSerializer(typeof(PortParameter));

					// 読み込むファイルストリーム作成
					using (FileStream str = new FileStream(filePath, FileMode.Open))
					{
						// XMLデータを読み込み
						this.m_PortParam = (PortParameter)serializer.Deserialize(str);
					}
				}
				catch
				{
					//存在しなければ
					//値を初期化
					m_PortParam.iSelectPort = PortParameter.COMM;
					// Any exception from opening or deserializing the file ends here; only these
					// fields of m_PortParam are reset, and the modal settings dialog runs before
					// PortOpen is called.
					m_PortParam.strPortName = "COM1";
					m_PortParam.iBaudRate = 9600;
					m_PortParam.iHsTimeOut = 7000;
					m_PortParam.iIndex = -1;
					//設定画面表示
					ShowDialog();
				}

				//ポートオープン
				PortOpen();
			}
		}



		//------ 初期化定義 ------
		private void InitClallserialData()
		{
			// clGetNumPorts writes the count into m_iNumPorts; on any code other than SUCCESS the
			// name arrays keep their earlier contents.
			int iErrorCode = 0;

			// clAllSerialのポート情報を取得、前回情報と比較するため保存
			iErrorCode = WrapperClAllSerial.clGetNumPorts(ref m_iNumPorts);

			if (ErrorCode.SUCCESS != iErrorCode)
			{
				//エラー
				return;
			}

			// 今のパソコンのport情報を比較対象で保存しておく
			for (int iCount = 0; iCount < m_iNumPorts; iCount++)
			{
				// The sizes are passed by ref and reset to 256 on each pass, matching the capacity
				// of the two builders.
				int iNameBytes = 256;
				int iIdBytes = 256;
				int iVersion = 0;

				StringBuilder manufacture = new StringBuilder(256);
				StringBuilder portID = new StringBuilder(256);

				// Port情報を取得
				iErrorCode = WrapperClAllSerial.clGetPortInfo(
					iCount,
					manufacture,
					ref iNameBytes,
					portID,
					ref iIdBytes,
					ref iVersion
				   );

				m_strAllManufacture[iCount] = manufacture.ToString();
				m_strAllPortId[iCount] = portID.ToString();
			}
		}

		//ポートパラメーター
		public PortParameter Param
		{
			get { return m_PortParam; }
			set { m_PortParam = value; }
		}


		/// <summary>
		/// The new settings are stored before opening, so they stay in m_PortParam even when the
		/// open fails.
		/// </summary>
		public bool PortOpen(PortParameter pm)
		{
			m_PortParam = pm;
			return PortOpen();

		}

		/// <summary>
		/// Closes both paths first, so switching between COM and clallserial does not leave the
		/// other open. Returns false after logging when opening fails, leaving the file untouched.
		/// </summary>
		public bool PortOpen()
		{
			//ポートが開いていたら一旦ポートを閉じる
			PortClose();

			if(m_PortParam.iSelectPort == PortParameter.COMM)
			{
				//通常COM
				//【受信関連】
				if (!m_serialPort1.IsOpen)
				{
					m_serialPort1.PortName = m_PortParam.strPortName;
					m_serialPort1.BaudRate = m_PortParam.iBaudRate;
					try
					{
						// Open throws when the port cannot be opened, for example because the name
						// does not exist or the port is in use; the catch below turns that into a
						// false return.
						m_serialPort1.Open();
						FormPortLogWindow.Instance.AddLog("Port open sucess.", LOGTYPE.STYLE_BOLD);
						FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);
					}
					catch (System.Exception excep)
					{
						MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						FormPortLogWindow.Instance.AddLog("Failed to open port.", LOGTYPE.STYLE_BOLD);
						FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);
						return false;
					}
				}
			}
			else
			{
				//ClallSerial
				//【受信関連】
				//ポート初期化
				int iErrorCode = WrapperClAllSerial.clSerialInit(
					Convert.ToUInt32(m_PortParam.iIndex),
					ref m_serialRefPtr
				);

				// A nonzero code means the library could not start the port; ErrorProc shows its
				// text before the false return.
				if (iErrorCode != 0)
				{
					//エラー
					ErrorProc(iErrorCode);
					FormPortLogWindow.Instance.AddLog("Failed to open port.", LOGTYPE.STYLE_BOLD);
					FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);
					return false;
				}

				//BmpRate_Set
				int dwBaudRate = 0;
				
				// Maps the numeric rate to the library flag, so 115200 becomes CL_BAUDRATE_115200
				// (0x10); a rate not in this list leaves dwBaudRate at 0, and that value goes to
				// clSetBaudRate.
				if(m_PortParam.iBaudRate == 9600)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_9600;
				else if(m_PortParam.iBaudRate == 19200)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_19200;
				else if(m_PortParam.iBaudRate == 38400)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_38400;
				else if(m_PortParam.iBaudRate == 57600)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_57600;
				else if(m_PortParam.iBaudRate == 115200)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_115200;
				else if(m_PortParam.iBaudRate == 230400)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_230400;
				else if (m_PortParam.iBaudRate == 460800)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_460800;
				else if(m_PortParam.iBaudRate == 921600)
					dwBaudRate = ClAllSerialConstant.CL_BAUDRATE_921600;

				int iErrorcode = WrapperClAllSerial.clSetBaudRate(m_serialRefPtr, dwBaudRate);

				if (iErrorcode != 0)
				{
					ErrorProc(iErrorcode);
					// The handle opened just above is closed and zeroed, so IsPortOpen reports the
					// port as closed after a failed rate setting.
					WrapperClAllSerial.clSerialClose(m_serialRefPtr);
					m_serialRefPtr = IntPtr.Zero;
					FormPortLogWindow.Instance.AddLog("Failed to open port.", LOGTYPE.STYLE_BOLD);
					FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);
					return false;
				}

				FormPortLogWindow.Instance.AddLog("Port open sucess.", LOGTYPE.STYLE_BOLD);
				FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);
			}

			//成功したら
			//パラメータをファイル化保存
			string filePath = Application.CommonAppDataPath + @"\PortParameter.xml";

			// XmlSerializer 作成
			XmlSerializer serializer = new XmlSerializer(typeof(PortParameter));

			// ファイル作成
			FileStream str = new FileStream(filePath, FileMode.Create);

			// シリアライズ処理
			serializer.Serialize(str, m_PortParam);

			// ファイルストリーム終了
			str.Close();

			// Reached only after the settings file was written; an exception from creating or
			// writing it is not caught here and goes to the caller.
			return true;


		}

		/// <summary>
		/// Checks both paths on its own, so one call closes whatever is open; with nothing open it
		/// does nothing and logs nothing.
		/// </summary>
		public void PortClose()
		{
			//通常COM
			if(m_serialPort1.IsOpen)
			{
				m_serialPort1.Close();
				FormPortLogWindow.Instance.AddLog("Port close.", LOGTYPE.STYLE_BOLD);
				FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);
			}


			//ClallSerial
			if(m_serialRefPtr != IntPtr.Zero)
			{
				WrapperClAllSerial.clSerialClose(m_serialRefPtr);
				FormPortLogWindow.Instance.AddLog("Port close.", LOGTYPE.STYLE_BOLD);
				FormPortLogWindow.Instance.AddLog("\r\n", LOGTYPE.STYLE_NO_CHANGE);

				m_serialRefPtr = IntPtr.Zero;
			}



		}

		//------ ポートが開いているか調べる ------
		public bool IsPortOpen()
		{
			// The answer depends on the current iSelectPort, so after the selection changes
			// without a reopen, only the newly selected path is checked.
			if(m_PortParam.iSelectPort == PortParameter.COMM)
				return m_serialPort1.IsOpen;
			else
			{
				if (m_serialRefPtr != IntPtr.Zero)
					return true;
				else
					return false;
			}
		}


		//------ 設定変更 ------
		public void ShowDialog(Form f)
		{
			// A new settings form is made on each call, centred on f, and disposed once the modal
			// dialog returns.
			FormPortControl dlg = new FormPortControl();
			dlg.StartPosition = FormStartPosition.CenterParent;
			dlg.ShowDialog(f);
			dlg.Dispose();

		}

		public void ShowDialog()
		{
			FormPortControl dlg = new FormPortControl();
			// The ownerless form used by Run when no settings file could be loaded.
			dlg.ShowDialog();
			dlg.Dispose();
		}



		//------ ログ画面 ------
		public void LogWindowShow(Form f)
		{
			// Toggles the log window: it is shown and scrolled to the caret when hidden, and
			// hidden when visible.
			if (FormPortLogWindow.Instance.Visible == false)
			{
				FormPortLogWindow.Instance.Show(f);
				FormPortLogWindow.Instance.LogTextBox.ScrollToCaret();
			}
			else FormPortLogWindow.Instance.Hide();
		}

		public bool IsLogWindowShow()
		{
			return FormPortLogWindow.Instance.Visible;
		}





		//受信
		//-------------------------------------
		//    シリアル通信イベントハンドラ
		//-------------------------------------
		private void DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// SerialPort raises this event on a worker thread, not the UI thread, so the log is
			// written through logBeginInvoke. A reply can arrive over several events, so text
			// accumulates in m_str until the suffix appears.
			m_str += m_serialPort1.ReadExisting();

			// Example with the default suffix 0x0d: chunks "0" and then "1\r" first leave m_str as
			// "0", then make "01\r", which is stored as the reply.
			if (m_str.Contains(Convert.ToString(m_PortParam.cSufFix)))
			{
				// Only the first complete reply after HandShake resets the flag is kept; later
				// ones are still logged, then dropped.
				if(false == m_bRcvFlg)
					m_strRcv = m_str;

				FormPortLogWindow.Instance.logBeginInvoke(m_str, LOGTYPE.STYLE_MONOSPACE);

		        m_str = "";
				m_bRcvFlg = true;
			}
		}




		//HandShake Method
		public int HandShake(string strSend, ref string strRcv, ref string strStatusMessage, int hsTimeOut)
		{
			// Frames the command with the optional prefix and the suffix, sends it, and waits up
			// to hsTimeOut ms. The reply is returned with the framing removed. A reply that is empty
			// or whose first character is 0x15 is returned as code 1 (REPLY_NAK). Every error also
			// shows a message box.
			int iRet = 0;

			//受信フラグOFF
			m_bRcvFlg = false;

			//受信バッファ初期化
			m_strRcv = "";
			// Clearing m_str discards partial text received before this exchange.
			m_str = "";

			//プレフィックスが有効なら文字列の先頭に付加
			if(m_PortParam.cPreFix != (char)0x00)
				strSend = m_PortParam.cPreFix + strSend;

			//サフィックス付加
			strSend += m_PortParam.cSufFix;

			//送信
			if(m_PortParam.iSelectPort == PortParameter.COMM)
				iRet = CommHandShake(strSend, ref strRcv, hsTimeOut);
			else
				iRet = ClallHandShake(strSend, ref strRcv, hsTimeOut);

			//受信フラグOFF
			m_bRcvFlg = false;

			// On a failed exchange strRcv is not assigned, so the caller's value stays as it was.
			if(iRet != ErrorCode.SUCCESS)
			{
				//受信エラー
				strStatusMessage = ErrorProc(iRet);
			}
			else
			{
				//受信データの解析

				//プレフィックスが有効ならプレフィックスを削除
				if(m_PortParam.cPreFix != (char)0x00)
					strRcv = strRcv.Remove(0, 1);

				//サフィックスを削除
				strRcv = strRcv.Remove(strRcv.IndexOf(m_PortParam.cSufFix));

				// Trace with no prefix and suffix 0x0d: reply "1F\r" is cut at the first suffix to
				// "1F", which passes this test. With a prefix set, its first character is dropped
				// before the cut.
				if(strRcv.Length == 0 || strRcv[0] == (char)0x15)
				{
					//NG
					iRet = ErrorCode.REPLY_NAK;		//NG
					strStatusMessage = ErrorProc(iRet);

				}
				else
				{
					//OK
					strStatusMessage = "Success.";

				}
			}

			// Ends the log line for this exchange in every case, success or failure.
			FormPortLogWindow.Instance.logBeginInvoke("\r\n", LOGTYPE.STYLE_NO_CHANGE);
			return iRet;
		}

		/// <summary>
		/// Convenience overloads that default the timeout to iHsTimeOut or discard the status text.
		/// </summary>
		public int HandShake(string strSend, ref string strRcv)
		{
			string strBuf = "";
			return HandShake(strSend, ref strRcv, ref strBuf, m_PortParam.iHsTimeOut);
		}

		public int HandShake(string strSend, ref string strRcv, int hsTimeOut)
		{
			string strBuf = "";
			return HandShake(strSend, ref strRcv, ref strBuf, hsTimeOut);
		}
		public int HandShake(string strSend, ref string strRcv, ref string strStatusMessage)
		{
			return HandShake(strSend, ref strRcv, ref strStatusMessage, m_PortParam.iHsTimeOut);
		}



		/// <summary>
		/// Returns PORT_NOTING without sending when the port is closed. The wait below blocks the
		/// calling thread, yielding with Sleep(0), until DataReceived sets the flag or the timeout
		/// passes.
		/// </summary>
		private int CommHandShake(string strSend, ref string strRcv, int iHsTimeOut)
		{
			//ポート状態チェック
			if (!m_serialPort1.IsOpen)
			{
				return ErrorCode.PORT_NOTING;		//Port IS NOT
			}

			//受信バッファをクリア
			m_serialPort1.DiscardInBuffer();

			//コマンド送信
			m_serialPort1.Write(strSend);
			FormPortLogWindow.Instance.logBeginInvoke(strSend , LOGTYPE.STYLE_ITALIC);


			//応答確認
			Stopwatch sw = new Stopwatch();
			sw.Reset();
			sw.Start();

			// The test is a strict greater-than, so with a timeout of 7000 the loop gives up only
			// once more than 7000 ms have passed.
			while (!m_bRcvFlg)
			{
				//タイムアウトチェック
				if (sw.ElapsedMilliseconds > iHsTimeOut)
				{
					return ErrorCode.RCV_TIMEOUT;
				}

				Thread.Sleep(0);
			}
			// The reply still holds its prefix and suffix; HandShake removes them.
			strRcv = m_strRcv;

			return ErrorCode.SUCCESS;
		}

		//------ clallserialHandShake ------
		private int ClallHandShake(string strSend, ref string strRcv, int iHsTimeOut)
		{
			// Each nonzero library code is returned unchanged; ErrorProc later sorts it by its
			// range.
			int iErrorCode = 0;

			// 受信バッファのクリア
			iErrorCode = WrapperClAllSerial.clFlushPort(m_serialRefPtr);
			if (iErrorCode != 0)
				return iErrorCode;

			//送信
			int iBufferSize = strSend.Length;

			// The string length is passed as the byte count; 1000 is the library timeout argument,
			// also used for the read below.
			iErrorCode = WrapperClAllSerial.clSerialWrite(m_serialRefPtr, strSend, ref iBufferSize, 1000);

			if (iErrorCode != 0)
				return iErrorCode;

			FormPortLogWindow.Instance.logBeginInvoke(strSend, LOGTYPE.STYLE_ITALIC);

			//応答確認
			Stopwatch sw = new Stopwatch();
			sw.Reset();
			sw.Start();

			int iNumBytesAvail = 0;
			// At most 256 bytes are read per pass; a larger count is clamped, and the rest is read
			// on the next pass.
			byte[] byteRcvBuffer = new byte[256];   // 受信バッファ

			while (true)
			{

				// 受信サイズの確認
				iErrorCode = WrapperClAllSerial.clGetNumBytesAvail(m_serialRefPtr, ref iNumBytesAvail);
				if (iErrorCode != 0)
					return iErrorCode;

				//受信バッファ
				if (iNumBytesAvail > 0)
				{
					if (iNumBytesAvail > byteRcvBuffer.Length)
						iNumBytesAvail = byteRcvBuffer.Length;

					//データリード
					iErrorCode = WrapperClAllSerial.clSerialRead(m_serialRefPtr, byteRcvBuffer, ref iNumBytesAvail, 1000);

					if (iErrorCode != 0)
						return iErrorCode;

					// Bytes are decoded as ASCII into m_strRcv, which HandShake emptied; on this
					// path the reply is logged below, not by an event.
					m_strRcv += Encoding.ASCII.GetString(byteRcvBuffer, 0, iNumBytesAvail);

					// The loop ends once the suffix appears anywhere in the text so far; the
					// timeout is checked only after a pass that did not find it.
					if( m_strRcv.Contains( m_PortParam.cSufFix.ToString() ) )
					{
						//完了機データが存在したら 
						break;	//外側のwhileをぬける
					}
				}

				//タイムアウト確認
				if (sw.ElapsedMilliseconds > iHsTimeOut)
				{
					return ErrorCode.RCV_TIMEOUT;
				}

				Thread.Sleep(0);
			}

			// 成功は呼び出し元に値を返す
			strRcv = m_strRcv;
			FormPortLogWindow.Instance.logBeginInvoke(strRcv, LOGTYPE.STYLE_MONOSPACE);
			return ErrorCode.SUCCESS;
		}


		//エラー文字処理
		private string ErrorProc(int err)
		{
			// Every branch shows a modal message box and logs before returning the text, which
			// HandShake passes on as strStatusMessage.
			string strError = "";

			if (ErrorCode.RCV_TIMEOUT == err)
			{
				strError = "RCV Time out.";
				MessageBox.Show(strError + "\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FormPortLogWindow.Instance.AddLog(strError, LOGTYPE.STYLE_BOLD);
			}
			else if (ErrorCode.REPLY_NAK == err)
			{
				strError = "[NAK] Recieved.";
				MessageBox.Show(strError + "\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				FormPortLogWindow.Instance.AddLog(strError, LOGTYPE.STYLE_BOLD);
			}
			else if (ErrorCode.PORT_NOTING == err)
			{
				strError = "Port is not open.";
				MessageBox.Show(strError + "\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FormPortLogWindow.Instance.AddLog(strError, LOGTYPE.STYLE_BOLD);
			}
			else if ( (err <= ErrorCode.CL_ERR_BUFFER_TOO_SMALL) && (ErrorCode.CL_ERR_FUNCTION_NOT_FOUND <= err) )
			{
				//ClallSerialError
				StringBuilder errText = new StringBuilder(256);
				// Reached for codes from -10099 through -10001, such as -10004; the text comes
				// from clGetErrorText for the manufacturer in strManuName.
				int iErrorTextSize = 256;
				WrapperClAllSerial.clGetErrorText(m_PortParam.strManuName, err, errText, ref iErrorTextSize);

				strError = string.Format("Camera Link Error Code : {0:D}", err) + "\r\n\r\n" + errText.ToString();

				MessageBox.Show(strError + "\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FormPortLogWindow.Instance.AddLog(strError, LOGTYPE.STYLE_BOLD);

			}
			else
			{
				// Any other code falls here, for example 5 or -3.
				strError = string.Format("Camera Link Error code : {0:D}", err) + "\r\n\r\n";
				strError += "Unknown Error.";

				MessageBox.Show(strError + "\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FormPortLogWindow.Instance.AddLog(strError, LOGTYPE.STYLE_BOLD);
			}

			
			return strError;
		}

		/// <summary>
		/// A zero separator means none; with the default comma, address "1A" and "RQ" give "1A,RQ".
		/// </summary>
		private string addSeparator(string str1, string str2)
		{
			if(m_PortParam.cSeparator != (char)0x00)
				return str1 + m_PortParam.cSeparator + str2;
			else
				return str1 + str2;
		}

		////--------------------------------------------
		////    Camera Set&Get関数
		////--------------------------------------------
		public int GetBoolValue(ref bool value, int address)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			///コマンド送信

			//address + ";RQ";
			strSend = addSeparator(string.Format("{0:X2}", address), "RQ");

			// Example: address 10 sends "0A,RQ"; a reply of "01", read as hex, gives true and "00"
			// gives false.
			iRetHandShake = HandShake(strSend, ref strRcv);

			if (ErrorCode.SUCCESS == iRetHandShake)
			{
				//受信文字を16進数から数値に変換
				value = Convert.ToBoolean(Convert.ToInt32(strRcv, 16));
			}

			return iRetHandShake;
		}

		/// <summary>
		/// true becomes 1, so address 10 sends "0A,01".
		/// </summary>
		public int SetBoolValue(bool value, int address)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			//コマンド送信

			//value
			int bv = Convert.ToInt32(value);

			//value + ";" + value;
			strSend = addSeparator(string.Format("{0:X2}", address), string.Format("{0:X2}", bv));

			iRetHandShake = HandShake(strSend, ref strRcv);
			return iRetHandShake;
		}

		public int GetIntValue(ref int value, int address)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			///コマンド送信

			//address + ";RQ";
			strSend = addSeparator(string.Format("{0:X2}", address), "RQ");
			iRetHandShake = HandShake(strSend, ref strRcv);

			if (ErrorCode.SUCCESS == iRetHandShake)
			{
				// The reply is read as hex, so "FF" gives 255.
				value = Convert.ToInt32(strRcv, 16);
			}

			return iRetHandShake;
		}

		/// <summary>
		/// X2 sets only a minimum of two digits, so 300 sends "12C" and -1 sends "FFFFFFFF".
		/// </summary>
		public int SetIntValue(int value, int address)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			//コマンド送信

			//value + ";" + value;
			strSend = addSeparator(string.Format("{0:X2}", address), string.Format("{0:X2}", value));

			iRetHandShake = HandShake(strSend, ref strRcv);
			return iRetHandShake;
		}

		public int GetUintValue(ref uint value, int address)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			///コマンド送信

			//address + ";RQ";
			strSend = addSeparator(string.Format("{0:X2}", address), "RQ");
			iRetHandShake = HandShake(strSend, ref strRcv);

			if (ErrorCode.SUCCESS == iRetHandShake)
			{
				// Read as hex into an unsigned value, so "FFFFFFFF" gives 4294967295.
				value = Convert.ToUInt32(strRcv, 16);
			}

			return iRetHandShake;
		}

		public int SetUintValue(uint value, int address)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			//コマンド送信

			//value + ";" + value;
			strSend = addSeparator(string.Format("{0:X2}", address), string.Format("{0:X2}", value));

			iRetHandShake = HandShake(strSend, ref strRcv);
			return iRetHandShake;
		}

		/// <summary>
		/// Reads one character from each consecutive address until maxLength, a failed exchange, or
		/// a zero character, which is itself appended. Example at address 0x20: replies "41", "42"
		/// and "00" send "20,RQ", "21,RQ", "22,RQ" and give "AB\0". On failure, value keeps the
		/// characters read so far.
		/// </summary>
		public int GetStringValue(ref string value, int address, int maxLength)
		{
			value = "";
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			for (int i = 0; i < maxLength; i++)
			{
				// 文字をASCIIで取得する

				//(address + i) + ";RQ"
				strSend = addSeparator(string.Format("{0:X2}", (address + i)), "RQ");

				if (ErrorCode.SUCCESS != (iRetHandShake = HandShake(strSend, ref strRcv)))
					break;	//for loop

				//受信文字を16進数から数値、数値から文字に変換
				char ch = (char)Convert.ToInt32(strRcv, 16);
				value += ch.ToString();

				if (0 == ch)
					break;	//for loop

			}
			return iRetHandShake;
		}

		/// <summary>
		/// Each character is sent as unpadded hex, so 'A' becomes "41".
		/// </summary>
		public int SetStringValue(string value, int address, int maxLength)
		{
			string strSend = "";
			string strRcv = "";
			int iRetHandShake = 0;

			// 文字列にしてバイト配列を作る
			char[] ch = value.ToCharArray();

			// 書き込み
			int i = 0;
			// The loop leaves i at the count written. "AB" with maxLength 4 sends "20,41",
			// "21,42", then the terminator "22,0". An empty string skips the loop and writes only
			// the terminator.
			for (; (i < ch.Length) && (i < maxLength); i++)
			{
				//(address + i) + ";" + (int)ch[i]
				strSend = addSeparator(string.Format("{0:X2}", (address+i)), string.Format("{0:X}", Convert.ToInt32(ch[i])));

				if (ErrorCode.SUCCESS != (iRetHandShake = HandShake(strSend, ref strRcv)))
					break;	//for loop
			}

			// 終端記号を最後にセット
			if (ErrorCode.SUCCESS == iRetHandShake && i < maxLength)
			{
				//(address + i) + ";0"
				strSend = addSeparator(string.Format("{0:X2}", (address + i)), "0");

				// The terminator is written only if every character was and there is room. Its
				// result does not change the return value.
				HandShake(strSend, ref strRcv);
			}

			// Returns the result of the last character write, or SUCCESS for an empty string.
			return iRetHandShake;
		}
	}
}
