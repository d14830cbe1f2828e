/*
 * Lets managed code drive the Java scanner engine class through JNI, and lets Java call back into
 * managed code. Each public member forwards to the Java method of the same name, keyed by its JNI
 * name and signature, through the shared _members table. When Java reaches a managed override, it
 * goes through a cached delegate built by a Get…Handler; that delegate's n_ method finds the
 * managed peer for the handle and calls the virtual member. ICallback is what managed code
 * implements to receive reads, and ICallbackInvoker wraps a Java-side Callback so managed code can
 * call it the other way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Barcode {
	/// <summary>
	///  The device's barcode scanner engine: opened with a callback, it reads a barcode between Barcode_Start and
	///  Barcode_Stop and hands it to android.jb.barcode.BarcodeManager.Callback.Barcode_Read.</summary>
	[global::Android.Runtime.Register ("android/jb/barcode/BarcodeManager", DoNotGenerateAcw=true)]
	public class BarcodeManager : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Invoke* calls below when the object is a
		/// managed subclass. In that case they call this class's Java method non-virtually, so an
		/// override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes that reference over. There is no public constructor, so Instance is the
		/// way to get an engine.
		/// </summary>
		protected BarcodeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each delegate stays null until its handler first runs, then is reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_Barcode_Close;
		static Delegate cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_;
		static Delegate cb_Barcode_Start;
		static Delegate cb_Barcode_Stop;
		static Delegate cb_getScannerModel;
		static Delegate cb_setScannerModel_I;
		/// <summary>
		/// Returns the Java-side scanner engine; there is one per device, so every read gives the same engine.
		/// </summary>
		public static unsafe global::Android.JB.Barcode.BarcodeManager Instance {
			[Register ("getInstance", "()Landroid/jb/barcode/BarcodeManager;", "GetGetInstanceHandler")]
			get {
				// getInstance is called on every read. TransferLocalRef gives the returned local
				// reference to GetObject, which reuses a managed peer already tied to that Java
				// object or wraps a new one.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/barcode/BarcodeManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime calls this handler, by the name in the Register attribute, when a managed
		/// subclass overrides the getter. The wrapper from CreateDelegate is what lets Java reach
		/// n_GetScannerModel.
		/// </summary>
		static Delegate GetGetScannerModelHandler ()
		{
			if (cb_getScannerModel == null)
				cb_getScannerModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScannerModel);
			return cb_getScannerModel;
		}

		static int n_GetScannerModel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to Java for this call only, so the peer lookup
			// must not release it. Calling the virtual property runs the subclass override.
			global::Android.JB.Barcode.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScannerModel;
		}

		static Delegate GetSetScannerModel_IHandler ()
		{
			if (cb_setScannerModel_I == null)
				cb_setScannerModel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScannerModel_I);
			return cb_setScannerModel_I;
		}

		static void n_SetScannerModel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.JB.Barcode.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScannerModel = p0;
		}

		/// <summary>
		/// The model of the scanner module fitted, which decides how the engine drives it; read and written in
		/// the Java field on every access.
		/// </summary>
		public virtual unsafe int ScannerModel {
			[Register ("getScannerModel", "()I", "GetGetScannerModelHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getScannerModel.()I", this, null);
			}
			[Register ("setScannerModel", "(I)V", "GetSetScannerModel_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScannerModel.(I)V", this, __args);
			}
		}

		static Delegate GetBarcode_CloseHandler ()
		{
			if (cb_Barcode_Close == null)
				cb_Barcode_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Barcode_Close);
			return cb_Barcode_Close;
		}

		static void n_Barcode_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Barcode.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Barcode_Close ();
		}

		[Register ("Barcode_Close", "()V", "GetBarcode_CloseHandler")]
		public virtual unsafe void Barcode_Close ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Barcode_Close.()V", this, null);
		}

		static Delegate GetBarcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_Handler ()
		{
			if (cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_ == null)
				cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_);
			return cb_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_;
		}

		static void n_Barcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_l)
		{
			global::Android.JB.Barcode.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null handle from Java gives a null context or callback here, and that null is
			// passed on as is.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.JB.Barcode.BarcodeManager.ICallback l = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager.ICallback> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.Barcode_Open (context, l);
		}

		[Register ("Barcode_Open", "(Landroid/content/Context;Landroid/jb/barcode/BarcodeManager$Callback;)V", "GetBarcode_Open_Landroid_content_Context_Landroid_jb_barcode_BarcodeManager_Callback_Handler")]
		public virtual unsafe void Barcode_Open (global::Android.Content.Context context, global::Android.JB.Barcode.BarcodeManager.ICallback l)
		{
			// The method name plus JNI signature must match the Java method exactly, because it is
			// the key the method is looked up by.
			const string __id = "Barcode_Open.(Landroid/content/Context;Landroid/jb/barcode/BarcodeManager$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The callback is lent as a reference; Java keeps calling it with each read until the engine is closed.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Null becomes IntPtr.Zero, a Java null. Because of the cast, an ICallback that is not
			// a Java.Lang.Object throws InvalidCastException here, so implementations must derive
			// from Java.Lang.Object.
			__args [1] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetBarcode_StartHandler ()
		{
			if (cb_Barcode_Start == null)
				cb_Barcode_Start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Barcode_Start);
			return cb_Barcode_Start;
		}

		static void n_Barcode_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Barcode.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Barcode_Start ();
		}

		[Register ("Barcode_Start", "()V", "GetBarcode_StartHandler")]
		public virtual unsafe void Barcode_Start ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Barcode_Start.()V", this, null);
		}

		static Delegate GetBarcode_StopHandler ()
		{
			if (cb_Barcode_Stop == null)
				cb_Barcode_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Barcode_Stop);
			return cb_Barcode_Stop;
		}

		static void n_Barcode_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Barcode.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Barcode_Stop ();
		}

		[Register ("Barcode_Stop", "()V", "GetBarcode_StopHandler")]
		public virtual unsafe void Barcode_Stop ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Barcode_Stop.()V", this, null);
		}

		/// <summary>
		/// Built once for the type. Every Invoke* call above resolves its method through it, and
		/// XAPeerMembers ties the Java class name to this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/barcode/BarcodeManager", typeof (BarcodeManager));

		/// <summary>
		/// Wraps a Java object that implements Callback so managed code can call Barcode_Read on it.
		/// </summary>
		[global::Android.Runtime.Register ("android/jb/barcode/BarcodeManager$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, global::Android.JB.Barcode.BarcodeManager.ICallback {

			/// <summary>
			/// This is the class of the Callback interface itself, used only by Validate. The
			/// instance field class_ref below holds the wrapped object's own runtime class instead,
			/// which ThresholdClass and the method ID lookup use.
			/// </summary>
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

			/// <summary>
			/// Hides Java.Lang.Object.GetObject so a handle can be turned straight into an
			/// ICallback, reusing an existing peer if one is registered.
			/// </summary>
			public static new global::Android.JB.Barcode.BarcodeManager.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle to an object that does not
				// implement Callback throws before any wrapper exists. The message names the
				// object's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.jb.barcode.BarcodeManager.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once: zeroing it makes a second
				// Dispose skip the delete. base.Dispose then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is therefore promoted to a global one for the invoker's
				// lifetime, and the local one is deleted straight away; Dispose frees the global
				// one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_Barcode_Read_arrayBLjava_lang_String_I;
			static Delegate GetBarcode_Read_arrayBLjava_lang_String_IHandler ()
			{
				if (cb_Barcode_Read_arrayBLjava_lang_String_I == null)
					cb_Barcode_Read_arrayBLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Barcode_Read_arrayBLjava_lang_String_I);
				return cb_Barcode_Read_arrayBLjava_lang_String_I;
			}

			/// <summary>
			/// Invoked from Java with each decoded barcode: its bytes, the symbology name and the length.
			/// </summary>
			static void n_Barcode_Read_arrayBLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				global::Android.JB.Barcode.BarcodeManager.ICallback __this = global::Java.Lang.Object.GetObject<global::Android.JB.Barcode.BarcodeManager.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java array into a new managed one, so after the call the
				// managed bytes are copied back and changes the receiver makes to p0 show in the
				// Java array too. A null array stays null and skips the copy-back.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Barcode_Read (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// The method ID is cached per invoker and looked up on the wrapped object's class on
			/// the first call; IntPtr.Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_Barcode_Read_arrayBLjava_lang_String_I;
			public unsafe void Barcode_Read (byte[] p0, string p1, int p2)
			{
				if (id_Barcode_Read_arrayBLjava_lang_String_I == IntPtr.Zero)
					id_Barcode_Read_arrayBLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "Barcode_Read", "([BLjava/lang/String;I)V");
				// NewArray and NewString each make a new local reference. NewArray copies p0, and
				// the bytes are copied back after the call so changes Java makes reach the
				// caller's array.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_Barcode_Read_arrayBLjava_lang_String_I, __args);
				// Both local references are deleted before returning so that repeated calls from
				// one native frame do not pile them up. A null p0 made no array, so there is
				// nothing to copy back or delete for it.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("android/jb/barcode/BarcodeManager$Callback", typeof (ICallbackInvoker));
		}

		/// <summary>
		/// The third Register value names the invoker that wraps a Java Callback when one arrives
		/// in managed code, as in n_Barcode_Open.
		/// </summary>
		[global::Android.Runtime.Register ("android/jb/barcode/BarcodeManager$Callback", "", "Android.JB.Barcode.BarcodeManager/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// The attribute ties Java's Barcode_Read to the handler in ICallbackInvoker, loaded
			/// from the DT94Bindings assembly, so Java can reach a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("Barcode_Read", "([BLjava/lang/String;I)V", "GetBarcode_Read_arrayBLjava_lang_String_IHandler:Android.JB.Barcode.BarcodeManager/ICallbackInvoker, DT94Bindings")]
			void Barcode_Read (byte[] p0, string p1, int p2);

		}
	}
}
