/*
 * Connects managed code to a Java controller class through JNI. Each property and method here
 * reads a Java field or calls a Java method, found by name and signature through the shared
 * _members table, and converts handles and byte arrays in both directions. Calls also run the
 * other way: when Java calls a method that a managed subclass overrides, the static n_ callbacks
 * turn the raw handles back into managed objects and call the virtual member. The listener
 * interface has two managed sides. The invoker wraps a Java listener so managed code can call it,
 * and the implementor is a Java-visible object that raises C# events when Java calls OnReceive or
 * ShowCard.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android_serialport_api;
using System.IO;
using Java.Interop;

namespace Android.JB.Powersecurity
{
	[global::Android.Runtime.Register ("android/jb/powersecurity/PowerSecurityController", DoNotGenerateAcw=true)]
	public class PowerSecurityController : Java.Lang.Object
	{
		/// <summary>
		/// Every field accessor and method call in this class goes through this table, keyed by
		/// "name.signature" strings, so each key must match the Java name and JNI signature
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/powersecurity/PowerSecurityController", typeof (PowerSecurityController));

		/// <summary>
		/// Each delegate is created on the first request by its matching Get...Handler method and
		/// then reused for every later registration.
		/// </summary>
		static Delegate cb_PowerSecurity_Close;
		static Delegate cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_;
		static Delegate cb_writeCommand_arrayB;

		[Register ("bWriteCardData")]
		protected bool BWriteCardData {
			get {
				// "Z" is the JNI signature for boolean; each get or set reads or writes the Java
				// field directly, and nothing is cached on the managed side.
				return _members.InstanceFields.GetBooleanValue ("bWriteCardData.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bWriteCardData.Z", this, value);
			}
		}

		[Register ("mOutputStream")]
		public Stream MOutputStream {
			get {
				var __v = _members.InstanceFields.GetObjectValue ("mOutputStream.Ljava/io/OutputStream;", this);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// exposes the Java OutputStream as a .NET Stream.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made for the Java field is deleted in finally, even when
				// SetValue throws, because the field keeps its own reference.
				IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mOutputStream.Ljava/io/OutputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mSerialPort")]
		protected SerialPort MSerialPort {
			get {
				var __v = _members.InstanceFields.GetObjectValue ("mSerialPort.Landroid_serialport_api/SerialPort;", this);
				// Works like MOutputStream, but the Java object is returned as a SerialPort
				// wrapper instead of a Stream.
				return global::Java.Lang.Object.GetObject<SerialPort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mSerialPort.Landroid_serialport_api/SerialPort;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The runtime calls this when a Java object already exists and needs a managed wrapper;
		/// transfer states whether the wrapper takes over the handle.
		/// </summary>
		protected PowerSecurityController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PowerSecurityController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, a second Java object must not be created for
			// this managed one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the Java object for GetType(), which may be a managed
			// subclass; the handle is attached before FinishCreateInstance runs the no-argument
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Android.JB.Powersecurity.PowerSecurityController Instance {
			[Register ("getInstance", "()Landroid/jb/powersecurity/PowerSecurityController;", "GetGetInstanceHandler")]
			get {
				// Each read calls the static Java getInstance, and a null Java result becomes a
				// null managed value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Landroid/jb/powersecurity/PowerSecurityController;", null);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on PowerSecurity_Close names this method, so the runtime uses the
		/// returned delegate as the native implementation when a managed subclass overrides it.
		/// </summary>
		static Delegate GetPowerSecurity_CloseHandler ()
		{
			if (cb_PowerSecurity_Close == null)
				cb_PowerSecurity_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerSecurity_Close);
			return cb_PowerSecurity_Close;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java: it finds the managed object for the Java this without taking ownership
		/// of the handle, then calls the virtual method so a managed override runs.
		/// </summary>
		static void n_PowerSecurity_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.JB.Powersecurity.PowerSecurityController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerSecurity_Close ();
		}

		[Register ("PowerSecurity_Close", "()V", "GetPowerSecurity_CloseHandler")]
		public virtual unsafe void PowerSecurity_Close ()
		{
			// The Java call is dispatched virtually, so an override in a Java subclass also takes
			// effect.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("PowerSecurity_Close.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate GetPowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_Handler ()
		{
			if (cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_ == null)
				cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_);
			return cb_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Rebuilds the managed context and listener from borrowed handles (DoNotTransfer), so this
		/// callback frees nothing that Java owns.
		/// </summary>
		static void n_PowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_l)
		{
			global::Android.JB.Powersecurity.PowerSecurityController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = global::Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IReceiveListener l = global::Java.Lang.Object.GetObject<IReceiveListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.PowerSecurity_Open (context, l);
		}

		[Register ("PowerSecurity_Open", "(Landroid/content/Context;Landroid/jb/powersecurity/PowerSecurityController$ReceiveListener;)V", "GetPowerSecurity_Open_Landroid_content_Context_Landroid_jb_powersecurity_PowerSecurityController_ReceiveListener_Handler")]
		public virtual unsafe void PowerSecurity_Open (Context context, IReceiveListener l)
		{
			// A null context or listener is passed to Java as a null reference instead of failing
			// here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The listener must be a Java.Lang.Object, such as IReceiveListenerImplementor or the
			// invoker; any other IReceiveListener implementation throws InvalidCastException at
			// this cast.
			__args [1] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("PowerSecurity_Open.(Landroid/content/Context;Landroid/jb/powersecurity/PowerSecurityController$ReceiveListener;)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetWriteCommand_arrayBHandler ()
		{
			if (cb_writeCommand_arrayB == null)
				cb_writeCommand_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteCommand_arrayB);
			return cb_writeCommand_arrayB;
		}
#pragma warning restore 0169

		static void n_WriteCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Android.JB.Powersecurity.PowerSecurityController __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java bytes are copied into a new managed array, and after the override returns
			// they are copied back so its changes reach the array the Java caller holds.
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCommand (command);
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}

		[Register ("writeCommand", "([B)V", "GetWriteCommand_arrayBHandler")]
		public virtual unsafe void WriteCommand (byte[] command)
		{
			// The bytes are copied into a new Java array. After the Java call, finally copies that
			// array back into command, so writes made by Java become visible to the caller, and
			// then frees the local reference. When command is null, nothing is copied back or
			// freed.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeCommand.([B)V", this, __args);
			} finally {
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
			}
		}

		/// <summary>
		/// Carries the array from OnReceive to subscribers; the constructor stores the reference it
		/// is given and does not copy the bytes.
		/// </summary>
		public class ReceiveEventArgs : EventArgs
		{
			public ReceiveEventArgs(byte[] p0) { this.p0 = p0; }
			byte[] p0;
			public byte[] P0 { get { return p0; } }
		}

		/// <summary>
		/// Carries the two ints from ShowCard to subscribers unchanged.
		/// </summary>
		public class ShowCardEventArgs : EventArgs
		{
			public ShowCardEventArgs(int p0, int p1) { this.p0 = p0; this.p1 = p1; }
			int p0;
			public int P0 { get { return p0; } }

			int p1;
			public int P1 { get { return p1; } }
		}

		/// <summary>
		/// Java sees this object as a listener under the registered Java class name, and each
		/// callback it receives is raised as the matching C# event.
		/// </summary>
		[global::Android.Runtime.Register("mono/android/jb/powersecurity/PowerSecurityController_ReceiveListenerImplementor")]
		internal sealed class IReceiveListenerImplementor : global::Java.Lang.Object, global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener
		{

			/// <summary>
			/// Set once in the constructor and passed as the sender of every event this object
			/// raises.
			/// </summary>
			object sender;

			public EventHandler<PowerSecurityController.ReceiveEventArgs> OnReceiveHandler;

			public EventHandler<PowerSecurityController.ShowCardEventArgs> ShowCardHandler;

			/// <summary>
			/// True only when neither event has a handler, so callers can tell when the listener
			/// has no subscribers left.
			/// </summary>
			internal static bool __IsEmpty (IReceiveListenerImplementor value)
			{
				return value.OnReceiveHandler == null && value.ShowCardHandler == null;
			}

			/// <summary>
			/// The Java peer is created and its no-argument constructor finished before sender is
			/// stored.
			/// </summary>
			public IReceiveListenerImplementor(object sender)
			    : base(Android.Runtime.JNIEnv.StartCreateInstance("mono/android/jb/powersecurity/PowerSecurityController_ReceiveListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnReceive(byte[] p0)
			{
				// The delegate is copied to a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a NullReferenceException.
				global::System.EventHandler<PowerSecurityController.ReceiveEventArgs> handler = OnReceiveHandler;
				if (handler != null)
					handler(this.sender, new PowerSecurityController.ReceiveEventArgs(p0));
			}

			public void ShowCard(int p0, int p1)
			{
				global::System.EventHandler<PowerSecurityController.ShowCardEventArgs> handler = ShowCardHandler;
				if (handler != null)
					handler(this.sender, new PowerSecurityController.ShowCardEventArgs(p0, p1));
			}
		}

		/// <summary>
		/// The third Register argument names IReceiveListenerInvoker as the managed type that wraps
		/// listeners implemented in Java.
		/// </summary>
		[Register ("android/jb/powersecurity/PowerSecurityController$ReceiveListener", "", "Android.JB.Powersecurity.PowerSecurityController/IReceiveListenerInvoker")]
		public interface IReceiveListener : IJavaObject
		{
			
			[Register ("onReceive", "([B)V", "GetOnReceive_arrayBHandler:Android.JB.Powersecurity.PowerSecurityController/IReceiveListenerInvoker, DT94Bindings")]
			void OnReceive (byte[] p0);

			
			[Register ("showCard", "(II)V", "GetShowCard_IIHandler:Android.JB.Powersecurity.PowerSecurityController/IReceiveListenerInvoker, DT94Bindings")]
			void ShowCard (int p0, int p1);

		}

		[global::Android.Runtime.Register ("android/jb/powersecurity/PowerSecurityController$ReceiveListener", DoNotGenerateAcw=true)]
		internal class IReceiveListenerInvoker : global::Java.Lang.Object, IReceiveListener
		{
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("android/jb/powersecurity/PowerSecurityController$ReceiveListener", typeof (IReceiveListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object captured in the constructor, not the
			/// interface class; OnReceive and ShowCard look up their method IDs on that same class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so an object that does not implement the Java
			/// interface fails here with InvalidCastException instead of at its first call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "android.jb.powersecurity.PowerSecurityController.ReceiveListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference taken in the constructor; setting it to zero
				// makes a second Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IReceiveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that cannot be kept past the current
				// JNI call, so a global reference is stored for later method-ID lookups and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onReceive_arrayB;
				/// <summary>
				/// Called from Java; the array is copied into managed memory for the call and
				/// copied back afterwards, as in n_WriteCommand_arrayB.
				/// </summary>
				static void n_OnReceive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
					__this.OnReceive (p0);
					if (p0 != null)
						JNIEnv.CopyArray (p0, native_p0);
				}
#pragma warning disable 0169
				static Delegate GetOnReceive_arrayBHandler ()
				{
					if (cb_onReceive_arrayB == null)
						cb_onReceive_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceive_arrayB);
					return cb_onReceive_arrayB;
				}
				public unsafe void OnReceive (byte[] p0)
				{
					// The method ID is looked up on the first call and cached per instance,
					// because it is resolved against this instance's class_ref.
					if (id_onReceive_arrayB == IntPtr.Zero)
						id_onReceive_arrayB = JNIEnv.GetMethodID (this.class_ref, "onReceive", "([B)V");
					// Bytes written by the Java listener are copied back into p0 after the call.
					// When p0 is null, nothing is copied back or freed.
					IntPtr native_p0 = JNIEnv.NewArray (p0);
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onReceive_arrayB, __args);
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
#pragma warning restore 0169

			static Delegate cb_showCard_II;
				static void n_ShowCard_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
				{
					global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener __this = global::Java.Lang.Object.GetObject<global::Android.JB.Powersecurity.PowerSecurityController.IReceiveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.ShowCard (p0, p1);
				}
#pragma warning disable 0169
				static Delegate GetShowCard_IIHandler ()
				{
					if (cb_showCard_II == null)
						cb_showCard_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ShowCard_II);
					return cb_showCard_II;
				}
				public unsafe void ShowCard (int p0, int p1)
				{
					// Lazy per-instance lookup against class_ref, the same as in OnReceive.
					if (id_showCard_II == IntPtr.Zero)
						id_showCard_II = JNIEnv.GetMethodID (this.class_ref, "showCard", "(II)V");
					JValue* __args = stackalloc JValue [2];
					// The ints are passed by value, so no array copy or reference cleanup is
					// needed.
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod (Handle, id_showCard_II, __args);
				}
#pragma warning restore 0169

			/// <summary>
			/// Both method IDs stay zero until the first call of their method resolves and stores
			/// them.
			/// </summary>
			IntPtr id_onReceive_arrayB;
			IntPtr id_showCard_II;
		}
	}
}
