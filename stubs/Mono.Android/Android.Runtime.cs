// Stand-in for Android.Runtime: the JNI surface that generated bindings call, carried out by the
// in-process Java VM stand-in (JavaVM.cs) on its table of Java-side objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>
	/// Carries out JNI calls against the JavaVM table of handles: arrays and strings get new
	/// handles (NewArray hands over a clone), arrays are copied both ways, and void methods and
	/// constructors run through JavaVM by a "name.signature" key.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>Names the app's Resource class, through which resource ids resolve to names.</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential)]
	public struct JValue
	{
		JniArgumentValue value;

		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Hands back the delegate unchanged, unlike Mono.Android, which wraps it so that a
			// managed exception is passed to the Java side instead of escaping.
			return dlg;
		}
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr NewArray<T> (T [] array)
		{
			return array == null ? IntPtr.Zero : JavaVM.NewRef (array.Clone ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var source = (Array) JavaVM.Get (array_ptr, transfer);
			var copy = Array.CreateInstance (element_type, source.Length);
			Array.Copy (source, copy, source.Length);
			return copy;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			Array.Copy ((Array) JavaVM.Get (src), dest, dest.Length);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			Array.Copy (src, (Array) JavaVM.Get (dest), src.Length);
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.NewRef (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return (string) JavaVM.Get (value, transfer);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Get (value.Handle));
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.Get (jobject));
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaVM.Delete (jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaVM.Delete (jobject);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.ClassOf (JavaVM.Get (jobject)));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.IsInstanceOf (JavaVM.Get (obj), (JavaClass) JavaVM.Get (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.ClassOf (JavaVM.Get (jobject)).Name.Replace ('/', '.');
		}

		/// <summary>A method ID is a handle to the method's "name.signature" key.</summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// The class handle kls is ignored and nothing checks that the method exists, unlike
			// JNI, which throws NoSuchMethodError.
			return JavaVM.NewRef (name + "." + signature);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var target = JavaVM.Get (jobject);
			JavaVM.Call (JavaVM.ClassOf (target), target, (string) JavaVM.Get (jmethod), (JniArgumentValue*) parms);
		}

		/// <summary>Creates an instance of a Java-side class; a class that only a C# type plays (a Java callable
		/// wrapper) has no Java-side instance apart from that C# object, so none is made.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			var javaClass = JavaVM.FindClass (jniClassName);
			return javaClass.Type == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Call (javaClass, null, "<init>", signature, null));
		}

		/// <summary>
		/// Does nothing in this stub, as StartCreateInstance already ran the constructor; in
		/// Mono.Android, StartCreateInstance only allocates the object and this method runs its
		/// constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature)
		{
		}
	}

	/// <summary>Java-side lists are .NET lists; the elements are converted when the list is handed over.</summary>
	public static class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = (System.Collections.IList) JavaVM.Get (handle, transfer);
			return list.Cast<object> ().Select (e => (T) Java.Lang.Object.ToManaged (e, typeof (T))).ToList ();
		}
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value)
		{
			return JNIEnv.ToLocalJniHandle (value);
		}
	}

	/// <summary>Java-side streams are .NET streams, handed over as they are.</summary>
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return OutputStreamInvoker.FromJniHandle (handle, transfer);
		}
	}

	public static class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (Stream) JavaVM.Get (handle, transfer);
		}
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return JavaVM.NewRef (value);
		}
	}

	public static class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return JavaVM.NewRef (value);
		}
	}
}
