// Stand-in for the device SDK's android.jb.powersecurity.PowerSecurityController: the power security module on
// the device's serial line, a loopback (SerialPort.cs); what comes back after a command reaches onReceive.
using System.IO;
using android_serialport_api;
using Android.Content;

namespace android.jb.powersecurity
{
	public class PowerSecurityController
	{
		static PowerSecurityController instance;

		protected bool bWriteCardData;
		protected Stream mOutputStream;
		protected SerialPort mSerialPort;
		ReceiveListener listener;

		public static PowerSecurityController getInstance ()
		{
			return instance ?? (instance = new PowerSecurityController ());
		}

		public void PowerSecurity_Open (Context context, ReceiveListener l)
		{
			mSerialPort = new SerialPort ();
			mOutputStream = mSerialPort.getOutputStream ();
			listener = l;
		}

		public void writeCommand (byte[] command)
		{
			mOutputStream.Write (command, 0, command.Length);
			var reply = SerialPort.readAvailable (mSerialPort.getInputStream ());
			if (reply != null && listener != null)
				listener.onReceive (reply);
		}

		public void PowerSecurity_Close ()
		{
			mSerialPort.close ();
			mSerialPort = null;
			mOutputStream = null;
			listener = null;
		}

		public interface ReceiveListener
		{
			void onReceive (byte[] p0);
			void showCard (int p0, int p1);
		}
	}
}
