/*
 * P/Invoke declarations for clallserial.dll with default marshalling. clSerialInit fills the
 * handle that the read, write, flush, rate and close calls take. Most return an int code that
 * ClassPortControl treats as success only when it is 0, and otherwise sends to ErrorProc. Sizes
 * passed by ref give the capacity going in.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace PortControl
{
	public class WrapperClAllSerial
	{
		[DllImport("clallserial.dll")]
		public static extern int clFlushPort(IntPtr serialRefPtr);

		[DllImport("clallserial.dll")]
		public static extern int clGetErrorText(string manuName, int errorCode, StringBuilder errorText, ref int errorTextSize);

		[DllImport("clallserial.dll")]
		public static extern int clGetNumPorts(ref int index);

		[DllImport("clallserial.dll", EntryPoint = "clGetNumBytesAvail")]
		public static extern int clGetNumBytesAvail(IntPtr serialRefPtr, ref int numNytes);

		[DllImport("clallserial.dll")]
		public static extern int clGetPortInfo(
		   int index,
		   StringBuilder manufacture, ref int nameBytes,
		   StringBuilder portID, ref int IdBytes,
		   ref int version);

		[DllImport("clallserial.dll")]
		public static extern int clSerialInit(
		   uint index,
		   ref IntPtr serialRefPtr);

		[DllImport("clallserial.dll")]
		public static extern void clSerialClose(IntPtr serialRefPtr);

		[DllImport("clallserial.dll")]
		public static extern int clSerialRead(
		   IntPtr serialRefPtr,
		   byte[] buffer, ref int numBytes,
		   int serialTimeout);

		[DllImport("clallserial.dll")]
		public static extern int clSerialWrite(
		   IntPtr serialRefPtr,
		   string buffer,
		   ref int bufferSize,
		   int serialTimeout);

		[DllImport("clallserial.dll")]
		public static extern int clSetBaudRate(
		   IntPtr serialRefPtr,
		   int baudRate);
	}
}
