// Stand-in for the device SDK's android.jb.psam.PsamController: the CPU (PSAM) card reader on the device's
// serial line. The line is a loopback (SerialPort.cs), so what is read back is what the card line carried.
using System.IO;
using android.jb.utils;
using android_serialport_api;
using Android.Content;

namespace android.jb.psam
{
	public class PsamController
	{
		// The hardware version of the stand-in device's card module.
		const int ModuleVersion = 1;

		static PsamController instance;

		public int hardwareVersion;
		public Stream mInputStream;
		public Stream mOutputStream;
		protected SerialPort mSerialPort;

		public static PsamController getInstance ()
		{
			return instance ?? (instance = new PsamController ());
		}

		public void Psam_Open (Context context)
		{
			mSerialPort = new SerialPort ();
			mInputStream = mSerialPort.getInputStream ();
			mOutputStream = mSerialPort.getOutputStream ();
			hardwareVersion = ModuleVersion;
		}

		public void Psam_Write (byte[] command)
		{
			mOutputStream.Write (command, 0, command.Length);
		}

		/// <summary>What came back on the line, or null when nothing did.</summary>
		public byte[] Psam_Read ()
		{
			return SerialPort.readAvailable (mInputStream);
		}

		public void Psam_Close ()
		{
			mSerialPort.close ();
			mSerialPort = null;
			mInputStream = null;
			mOutputStream = null;
		}

		/// <summary>The bytes as upper-case hex text ("Hrx" is the SDK's spelling of hex).</summary>
		public static string bytesToHrxString (byte[] src)
		{
			return Tools.byte2hex (src);
		}

		public static byte[] toByteArray (string hexString)
		{
			return Tools.hexString2Bytes (hexString);
		}
	}
}
