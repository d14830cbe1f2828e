// Stand-in for the device SDK's android.jb.utils.Tools: the Java utility class of hex and byte conversions,
// checks, date strings of the current time, version, network and log helpers, computed on this machine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using Java.Text;
using Java.Util;

namespace android.jb.utils
{
	public class Tools
	{
		public static DateFormat format = new DateFormat ("yyyy-MM-dd HH:mm:ss");
		public static DateFormat formatd = new DateFormat ("yyyy-MM-dd");
		public static DateFormat formatm = new DateFormat ("yyyy-MM");
		public static DateFormat formatrqxq = new DateFormat ("yyyy-MM-dd EEEE"); // rq xq: date and weekday
		public static DateFormat formats = new DateFormat ("HH:mm:ss");
		public static DateFormat formatsj = new DateFormat ("HH:mm"); // sj: time
		public static DateFormat formatsjfz = new DateFormat ("yyyy-MM-dd HH:mm"); // to the minute (fz)
		public static DateFormat formatsjfzss = new DateFormat ("yyyy-MM-dd HH:mm:ss"); // to the second
		public static DateFormat formatw = new DateFormat ("yyyyMMdd"); // w: without separators
		public static DateFormat formatw2 = new DateFormat ("yyMMdd");
		public static DateFormat formatws = new DateFormat ("yyyyMMddHHmmss");
		public static DateFormat formatws2 = new DateFormat ("yyMMddHHmmss");
		public static DateFormat matter_cn = new DateFormat ("yyyy年MM月dd日");

		// Off until setShowLog (true), as a release build of the SDK keeps quiet.
		static bool showLog;

		public Tools ()
		{
		}

		static string now (DateFormat f)
		{
			return f.Format (new Date ());
		}

		static void log (char level, string tag, string msg)
		{
			if (showLog)
				Console.WriteLine (level + "/" + tag + ": " + msg);
		}

		// Hex and bytes. byte2hex writes upper case, bytesToHexString lower case, as the usual Java snippets.
		public static string byte2hex (byte[] b)
		{
			return Convert.ToHexString (b);
		}

		public static string bytesToHexString (byte[] src)
		{
			return Convert.ToHexStringLower (src);
		}

		public static string bytesToHexString (byte[] src, int start, int size)
		{
			return Convert.ToHexStringLower (src, start, size);
		}

		public static string bytesToHexString1234 (sbyte src)
		{
			return ((byte) src).ToString ("x2");
		}

		public static byte[] hexString2Bytes (string src)
		{
			return Convert.FromHexString (src);
		}

		public static byte[] hexStringsToKeys (string[] strings)
		{
			return Array.ConvertAll (strings, s => Convert.ToByte (s, 16));
		}

		public static int byteToInt (sbyte b)
		{
			return (byte) b;
		}

		// The character the byte encodes (ISO-8859-1), as new String (new byte[] { b }).
		public static string byteToString (sbyte oneByte)
		{
			return ((char) (byte) oneByte).ToString ();
		}

		// The hex text of one byte, such as "1A".
		public static sbyte stringToByte (string str)
		{
			return (sbyte) Convert.ToByte (str, 16);
		}

		public static sbyte uniteBytes (sbyte src0, sbyte src1)
		{
			return (sbyte) Convert.ToByte ("" + (char) (byte) src0 + (char) (byte) src1, 16);
		}

		// From startPos up to, not including, dstPos, as Arrays.copyOfRange.
		public static byte[] byteCute (byte[] src, int startPos, int dstPos)
		{
			return src [startPos..dstPos];
		}

		public static byte[] arrayCopy (byte[] serialPortData_buffer, byte[] portData)
		{
			return serialPortData_buffer.Concat (portData).ToArray ();
		}

		public static bool judgeEqual (byte[] bt1, byte[] bt2)
		{
			return bt1.SequenceEqual (bt2);
		}

		// How the bytes are to be shown: "ASCII" when all are printable ASCII, else "HEX".
		public static string returnType (byte[] checkByte)
		{
			return checkByte.All (b => b >= 0x20 && b < 0x7f) ? "ASCII" : "HEX";
		}

		// One key action per character: the character's UTF-8 bytes.
		public static List<byte[]> stringToKeyAction (string @string)
		{
			return @string.Select (c => Encoding.UTF8.GetBytes (c.ToString ())).ToList ();
		}

