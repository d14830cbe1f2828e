/*
 * Lets .NET code use the Java class android/jb/rs232/RS232Controller: get its shared instance,
 * open a link with baud, bits, a char argument e, stop bits, a callback and a Context, write byte
 * arrays, and close it. The class has only a protected constructor that wraps an existing Java
 * handle, so callers obtain an object through Instance. Outgoing bytes go through Rs232_Write.
 * ICallback is the type of the callback handed to Rs232_Open and declares RS232_Read taking a byte
 * array. ICallbackInvoker lets .NET call a callback implemented in Java, and its
 * n_RS232_Read_arrayB entry lets Java call one implemented in .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Rs232 {
	/// <summary>
	///  RS232控制器，主要实现了RS232读写，波特率设置</summary>
	/// <remarks>
	///  RS232控制器，主要实现了RS232读写，波特率设置<para>
	///   RS232发送命令和接收命令是同时进行的，如果设置了相应的回调，只要rs232串口有数据，</para> android.jb.rs232.RS232Controller.Callback内部方法RS232_Read将会被自动调用，这就是被称为异步接收数据最直接的方式。</remarks>
	[global::Android.Runtime.Register ("android/jb/rs232/RS232Controller", DoNotGenerateAcw=true)]
	public class RS232Controller : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "RS232Controller";

		[global::Android.Runtime.Register ("versionFile")]
		public global::Java.IO.File VersionFile {
			get {
				// Read from the Java field at each access and wrapped as a Java.IO.File peer,
				// which takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceFields.GetObjectValue ("versionFile.Ljava/io/File;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				// The temporary local reference is released in finally, since the Java field keeps
				// its own once SetValue returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("versionFile.Ljava/io/File;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the outer Java class; inside ICallbackInvoker the name class_ref refers
		/// instead to that invoker's own instance field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object and is the only constructor, so no Java object is created
		/// from .NET.
		/// </summary>
		protected RS232Controller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegates for the n_ entries below, each built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_Rs232_Close;
		static Delegate cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_;
		static Delegate cb_Rs232_Write_arrayB;
		public static unsafe global::Android.JB.Rs232.RS232Controller Instance {
			[Register ("getInstance", "()Landroid/jb/rs232/RS232Controller;", "GetGetInstanceHandler")]
			get {
				// Calls the static Java getInstance on every access; the returned reference is
				// handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/rs232/RS232Controller;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetRs232_CloseHandler ()
		{
			if (cb_Rs232_Close == null)
				cb_Rs232_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Rs232_Close);
			return cb_Rs232_Close;
		}

		static void n_Rs232_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls Rs232_Close on an object whose managed type overrides it; the
			// handle stays owned by the Java caller.
			global::Android.JB.Rs232.RS232Controller __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rs232_Close ();
		}

		[Register ("Rs232_Close", "()V", "GetRs232_CloseHandler")]
		public virtual unsafe void Rs232_Close ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Rs232_Close.()V", this, null);
		}

		static Delegate GetRs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_Handler ()
		{
			if (cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_ == null)
				cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, char, int, IntPtr, IntPtr>) n_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_);
			return cb_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides Rs232_Open; primitives arrive by
		/// value, and the callback and context handles are wrapped without taking ownership, a Java
		/// callback with no .NET peer being wrapped by ICallbackInvoker.
		/// </summary>
		static void n_Rs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int baud, int bits, char e, int stopBits, IntPtr native_l, IntPtr native_context)
		{
			global::Android.JB.Rs232.RS232Controller __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.JB.Rs232.RS232Controller.ICallback l = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller.ICallback> (native_l, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Rs232_Open (baud, bits, e, stopBits, l, context);
		}

		[Register ("Rs232_Open", "(IICILandroid/jb/rs232/RS232Controller$Callback;Landroid/content/Context;)V", "GetRs232_Open_IICILandroid_jb_rs232_RS232Controller_Callback_Landroid_content_Context_Handler")]
		public virtual unsafe void Rs232_Open (int baud, int bits, char e, int stopBits, global::Android.JB.Rs232.RS232Controller.ICallback l, global::Android.Content.Context context)
		{
			const string __id = "Rs232_Open.(IICILandroid/jb/rs232/RS232Controller$Callback;Landroid/content/Context;)V";
			// Slots follow the JNI signature IICI plus two objects: baud, bits and stopBits as
			// Java int, e as Java char, then the callback and the context, each sent as a null
			// reference when null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (baud);
			__args [1] = new JniArgumentValue (bits);
			__args [2] = new JniArgumentValue (e);
			__args [3] = new JniArgumentValue (stopBits);
			__args [4] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
			__args [5] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetRs232_Write_arrayBHandler ()
		{
			if (cb_Rs232_Write_arrayB == null)
				cb_Rs232_Write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Rs232_Write_arrayB);
			return cb_Rs232_Write_arrayB;
		}

		static void n_Rs232_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Android.JB.Rs232.RS232Controller __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is copied into managed memory for the override and copied back afterwards,
			// so changes reach the Java caller's array.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Rs232_Write (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

		[Register ("Rs232_Write", "([B)V", "GetRs232_Write_arrayBHandler")]
		public virtual unsafe void Rs232_Write (byte[] data)
		{
			const string __id = "Rs232_Write.([B)V";
			// Java gets a copy of data and the contents are copied back after the call; with null
			// data the finally block skips both the copy-back and the release.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type; every field, method and getInstance call above is
		/// looked up through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("android/jb/rs232/RS232Controller", typeof (RS232Controller));

		/// <summary>
		/// Presents a Java object implementing Callback as ICallback, forwarding RS232_Read to that
		/// Java object.
		/// </summary>
		[global::Android.Runtime.Register ("android/jb/rs232/RS232Controller$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, global::Android.JB.Rs232.RS232Controller.ICallback {

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new global::Android.JB.Rs232.RS232Controller.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller.ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type fails with an
			/// InvalidCastException naming its real class instead of producing a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.jb.rs232.RS232Controller.Callback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again, before the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's concrete class is kept as a global reference so it stays valid for
				// later method lookups; the local reference from GetObjectClass is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_RS232_Read_arrayB;
			static Delegate GetRS232_Read_arrayBHandler ()
			{
				if (cb_RS232_Read_arrayB == null)
					cb_RS232_Read_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RS232_Read_arrayB);
				return cb_RS232_Read_arrayB;
			}

			/// <summary>
			/// Entry for Java calling RS232_Read on a callback implemented in .NET; the array is
			/// copied into managed memory for the call and copied back so changes reach the Java
			/// array.
			/// </summary>
			static void n_RS232_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.JB.Rs232.RS232Controller.ICallback __this = global::Java.Lang.Object.GetObject<global::Android.JB.Rs232.RS232Controller.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.RS232_Read (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Method ID looked up once per invoker on the object's concrete class, then reused.
			/// </summary>
			IntPtr id_RS232_Read_arrayB;
			public unsafe void RS232_Read (byte[] p0)
			{
				if (id_RS232_Read_arrayB == IntPtr.Zero)
					id_RS232_Read_arrayB = JNIEnv.GetMethodID (class_ref, "RS232_Read", "([B)V");
				// The data goes to Java as a new array and is copied back after the call; with a
				// null p0 both the copy-back and the release of the local reference are skipped.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_RS232_Read_arrayB, __args);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Peer table for the Callback interface; java_class_ref, used by Validate, comes from
			/// it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("android/jb/rs232/RS232Controller$Callback", typeof (ICallbackInvoker));
		}

		/// <summary>
		/// The third Register argument names ICallbackInvoker as the type that wraps a Java
		/// Callback object with no .NET peer.
		/// </summary>
		[global::Android.Runtime.Register ("android/jb/rs232/RS232Controller$Callback", "", "Android.JB.Rs232.RS232Controller/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// The connector names GetRS232_Read_arrayBHandler in ICallbackInvoker, so a .NET class
			/// implementing this interface can be called from Java.
			/// </summary>
			[global::Android.Runtime.Register ("RS232_Read", "([B)V", "GetRS232_Read_arrayBHandler:Android.JB.Rs232.RS232Controller/ICallbackInvoker, DT94Bindings")]
			void RS232_Read (byte[] p0);

		}
	}
}
