// Stand-in for the device SDK's android.jb.rs232.RS232Controller: the RS232 port on the device's serial line,
// a loopback (SerialPort.cs); what comes back after a write reaches the callback, as the SDK's reader does.
using android_serialport_api;
using Android.Content;

namespace android.jb.rs232
{
	public class RS232Controller
	{
		static RS232Controller instance;

		public Java.IO.File versionFile;
		SerialPort port;
		Callback callback;

		public static RS232Controller getInstance ()
		{
			return instance ?? (instance = new RS232Controller ());
		}

		/// <summary>The loopback line carries bytes alike at any baud rate, data bits, parity and stop bits.</summary>
		public void Rs232_Open (int baud, int bits, char e, int stopBits, Callback l, Context context)
		{
			port = new SerialPort ();
			callback = l;
		}

		public void Rs232_Write (byte[] data)
		{
			port.getOutputStream ().Write (data, 0, data.Length);
			var received = SerialPort.readAvailable (port.getInputStream ());
			if (received != null && callback != null)
				callback.RS232_Read (received);
		}

		public void Rs232_Close ()
		{
			port.close ();
			port = null;
			callback = null;
		}

		public interface Callback
		{
			void RS232_Read (byte[] p0);
		}
	}
}
