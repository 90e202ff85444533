/*
 * Settings that XmlSerializer reads from and writes to PortParameter.xml; iSelectPort picks COMM
 * or CL_ALL_SERIAL.
 */
namespace PortControl
{
	public class PortParameter
	{
		public const int COMM = 0;
		public const int CL_ALL_SERIAL = 1;


		public int iSelectPort;

		public string strPortName;
		public int iBaudRate;
		public int iHsTimeOut;
		//ClallSerial
		public int iIndex;
		public string strManuName;
		public string strPortID;
		//Common
		public char cPreFix = ((char)0x00);		//通常はなし
		/// <summary>
		/// A zero char turns cPreFix or cSeparator off; the suffix is always appended, and waits
		/// end only when it appears.
		/// </summary>
		public char cSufFix			=	((char)0x0d);		//通常は改行
		public char cSeparator	=	((char)0x002c);		//通常はなし,カンマ付き
	}
}
