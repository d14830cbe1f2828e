// Stand-in for Java.Interop: the member tables and JNI values that generated bindings call through.
// Every call is carried out by the in-process Java VM stand-in (JavaVM.cs).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	/// <summary>
	/// This stub carries only a handle, while the public struct also carries the reference's type
	/// (local, global or weak).
	/// </summary>
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Only bool, sbyte, char, int and reference values fit here, while the public struct also has
	/// fields and constructors for short, long, float and double.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public sealed class JniType
	{
		internal JniType (JavaClass javaClass)
		{
			PeerReference = new JniObjectReference (JavaVM.NewRef (javaClass));
		}

		public JniObjectReference PeerReference { get; }
	}

	public unsafe class JniPeerMembers
	{
		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public JniType JniPeerType {
			get { return jniPeerType ?? (jniPeerType = new JniType (Class)); }
		}

		JavaClass Class {
			get { return JavaVM.FindClass (jniPeerTypeName); }
		}

		static object Self (Java.Lang.Object self)
		{
			return JavaVM.Get (self.Handle);
		}

		static JniObjectReference Reference (object value)
		{
			return new JniObjectReference (JavaVM.NewRef (value));
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return Reference (JavaVM.Call (members.Class, null, "<init>", constructorSignature, parameters));
			}

			/// <summary>The stand-in runs the Java constructor in StartCreateInstance, so nothing is left to do.</summary>
			public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
			{
			}

			public void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			{
				JavaVM.Call (members.Class, Self (self), encodedMember, parameters);
			}

			public int InvokeVirtualInt32Method (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			{
				return (int) JavaVM.Call (members.Class, Self (self), encodedMember, parameters);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			{
				return Reference (JavaVM.Call (members.Class, Self (self), encodedMember, parameters));
			}
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			object Call (string encodedMember, JniArgumentValue* parameters)
			{
				return JavaVM.Call (members.Class, null, encodedMember, parameters);
			}

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { Call (encodedMember, parameters); }
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) { return (bool) Call (encodedMember, parameters); }
			public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) { return (sbyte) Call (encodedMember, parameters); }
			public char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) { return (char) Call (encodedMember, parameters); }
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) { return (int) Call (encodedMember, parameters); }
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) { return (long) Call (encodedMember, parameters); }
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) { return Reference (Call (encodedMember, parameters)); }
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember, Java.Lang.Object self) { return Reference (JavaVM.GetField (members.Class, Self (self), encodedMember)); }
			public int GetInt32Value (string encodedMember, Java.Lang.Object self) { return (int) JavaVM.GetField (members.Class, Self (self), encodedMember); }
			public bool GetBooleanValue (string encodedMember, Java.Lang.Object self) { return (bool) JavaVM.GetField (members.Class, Self (self), encodedMember); }
			public void SetValue (string encodedMember, Java.Lang.Object self, int value) { JavaVM.SetField (members.Class, Self (self), encodedMember, value); }
			public void SetValue (string encodedMember, Java.Lang.Object self, bool value) { JavaVM.SetField (members.Class, Self (self), encodedMember, value); }
			public void SetValue (string encodedMember, Java.Lang.Object self, JniObjectReference value) { JavaVM.SetField (members.Class, Self (self), encodedMember, JavaVM.Get (value.Handle)); }
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember) { return Reference (JavaVM.GetField (members.Class, null, encodedMember)); }
		}
	}
}
