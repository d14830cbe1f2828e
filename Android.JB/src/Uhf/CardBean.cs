/*
 * Lets a Java tag object from the UHF package be held and passed around in managed code. It binds
 * no fields or methods, so its contents are reachable only on the Java side, and instances are
 * made only by wrapping a Java reference through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Uhf {
	/// <summary>
	///  A tag that the UHF reader found, as its find-card replies carry it.</summary>
	[global::Android.Runtime.Register ("android/jb/uhf/CardBean", DoNotGenerateAcw=true)]
	public class CardBean : global::Java.Lang.Object {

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

		protected CardBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/CardBean", typeof (CardBean));
	}
}
