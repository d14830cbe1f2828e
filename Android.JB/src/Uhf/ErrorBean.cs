using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Uhf {
	/// <summary>
	///  The error of a failed UHF reader operation, as a reply parser fills it.</summary>
	[global::Android.Runtime.Register ("android/jb/uhf/ErrorBean", DoNotGenerateAcw=true)]
	public class ErrorBean : global::Java.Lang.Object {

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

		protected ErrorBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ErrorBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// An empty bean for a parser to fill: callers hand it to the paser_parse_* methods that take one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/ErrorBean", typeof (ErrorBean));
	}
}
