/*
 * Lets .NET code use the Java class android/jb/psam/PsamController. Through it the code gets the
 * shared instance, opens it with a Context, writes a command byte array, reads a response byte
 * array, closes it, and calls two static converters between byte arrays and strings. Every field
 * access, method call and constructor goes through the static _members table, which finds the Java
 * member by its JNI name and signature. Fields are read and written on the Java object at each
 * access, so nothing is cached in .NET. Each virtual method also has a static n_ entry with a
 * lazily cached delegate, so Java can reach an override written in a managed subclass.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Psam {
	/// <summary>
	///  used to communicate with the cpu card. It can sends command to cpu card or read response of cpu card.</summary>
	[global::Android.Runtime.Register ("android/jb/psam/PsamController", DoNotGenerateAcw=true)]
	public class PsamController : global::Java.Lang.Object {
		/// <summary>
		///  the tag of cpu card controller.</summary>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "PsamController";

		[global::Android.Runtime.Register ("hardwareVersion")]
		public int HardwareVersion {
			get {
				// The ".I" suffix is the JNI type code of the Java int field; get and set work on
				// the Java object directly.
				return _members.InstanceFields.GetInt32Value ("hardwareVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("hardwareVersion.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mInputStream")]
		public global::System.IO.Stream MInputStream {
			get {
				// Wraps the Java InputStream stored in the field as a .NET Stream;
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which releases it.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("mInputStream.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				// InputStreamAdapter presents the .NET Stream to Java as an InputStream; the
				// temporary local handle is deleted in finally because the Java field holds its
				// own reference once SetValue returns.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mInputStream.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mOutputStream")]
		public global::System.IO.Stream MOutputStream {
			get {
				// Same handling as MInputStream, with the output stream wrappers in place of the
				// input ones.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("mOutputStream.Ljava/io/OutputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mOutputStream.Ljava/io/OutputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mSerialPort")]
		protected global::Android_serialport_api.SerialPort MSerialPort {
			get {
				// Returns the managed peer for the Java object stored in the field, taking over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Android_serialport_api.SerialPort> (_members.InstanceFields.GetObjectValue ("mSerialPort.Landroid_serialport_api/SerialPort;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				// The local reference exists only for the SetValue call and is released in finally
				// even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mSerialPort.Landroid_serialport_api/SerialPort;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell whether this object is exactly
		/// PsamController or a managed subclass, which decides how calls are dispatched to Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the handle.
		/// </summary>
		protected PsamController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PsamController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer, so a second one
			// is not made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

				// GetType() is used so a managed subclass gets its own Java counterpart; the
				// handle must be set before FinishCreateInstance runs the Java no-argument
				// constructor on it.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegates for the n_ entries below, each built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_Psam_Close;
		static Delegate cb_Psam_Open_Landroid_content_Context_;
		static Delegate cb_Psam_Read;
		static Delegate cb_Psam_Write_arrayB;
		public static unsafe global::Android.JB.Psam.PsamController Instance {
			[Register ("getInstance", "()Landroid/jb/psam/PsamController;", "GetGetInstanceHandler")]
			get {
				// Calls the static Java getInstance on every access and wraps the result; no
				// instance is kept on the .NET side.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/psam/PsamController;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetPsam_CloseHandler ()
		{
			if (cb_Psam_Close == null)
				cb_Psam_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Psam_Close);
			return cb_Psam_Close;
		}

		static void n_Psam_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls Psam_Close on an object whose managed type overrides it; the
			// handle is owned by the Java caller, hence DoNotTransfer.
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Psam_Close ();
		}

		[Register ("Psam_Close", "()V", "GetPsam_CloseHandler")]
		public virtual unsafe void Psam_Close ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Psam_Close.()V", this, null);
		}

		static Delegate GetPsam_Open_Landroid_content_Context_Handler ()
		{
			if (cb_Psam_Open_Landroid_content_Context_ == null)
				cb_Psam_Open_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Psam_Open_Landroid_content_Context_);
			return cb_Psam_Open_Landroid_content_Context_;
		}

		static void n_Psam_Open_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Psam_Open (context);
		}

		[Register ("Psam_Open", "(Landroid/content/Context;)V", "GetPsam_Open_Landroid_content_Context_Handler")]
		public virtual unsafe void Psam_Open (global::Android.Content.Context context)
		{
			const string __id = "Psam_Open.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference instead of failing on the cast.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetPsam_ReadHandler ()
		{
			if (cb_Psam_Read == null)
				cb_Psam_Read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Psam_Read);
			return cb_Psam_Read;
		}

		static IntPtr n_Psam_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, which is returned to the
			// Java caller.
			return JNIEnv.NewArray (__this.Psam_Read ());
		}

		[Register ("Psam_Read", "()[B", "GetPsam_ReadHandler")]
		public virtual unsafe byte[] Psam_Read ()
		{
			const string __id = "Psam_Read.()[B";
			// The Java byte[] is copied into a new managed array and its local reference released,
			// so changes to the returned array do not reach Java.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetPsam_Write_arrayBHandler ()
		{
			if (cb_Psam_Write_arrayB == null)
				cb_Psam_Write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Psam_Write_arrayB);
			return cb_Psam_Write_arrayB;
		}

		static void n_Psam_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Android.JB.Psam.PsamController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Psam.PsamController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into managed memory for the override, then copied back so
			// changes the override makes to its contents reach the Java caller's array.
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Psam_Write (command);
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}

		[Register ("Psam_Write", "([B)V", "GetPsam_Write_arrayBHandler")]
		public virtual unsafe void Psam_Write (byte[] command)
		{
			const string __id = "Psam_Write.([B)V";
			// Java receives a copy of command in a new array, and the contents are copied back
			// afterwards, so changes made in Java show up in the caller's array; when command is
			// null the finally block skips both the copy-back and the release.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
			}
		}

		[Register ("bytesToHrxString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHrxString (byte[] src)
		{
			const string __id = "bytesToHrxString.([B)Ljava/lang/String;";
			// Same copy-in and copy-back handling as Psam_Write; the returned Java string is
			// converted to a .NET string and its local reference freed.
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
			}
		}

		[Register ("toByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ToByteArray (string hexString)
		{
			const string __id = "toByteArray.(Ljava/lang/String;)[B";
			// The Java string created here is released in finally whether or not the call
			// succeeds; the returned array is a managed copy.
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexString);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type; every member above looks up its Java counterpart
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("android/jb/psam/PsamController", typeof (PsamController));
	}
}
