/*
 * Integer constants used with clallserial.dll calls: baud rate flags for clSetBaudRate, version
 * values, and result codes. Codes 1, 0, -1 and -2 are the class's own and lie outside the library
 * span of -10001 through -10099, which ErrorProc tests to decide whether to ask the library for
 * error text.
 */
namespace PortControl
{
	public static class ClAllSerialConstant{
	//------ CameraLink_Common定義 ------

		//dwVersionからdll対応バージョンを取得する際に取得する値
		public const int CL_DLL_VERSION_NO_VERSION			= 1;
		public const int CL_DLL_VERSION_1_0					= 2;
		public const int CL_DLL_VERSION_1_1					= 3;
		
		//PortParameterで直接シリアルポートを指定するのに必要な定義
		public const int CL_BAUDRATE_9600			= 0x01;
		/// <summary>
		/// Each rate is a separate bit, doubling from 0x01 to 0x80; PortOpen picks one by matching
		/// iBaudRate exactly.
		/// </summary>
		public const int CL_BAUDRATE_19200			= 0x02;
		public const int CL_BAUDRATE_38400			= 0x04;
		public const int CL_BAUDRATE_57600			= 0x08;
		public const int CL_BAUDRATE_115200			= 0x10;
		public const int CL_BAUDRATE_230400			= 0x20;
		public const int CL_BAUDRATE_460800			= 0x40;
		public const int CL_BAUDRATE_921600			= 0x80;
}

public static class ErrorCode
	{
		//【clAllSerial独自エラー定義】
		//PCと接続しているカメラ等からの応答がない
		public const int SUCCESS	=	0;
		/// <summary>
		/// Set by HandShake when a reply is empty or starts with 0x15; the two negative codes below
		/// come from the class's own checks.
		/// </summary>
		public const int REPLY_NAK	=	1;
		public const int PORT_NOTING	=	-1;
		public const int RCV_TIMEOUT		=	-2;
		

		//------ 【一般エラー定義】------
		public const int CL_ERR_NO_ERR									= 0;
		public const int CL_ERR_BUFFER_TOO_SMALL			= -10001;
		public const int CL_ERR_MANU_DOES_NOT_EXIST	= -10002;
		public const int CL_ERR_PORT_IN_USE					= -10003;
		public const int CL_ERR_TIMEOUT							= -10004;
		public const int CL_ERR_INVALID_INDEX				= -10005;
		public const int CL_ERR_INVALID_REFERENCE		= -10006;
		public const int CL_ERR_ERROR_NOT_FOUND		= -10007;
		public const int CL_ERR_BAUD_RATE_NOT_SUPPORTED	= -10008;
		public const int CL_ERR_OUT_OF_MEMORY			= -10009;

		//------ DLL詳細設定用エラー定義　------
		public const int CL_ERR_UNABLE_TO_LOAD_DLL		= -10098;
		/// <summary>
		/// The lower bound of the span ErrorProc sends to clGetErrorText; -10098 lies inside it.
		/// </summary>
		public const int CL_ERR_FUNCTION_NOT_FOUND		= -10099;
	}

	//ClassPortControlの戻り値
	public enum EnumClassPortControlErr
	{
		/// <summary>
		/// Mirrors SUCCESS, so a zero result matches PC_NO_ERROR.
		/// </summary>
		PC_NO_ERROR = ErrorCode.SUCCESS
	}
}
