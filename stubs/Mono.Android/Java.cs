// Stand-in for the java.* classes of the Android platform that the project and its Java-side stand-ins use,
// and for Java.Lang.Object, the peer of a Java-side object in the Java VM stand-in (JavaVM.cs).
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		/// <summary>An object made in C# is its own Java-side object.</summary>
		public Object ()
		{
			handle = JavaVM.NewRef (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return null; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual System.Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>Makes this the peer of the Java-side object that value refers to.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var javaObject = JavaVM.Get (value, transfer);
			handle = JavaVM.NewRef (javaObject);
			JavaVM.SetPeer (javaObject, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVM.Delete (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The managed peer of the handle's Java-side object, else a new wrapper of the type, or of the
		/// invoker that an interface's [Register] names.</summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, System.Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JavaVM.PeerOf (JavaVM.Get (handle));
			if (type.IsInstanceOfType (peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		/// <summary>A Java-side value as C# code of the given type receives it.</summary>
		internal static object ToManaged (object value, System.Type type)
		{
			if (value == null || value is Array || value is string)
				return value is Array array ? array.Clone () : value;
			return GetObject (JavaVM.NewRef (value), JniHandleOwnership.TransferLocalRef, type);
		}
	}

	[Register ("java/lang/CharSequence", "", "")]
	public interface ICharSequence : IJavaObject
	{
		int Length ();
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		public string AbsolutePath {
			get { return System.IO.Path.GetFullPath (path); }
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		/// <summary>The current time.</summary>
		public Date () : this (DateTimeOffset.Now.ToUnixTimeMilliseconds ())
		{
		}

		public Date (long milliseconds)
		{
			Time = milliseconds;
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time { get; set; }
	}
}

namespace Java.Text
{
	/// <summary>A date format made from a Java date pattern (java.text.SimpleDateFormat).</summary>
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public class DateFormat : Java.Lang.Object
	{
		readonly string pattern;

		public DateFormat (string pattern)
		{
			this.pattern = pattern;
		}

		/// <summary>The date in local time; Java's day names (E, EEEE) and am/pm marker (a) become .NET's.</summary>
		public string Format (Java.Util.Date date)
		{
			var netPattern = Regex.Replace (pattern, "E{4,}|E{1,3}|a", m => m.Value == "a" ? "tt" : m.Length >= 4 ? "dddd" : "ddd");
			return DateTimeOffset.FromUnixTimeMilliseconds (date.Time).ToLocalTime ().ToString (netPattern);
		}
	}
}
