/*
 * Exposes the Java class android/jb/utils/Tools to .NET, and every public static member forwards
 * to a static Java field or static Java method through the shared _members table, which is the
 * only managed state here. Each call names its target by a "name.signature" string and marshals
 * its arguments into JNI values: Java strings and arrays are created as local references, and
 * Context objects are passed by their existing handle. It then invokes the Java side and converts
 * the result back into a .NET string, array, primitive or wrapper. Temporary references are
 * released in finally blocks, and managed arrays are refreshed from their Java copies afterwards.
 * The DateFormat properties hand out the Java objects stored in static fields, so every caller
 * shares them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']"
	[global::Android.Runtime.Register ("android/jb/utils/Tools", DoNotGenerateAcw=true)]
	public class Tools : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='format']"
		[Register ("format")]
		public static global::Java.Text.DateFormat Format {
			get {
				// Reads the static Java field format, of type Ljava/text/DateFormat;, on every
				// access; nothing is cached on the managed side. The "name.signature" string must
				// match the Java field exactly, or the lookup fails at run time rather than at
				// build time. TransferLocalRef hands the local reference from GetObjectValue to
				// GetObject, which wraps it in a managed DateFormat peer and releases the local
				// reference. The object is the one held in the Java field, so changing its pattern
				// or time zone changes it for every reader, and java.text.DateFormat is not meant
				// for concurrent use by several threads.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("format.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatd']"
		[Register ("formatd")]
		public static global::Java.Text.DateFormat Formatd {
			get {
				// Same read-and-wrap pattern as Format, here for the static field formatd; the
				// DateFormat returned is shared with every other reader of that field.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatd.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatm']"
		[Register ("formatm")]
		public static global::Java.Text.DateFormat Formatm {
			get {
				// Reads the static field formatm through the same lookup string convention; the
				// field name and type after the dot must both match the Java declaration.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatm.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatrqxq']"
		[Register ("formatrqxq")]
		public static global::Java.Text.DateFormat Formatrqxq {
			get {
				// Wraps the Java DateFormat held in the static field formatrqxq; each access
				// repeats the JNI field read.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatrqxq.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formats']"
		[Register ("formats")]
		public static global::Java.Text.DateFormat Formats {
			get {
				// Wraps the shared DateFormat from the static field formats; callers that change
				// it affect each other.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formats.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatsj']"
		[Register ("formatsj")]
		public static global::Java.Text.DateFormat Formatsj {
			get {
				// Reads the static field formatsj and wraps the object it currently holds.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatsj.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatsjfz']"
		[Register ("formatsjfz")]
		public static global::Java.Text.DateFormat Formatsjfz {
			get {
				// Reads the static field formatsjfz; ownership of the local reference passes to
				// the managed wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatsjfz.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatsjfzss']"
		[Register ("formatsjfzss")]
		public static global::Java.Text.DateFormat Formatsjfzss {
			get {
				// Reads the static field formatsjfzss with the same name-plus-type lookup string.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatsjfzss.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatw']"
		[Register ("formatw")]
		public static global::Java.Text.DateFormat Formatw {
			get {
				// Wraps the DateFormat stored in the static field formatw.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatw.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatw2']"
		[Register ("formatw2")]
		public static global::Java.Text.DateFormat Formatw2 {
			get {
				// Wraps the DateFormat stored in the static field formatw2; it is a separate Java
				// field from formatw, though both are read the same way.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatw2.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatws']"
		[Register ("formatws")]
		public static global::Java.Text.DateFormat Formatws {
			get {
				// Reads the static field formatws.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatws.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='formatws2']"
		[Register ("formatws2")]
		public static global::Java.Text.DateFormat Formatws2 {
			get {
				// Reads the static field formatws2.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("formatws2.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/field[@name='matter_cn']"
		[Register ("matter_cn")]
		public static global::Java.Text.DateFormat MatterCn {
			get {
				// Reads the static field matter_cn; the C# name MatterCn differs, so the string
				// here, not the property name, decides which Java field is read.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("matter_cn.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table bound to the Java class android/jb/utils/Tools and to this managed type. It
		/// resolves the class and caches the field and method IDs looked up by the "name.signature"
		/// strings used throughout, so the first use of each member pays for the lookup and later
		/// calls reuse it. As a static readonly field it is set up once, before any member here
		/// reads it, and every member of the class depends on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/jb/utils/Tools", typeof (Tools));

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class as held by _members; the reference stays owned
				// by the table, so code using class_ref must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Interop base machinery reach this class's member table when it works
			// with instances of Tools.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this wrapper binds. The base compares an instance's actual type against
			// them when deciding how instance calls are dispatched for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Returns the managed type registered with _members, which is Tools itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java Tools object. The runtime uses this when a Java reference
		/// must surface as a managed peer, and transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected Tools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/constructor[@name='Tools' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Tools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A non-zero Handle at this point means a Java
			// object is already attached to this peer, so the body returns instead of creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;
			// Begins construction through the no-argument Java constructor ()V. Passing GetType()
			// lets the table choose the Java class matching the runtime type, so a managed
			// subclass is not forced onto plain Tools.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor. If
			// anything during construction calls back into managed code, the Java object is then
			// already tied to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getDateEN' and count(parameter)=0]"
		public static unsafe string DateEN {
			// The Register attribute on the accessor names the Java method and signature. The call
			// itself goes through __id, so renaming the C# property does not change which Java
			// method runs.
			[Register ("getDateEN", "()Ljava/lang/String;", "GetGetDateENHandler")]
			get {
				const string __id = "getDateEN.()Ljava/lang/String;";
				// Each read calls the static Java method getDateEN anew, and the null argument
				// pointer matches its empty parameter list. GetString turns the returned
				// java.lang.String into a .NET string, and TransferLocalRef makes it free the
				// local reference.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getDefaultBh' and count(parameter)=0]"
		public static unsafe string DefaultBh {
			[Register ("getDefaultBh", "()Ljava/lang/String;", "GetGetDefaultBhHandler")]
			get {
				const string __id = "getDefaultBh.()Ljava/lang/String;";
				// Same call-and-convert pattern as DateEN, aimed at getDefaultBh; two reads are
				// two separate Java calls.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getFileName' and count(parameter)=0]"
		public static unsafe string FileName {
			[Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				const string __id = "getFileName.()Ljava/lang/String;";
				// Calls getFileName on every read and converts the String result; no managed copy
				// is kept between reads.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getHardwareVersion' and count(parameter)=0]"
		public static unsafe string HardwareVersion {
			[Register ("getHardwareVersion", "()Ljava/lang/String;", "GetGetHardwareVersionHandler")]
			get {
				const string __id = "getHardwareVersion.()Ljava/lang/String;";
				// Calls getHardwareVersion and converts its String result, freeing the local
				// reference.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowDate' and count(parameter)=0]"
		public static unsafe global::Java.Util.Date NowDate {
			[Register ("getNowDate", "()Ljava/util/Date;", "GetGetNowDateHandler")]
			get {
				const string __id = "getNowDate.()Ljava/util/Date;";
				// Wraps the java.util.Date returned by getNowDate in a managed peer. GetObject
				// takes over the local reference, and the caller receives a Java.Util.Date, not a
				// System.DateTime.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowDateHString' and count(parameter)=0]"
		public static unsafe string NowDateHString {
			[Register ("getNowDateHString", "()Ljava/lang/String;", "GetGetNowDateHStringHandler")]
			get {
				const string __id = "getNowDateHString.()Ljava/lang/String;";
				// Calls getNowDateHString on each read; since nothing is cached, reading the
				// property twice need not give the same text.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowDateString' and count(parameter)=0]"
		public static unsafe string NowDateString {
			[Register ("getNowDateString", "()Ljava/lang/String;", "GetGetNowDateStringHandler")]
			get {
				const string __id = "getNowDateString.()Ljava/lang/String;";
				// Calls getNowDateString and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowDateWeek' and count(parameter)=0]"
		public static unsafe string NowDateWeek {
			[Register ("getNowDateWeek", "()Ljava/lang/String;", "GetGetNowDateWeekHandler")]
			get {
				const string __id = "getNowDateWeek.()Ljava/lang/String;";
				// Calls getNowDateWeek and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowTime' and count(parameter)=0]"
		public static unsafe string NowTime {
			[Register ("getNowTime", "()Ljava/lang/String;", "GetGetNowTimeHandler")]
			get {
				const string __id = "getNowTime.()Ljava/lang/String;";
				// Calls getNowTime; each read is a fresh Java call, so two reads need not match.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowTimeFz' and count(parameter)=0]"
		public static unsafe string NowTimeFz {
			[Register ("getNowTimeFz", "()Ljava/lang/String;", "GetGetNowTimeFzHandler")]
			get {
				const string __id = "getNowTimeFz.()Ljava/lang/String;";
				// Calls getNowTimeFz and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowTimeHString' and count(parameter)=0]"
		public static unsafe string NowTimeHString {
			[Register ("getNowTimeHString", "()Ljava/lang/String;", "GetGetNowTimeHStringHandler")]
			get {
				const string __id = "getNowTimeHString.()Ljava/lang/String;";
				// Calls getNowTimeHString and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowTimeHm' and count(parameter)=0]"
		public static unsafe string NowTimeHm {
			[Register ("getNowTimeHm", "()Ljava/lang/String;", "GetGetNowTimeHmHandler")]
			get {
				const string __id = "getNowTimeHm.()Ljava/lang/String;";
				// Calls getNowTimeHm and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getNowTimeString' and count(parameter)=0]"
		public static unsafe string NowTimeString {
			[Register ("getNowTimeString", "()Ljava/lang/String;", "GetGetNowTimeStringHandler")]
			get {
				const string __id = "getNowTimeString.()Ljava/lang/String;";
				// Calls getNowTimeString and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getSerialNumber' and count(parameter)=0]"
		public static unsafe string SerialNumber {
			[Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				const string __id = "getSerialNumber.()Ljava/lang/String;";
				// Calls getSerialNumber on every read and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getShowLog' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='setShowLog' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public static unsafe bool ShowLog {
			[Register ("getShowLog", "()Z", "GetGetShowLogHandler")]
			get {
				const string __id = "getShowLog.()Z";
				// InvokeBooleanMethod maps the Java boolean, signature Z, straight onto bool; no
				// reference is created, so there is nothing to free.
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
			[Register ("setShowLog", "(Z)V", "GetSetShowLog_ZHandler")]
			set {
				// The setter binds a different Java method, setShowLog(Z)V, than the getter, so
				// reading back goes through Java again rather than any managed field.
				const string __id = "setShowLog.(Z)V";
				// The one-slot buffer lives on the stack only for this call; stackalloc into a
				// pointer is why the accessor is unsafe, and the pointer must not outlive the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getToday' and count(parameter)=0]"
		public static unsafe string Today {
			[Register ("getToday", "()Ljava/lang/String;", "GetGetTodayHandler")]
			get {
				const string __id = "getToday.()Ljava/lang/String;";
				// Calls getToday and converts its String result.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='AddZero' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("AddZero", "(I)Ljava/lang/String;", "")]
		public static unsafe string AddZero (int Num)
		{
			// The int travels by value as a JNI int (I), and the returned String is converted and
			// its local reference freed by GetString.
			const string __id = "AddZero.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Num);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='arrayCopy' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("arrayCopy", "([B[B)[B", "")]
		public static unsafe byte[] ArrayCopy (byte[] serialPortData_buffer, byte[] portData)
		{
			// Signature ([B[B)[B: two Java byte arrays in, one Java byte array out.
			const string __id = "arrayCopy.([B[B)[B";
			// NewArray makes a fresh Java byte array holding a copy of each managed array, and
			// both are made before the try. Managed bytes keep their bit pattern, so a managed 200
			// is seen in Java as -56, because Java bytes are signed.
			IntPtr native_serialPortData_buffer = JNIEnv.NewArray (serialPortData_buffer);
			IntPtr native_portData = JNIEnv.NewArray (portData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serialPortData_buffer);
				__args [1] = new JniArgumentValue (native_portData);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is copied into a managed byte[] and its local reference freed. This
				// happens before the finally block runs, because the return expression is
				// evaluated first.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The finally runs even if the Java call throws. For each non-null input it copies
				// the Java array back into the managed array, so in-place changes made in Java
				// reach the caller, then frees the local reference; null inputs skip both steps.
				if (serialPortData_buffer != null) {
					JNIEnv.CopyArray (native_serialPortData_buffer, serialPortData_buffer);
					JNIEnv.DeleteLocalRef (native_serialPortData_buffer);
				}
				if (portData != null) {
					JNIEnv.CopyArray (native_portData, portData);
					JNIEnv.DeleteLocalRef (native_portData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='byte2hex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byte2hex", "([B)Ljava/lang/String;", "")]
		public static unsafe string Byte2hex (byte[] b)
		{
			// Binds byte2hex with signature ([B)Ljava/lang/String;, one Java byte array in and a
			// String out.
			const string __id = "byte2hex.([B)Ljava/lang/String;";
			// The managed array b is copied into a new Java byte array for the duration of the
			// call.
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, b is refreshed from the Java copy before that copy's reference
				// is freed, so b always reflects the Java array's final contents.
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='byteCute' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("byteCute", "([BII)[B", "")]
		public static unsafe byte[] ByteCute (byte[] src, int startPos, int dstPos)
		{
			// Binds byteCute, signature ([BII)[B. startPos and dstPos are forwarded unchanged,
			// with no range check on this side, so any bounds handling happens in Java.
			const string __id = "byteCute.([BII)[B";
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (startPos);
				__args [2] = new JniArgumentValue (dstPos);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java array becomes a new managed byte[], and its local reference is
				// released by GetArray.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies src back from the Java array and frees it, only when src was not null.
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='byteToInt' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("byteToInt", "(B)I", "")]
		public static unsafe int ByteToInt (sbyte b)
		{
			// Java byte is signed, so the parameter is sbyte. To pass the managed byte 0xFF, cast
			// it to sbyte, which gives -1, and -1 is the value Java receives. The int result comes
			// back as a plain value with no reference to free.
			const string __id = "byteToInt.(B)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='byteToString' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("byteToString", "(B)Ljava/lang/String;", "")]
		public static unsafe string ByteToString (sbyte oneByte)
		{
			// The sbyte goes across as a Java byte, and the String result is converted and its
			// local reference freed.
			const string __id = "byteToString.(B)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (oneByte);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='bytesToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString (byte[] src)
		{
			// This overload binds the one-argument Java method. The JNI signature in __id, not the
			// C# parameter list, is what picks it among the Java overloads of the same name.
			const string __id = "bytesToHexString.([B)Ljava/lang/String;";
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies src back from the Java array and frees the temporary reference, for
				// non-null src only.
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='bytesToHexString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("bytesToHexString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString (byte[] src, int start, int size)
		{
			// Binds the ([BII) overload of bytesToHexString. start and size are passed through
			// exactly as given, and nothing here checks them against the array length.
			const string __id = "bytesToHexString.([BII)Ljava/lang/String;";
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back and release of the temporary Java array as the one-argument
				// overload.
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='bytesToHexString1234' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("bytesToHexString1234", "(B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString1234 (sbyte src)
		{
			// Takes a single signed byte, signature (B), and returns the converted String.
			const string __id = "bytesToHexString1234.(B)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (src);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='checkUHFModelSetting' and count(parameter)=0]"
		[Register ("checkUHFModelSetting", "()I", "")]
		public static unsafe int CheckUHFModelSetting ()
		{
			// No arguments; the int result is passed through unchanged from the Java method.
			const string __id = "checkUHFModelSetting.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getFilterPhone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFilterPhone", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFilterPhone (string phone)
		{
			// NewString makes a Java string copy of phone as a local reference. The finally frees
			// it whether the call returns or throws.
			const string __id = "getFilterPhone.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_phone = JNIEnv.NewString (phone);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phone);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_phone);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getVersionCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getVersionCode", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetVersionCode (global::Android.Content.Context context)
		{
			// A null context is sent as Java null. Otherwise the Context peer's existing handle is
			// passed without creating a new reference, which is why this method has no finally
			// block.
			const string __id = "getVersionCode.(Landroid/content/Context;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='getVersionName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getVersionName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetVersionName (global::Android.Content.Context context)
		{
			// Same Context handling as GetVersionCode; only the String result needs converting,
			// and GetString frees its local reference.
			const string __id = "getVersionName.(Landroid/content/Context;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='hexString2Bytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexString2Bytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexString2Bytes (string src)
		{
			// Sends src as a Java string and receives a Java byte array back.
			const string __id = "hexString2Bytes.(Ljava/lang/String;)[B";
			IntPtr native_src = JNIEnv.NewString (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The signed Java bytes land in an unsigned managed byte[] with the same bits, so
				// a Java -1 reads here as 255.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='hexStringsToKeys' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("hexStringsToKeys", "([Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringsToKeys (string[] strings)
		{
			// Binds hexStringsToKeys, signature ([Ljava/lang/String;)[B, a Java String array in
			// and a byte array out.
			const string __id = "hexStringsToKeys.([Ljava/lang/String;)[B";
			// NewArray builds a Java String[] holding one Java string per managed element.
			IntPtr native_strings = JNIEnv.NewArray (strings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back refreshes each element of strings from the Java array, so an
				// element replaced in Java is replaced in the caller's array too.
				if (strings != null) {
					JNIEnv.CopyArray (native_strings, strings);
					JNIEnv.DeleteLocalRef (native_strings);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("isEmpty", "(Ljava/lang/CharSequence;)Z", "")]
		public static unsafe bool IsEmpty (global::Java.Lang.ICharSequence text)
		{
			// ToLocalJniHandle produces a local reference for the char sequence, which the finally
			// releases. A plain C# string argument binds to the string overload below instead,
			// because System.String is not an ICharSequence.
			const string __id = "isEmpty.(Ljava/lang/CharSequence;)Z";
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEmpty (string input)
		{
			// Binds the (Ljava/lang/String;) overload of isEmpty; the string becomes a temporary
			// Java string that the finally releases.
			const string __id = "isEmpty.(Ljava/lang/String;)Z";
			IntPtr native_input = JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='isHexAnd16Byte' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("isHexAnd16Byte", "(Ljava/lang/String;Landroid/content/Context;)Z", "")]
		public static unsafe bool IsHexAnd16Byte (string hexString, global::Android.Content.Context context)
		{
			// Only hexString becomes a new local reference. The context is passed by its existing
			// handle, or Java null, so the finally frees just the string.
			const string __id = "isHexAnd16Byte.(Ljava/lang/String;Landroid/content/Context;)Z";
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_hexString);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='isMobileNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isMobileNumber", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsMobileNumber (string mobiles)
		{
			// Sends mobiles as a temporary Java string and returns the boolean result directly.
			const string __id = "isMobileNumber.(Ljava/lang/String;)Z";
			IntPtr native_mobiles = JNIEnv.NewString (mobiles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobiles);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mobiles);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='isNetWorkConnected' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isNetWorkConnected", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsNetWorkConnected (global::Android.Content.Context ctx)
		{
			// Passes ctx by handle, or Java null, and returns the Java boolean as bool; no
			// temporary reference is made.
			const string __id = "isNetWorkConnected.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='isWifi' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isWifi", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsWifi (global::Android.Content.Context mContext)
		{
			// Same Context-by-handle pattern as IsNetWorkConnected, with mContext as the only
			// argument.
			const string __id = "isWifi.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='judgeEqual' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("judgeEqual", "([B[B)Z", "")]
		public static unsafe bool JudgeEqual (byte[] bt1, byte[] bt2)
		{
			// Both arrays are copied into new Java arrays before the call, and the boolean comes
			// back directly.
			const string __id = "judgeEqual.([B[B)Z";
			IntPtr native_bt1 = JNIEnv.NewArray (bt1);
			IntPtr native_bt2 = JNIEnv.NewArray (bt2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bt1);
				__args [1] = new JniArgumentValue (native_bt2);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Each non-null array is refreshed from its Java copy and that copy freed,
				// independently of the other, so one null argument does not stop the other's
				// cleanup.
				if (bt1 != null) {
					JNIEnv.CopyArray (native_bt1, bt1);
					JNIEnv.DeleteLocalRef (native_bt1);
				}
				if (bt2 != null) {
					JNIEnv.CopyArray (native_bt2, bt2);
					JNIEnv.DeleteLocalRef (native_bt2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='logd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logd", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logd (string tag, string msg)
		{
			// Both tag and message become Java strings for the call and are released together in
			// finally; the method returns nothing.
			const string __id = "logd.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='loge' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("loge", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Loge (string tag, string msg)
		{
			// Same two-string marshaling as Logd, aimed at loge.
			const string __id = "loge.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='logi' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logi", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logi (string tag, string msg)
		{
			// Same two-string marshaling as Logd, aimed at logi.
			const string __id = "logi.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='logv' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logv (string tag, string msg)
		{
			// Same two-string marshaling as Logd, aimed at logv.
			const string __id = "logv.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='logw' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logw", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Logw (string tag, string msg)
		{
			// Same two-string marshaling as Logd, aimed at logw.
			const string __id = "logw.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='matchNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("matchNum", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string MatchNum (string str)
		{
			// Sends str as a temporary Java string and converts the String result.
			const string __id = "matchNum.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='numToLetter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("numToLetter", "(Ljava/lang/String;)C", "")]
		public static unsafe char NumToLetter (string i)
		{
			// InvokeCharMethod returns the Java char, a 16-bit UTF-16 unit that maps onto .NET
			// char one to one.
			const string __id = "numToLetter.(Ljava/lang/String;)C";
			IntPtr native_i = JNIEnv.NewString (i);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_i);
				return _members.StaticMethods.InvokeCharMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_i);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='onExit' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onExit", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnExit (global::Android.Content.Context context)
		{
			// Passes the context by handle, or Java null, to the void Java method onExit and
			// returns nothing.
			const string __id = "onExit.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='returnType' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("returnType", "([B)Ljava/lang/String;", "")]
		public static unsafe string ReturnType (byte[] checkByte)
		{
			// Sends checkByte as a new Java byte array and converts the String result.
			const string __id = "returnType.([B)Ljava/lang/String;";
			IntPtr native_checkByte = JNIEnv.NewArray (checkByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_checkByte);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Refreshes checkByte from the Java copy and frees it, for non-null input only.
				if (checkByte != null) {
					JNIEnv.CopyArray (native_checkByte, checkByte);
					JNIEnv.DeleteLocalRef (native_checkByte);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='stringToByte' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToByte", "(Ljava/lang/String;)B", "")]
		public static unsafe sbyte StringToByte (string str)
		{
			// The Java byte result arrives signed, so a Java value of -1 appears here as sbyte -1;
			// cast it to byte to get 255.
			const string __id = "stringToByte.(Ljava/lang/String;)B";
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				return _members.StaticMethods.InvokeSByteMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='stringToKeyAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToKeyAction", "(Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public static unsafe IList<byte[]> StringToKeyAction (string @string)
		{
			// The parameter is written @string because string is a C# keyword. The Java ArrayList
			// result is wrapped by JavaList<byte[]>.FromJniHandle, which takes over the local
			// reference, so the returned IList is backed by that Java list.
			const string __id = "stringToKeyAction.(Ljava/lang/String;)Ljava/util/ArrayList;";
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.utils']/class[@name='Tools']/method[@name='uniteBytes' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("uniteBytes", "(BB)B", "")]
		public static unsafe sbyte UniteBytes (sbyte src0, sbyte src1)
		{
			// Two signed bytes go in as Java bytes, signature (BB)B, and the signed byte result is
			// returned as sbyte; no references are created, so nothing needs releasing.
			const string __id = "uniteBytes.(BB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (src0);
			__args [1] = new JniArgumentValue (src1);
			return _members.StaticMethods.InvokeSByteMethod (__id, __args);
		}
	}
}
