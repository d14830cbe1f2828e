/*
 * Gives managed code a handle type for the Java serial port class and nothing more. It binds no
 * Java methods of its own, and with no public constructor an instance only arises by wrapping a
 * reference that Java hands over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android_serialport_api {
	/// <summary>
	///  The device's serial port, as the controllers that talk over it hold it.</summary>
	[global::Android.Runtime.Register ("android_serialport_api/SerialPort", DoNotGenerateAcw=true)]
	public class SerialPort : global::Java.Lang.Object {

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
		/// transfer says whether the new wrapper takes over javaReference.
		/// </summary>
		protected SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android_serialport_api/SerialPort", typeof (SerialPort));
	}
}