		// The digits of str, everything else dropped.
		public static string matchNum (string str)
		{
			return Regex.Replace (str, "[^0-9]", "");
		}

		// 1 is 'A', 2 is 'B', and so on.
		public static char numToLetter (string i)
		{
			return (char) ('A' + int.Parse (i) - 1);
		}

		// The phone number's digits, without a leading 86 country code.
		public static string getFilterPhone (string phone)
		{
			var digits = matchNum (phone);
			return digits.Length == 13 && digits.StartsWith ("86") ? digits.Substring (2) : digits;
		}

		public static string AddZero (int Num)
		{
			return Num.ToString ("00");
		}

		// Checks.
		public static bool isEmpty (Java.Lang.ICharSequence text)
		{
			return text == null || text.Length () == 0;
		}

		public static bool isEmpty (string input)
		{
			return string.IsNullOrEmpty (input);
		}

		public static bool isMobileNumber (string mobiles)
		{
			return Regex.IsMatch (mobiles, "^1[3-9][0-9]{9}$");
		}

		public static bool isHexAnd16Byte (string hexString, Android.Content.Context context)
		{
			return Regex.IsMatch (hexString, "^[0-9A-Fa-f]{32}$");
		}

		// The current time as text. EN: the plain numeric form, as against matter_cn's.
		public static string getDateEN ()
		{
			return now (format);
		}

		// A default number (bh) for a new record: the time to the second.
		public static string getDefaultBh ()
		{
			return now (formatws);
		}

		public static string getFileName ()
		{
			return now (formatws);
		}

		public static Date getNowDate ()
		{
			return new Date ();
		}

		// H: with hyphens and colons.
		public static string getNowDateHString ()
		{
			return now (formatd);
		}

		public static string getNowDateString ()
		{
			return now (formatw);
		}

		public static string getNowDateWeek ()
		{
			return now (formatrqxq);
		}

		public static string getNowTime ()
		{
			return now (formats);
		}

		public static string getNowTimeFz ()
		{
			return now (formatsjfz);
		}

		public static string getNowTimeHString ()
		{
			return now (formatsjfzss);
		}

		public static string getNowTimeHm ()
		{
			return now (formatsj);
		}

		public static string getNowTimeString ()
		{
			return now (formatws);
		}

		public static string getToday ()
		{
			return now (matter_cn);
		}

		// Device and app.
		public static string getSerialNumber ()
		{
			return Android.OS.Build.Serial;
		}

		// The device's model names its hardware.
		public static string getHardwareVersion ()
		{
			return Android.OS.Build.Model;
		}

		// The UHF module set on the device, from the UHF_MODEL environment variable; 0 where none is set.
		public static int checkUHFModelSetting ()
		{
			return int.TryParse (Environment.GetEnvironmentVariable ("UHF_MODEL"), out var model) ? model : 0;
		}

		// The version code is the major number of the app's version.
		public static int getVersionCode (Android.Content.Context context)
		{
			return context.GetType ().Assembly.GetName ().Version.Major;
		}

		public static string getVersionName (Android.Content.Context context)
		{
			return context.GetType ().Assembly.GetName ().Version.ToString ();
		}

		public static bool isNetWorkConnected (Android.Content.Context ctx)
		{
			return NetworkInterface.GetAllNetworkInterfaces ().Any (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
		}

		public static bool isWifi (Android.Content.Context mContext)
		{
			return NetworkInterface.GetAllNetworkInterfaces ().Any (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211);
		}

		// Finishes the activity; the process itself keeps running.
		public static void onExit (Android.Content.Context context)
		{
			if (context is Android.App.Activity activity)
				activity.Finish ();
		}

		// Logs.
		public static bool getShowLog ()
		{
			return showLog;
		}

		public static void setShowLog (bool show)
		{
			showLog = show;
		}

		public static void logd (string tag, string msg)
		{
			log ('D', tag, msg);
		}

		public static void loge (string tag, string msg)
		{
			log ('E', tag, msg);
		}

		public static void logi (string tag, string msg)
		{
			log ('I', tag, msg);
		}

		public static void logv (string tag, string msg)
		{
			log ('V', tag, msg);
		}

		public static void logw (string tag, string msg)
		{
			log ('W', tag, msg);
		}
	}
}
