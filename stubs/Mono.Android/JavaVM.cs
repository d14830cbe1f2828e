// Stand-in for the Java VM behind JNI. A handle is a key into a table of Java-side objects; arrays,
// strings, lists and streams are plain .NET values there. A JNI class name a/b/C$D is the .NET type
// a.b.C+D among the assemblies in the program's folder (its class path). A Java.Lang.Object made in C#
// is its own Java-side object, and Java-side calls on it go through its [Register] connectors, as a
// Java callable wrapper does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>A Java class: its JNI name and the .NET type that plays it, null where none is found.</summary>
	internal sealed class JavaClass
	{
		public readonly string Name;
		public readonly Type Type;

		public JavaClass (string name, Type type)
		{
			Name = name;
			Type = type;
		}
	}

	internal static unsafe class JavaVM
	{
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static long lastRef;
		static List<Assembly> classPath;

		public static IntPtr NewRef (object value)
		{
			if (value is JavaCallableWrapper wrapper)
				value = wrapper.Peer;
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (++lastRef);
				refs [handle] = value;
				return handle;
			}
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var value))
					return value;
			}
			throw new ArgumentException ($"JNI ERROR: invalid reference 0x{handle:x}");
		}

		public static void Delete (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		/// <summary>The value of a reference, which is deleted where transfer hands a local reference over.</summary>
		public static object Get (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Get (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Delete (handle);
			return value;
		}

		public static void SetPeer (object javaObject, Java.Lang.Object peer)
		{
			if (javaObject != peer)
				peers.AddOrUpdate (javaObject, peer);
		}

		public static Java.Lang.Object PeerOf (object javaObject)
		{
			if (javaObject is Java.Lang.Object self)
				return self;
			return peers.TryGetValue (javaObject, out var peer) && peer.Handle != IntPtr.Zero ? peer : null;
		}

		/// <summary>The assemblies in the program's folder.</summary>
		public static IEnumerable<Assembly> ClassPath {
			get {
				lock (gate) {
					if (classPath == null) {
						var loaded = AppDomain.CurrentDomain.GetAssemblies ();
						classPath = new List<Assembly> ();
						foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
							var name = Path.GetFileNameWithoutExtension (file);
							try {
								classPath.Add (loaded.FirstOrDefault (a => a.GetName ().Name == name) ?? AssemblyLoadContext.Default.LoadFromAssemblyPath (file));
							} catch (BadImageFormatException) {
							} catch (FileLoadException) {
							}
						}
					}
					return classPath;
				}
			}
		}

		/// <summary>Every type that the class path's assemblies define.</summary>
		public static IEnumerable<Type> Types {
			get {
				foreach (var assembly in ClassPath) {
					Type[] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var type in types)
						yield return type;
				}
			}
		}

		public static JavaClass FindClass (string jniName)
		{
			lock (gate) {
				if (classes.TryGetValue (jniName, out var found))
					return found;
			}
			var typeName = jniName.Replace ('/', '.').Replace ('$', '+');
			var type = ClassPath.Select (a => a.GetType (typeName)).FirstOrDefault (t => t != null);
			lock (gate)
				return classes [jniName] = new JavaClass (jniName, type);
		}

		public static JavaClass ClassOf (object javaObject)
		{
			return FindClass (ClassName (javaObject.GetType ()));
		}

		/// <summary>The JNI name of the Java class that a .NET type plays or binds.</summary>
		public static string ClassName (Type type)
		{
			if (type == typeof (string))
				return "java/lang/String";
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return register.Name;
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		public static string Descriptor (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (sbyte) || type == typeof (byte)) return "B";
			if (type == typeof (char)) return "C";
			if (type == typeof (short)) return "S";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			if (type == typeof (double)) return "D";
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			return "L" + ClassName (type) + ";";
		}

		static string ParameterDescriptors (MethodBase method)
		{
			return "(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")";
		}

		/// <summary>Whether the Java-side object is an instance of the class, by its .NET type or a [Register] name.</summary>
		public static bool IsInstanceOf (object javaObject, JavaClass javaClass)
		{
			if (javaObject == null)
				return false;
			if (javaClass.Type != null && javaClass.Type.IsInstanceOfType (javaObject))
				return true;
			var type = javaObject.GetType ();
			return type.GetInterfaces ().Concat (Ancestors (type))
				.Any (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaClass.Name);
		}

		static IEnumerable<Type> Ancestors (Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		/// <summary>Calls "name.(sig)ret" on a Java-side object, or on the class where target is null.</summary>
		public static object Call (JavaClass javaClass, object target, string encodedMember, JniArgumentValue* args)
		{
			int dot = encodedMember.IndexOf ('.');
			return Call (javaClass, target, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1), args);
		}

		public static object Call (JavaClass javaClass, object target, string name, string signature, JniArgumentValue* args)
		{
			if (target is Java.Lang.Object peer)
				return CallPeer (peer, name, signature, args);
			var type = target?.GetType () ?? javaClass.Type ?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {javaClass.Name}");
			var parameters = signature.Substring (0, signature.IndexOf (')') + 1);
			var candidates = name == "<init>"
				? type.GetConstructors (AnyInstance).Cast<MethodBase> ()
				: type.GetMethods (target == null ? AnyStatic : AnyInstance).Where (m => m.Name == name);
			var member = candidates.FirstOrDefault (m => ParameterDescriptors (m) == parameters)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: {type.FullName}.{name}{signature}");
			var values = member.GetParameters ().Select ((p, i) => FromJni (args [i], p.ParameterType)).ToArray ();
			try {
				return member is ConstructorInfo constructor ? constructor.Invoke (values) : member.Invoke (target, values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static FieldInfo Field (JavaClass javaClass, object target, string encodedMember)
		{
			var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
			var type = target?.GetType () ?? javaClass.Type;
			return type?.GetField (name, target == null ? AnyStatic : AnyInstance)
				?? throw new MissingFieldException ($"java.lang.NoSuchFieldError: {javaClass.Name}.{encodedMember}");
		}

		public static object GetField (JavaClass javaClass, object target, string encodedMember)
		{
			return Field (javaClass, target, encodedMember).GetValue (target);
		}

		public static void SetField (JavaClass javaClass, object target, string encodedMember, object value)
		{
			var field = Field (javaClass, target, encodedMember);
			field.SetValue (target, ToJava (value, field.FieldType));
		}

		static object FromJni (JniArgumentValue value, Type type)
		{
			if (type == typeof (bool)) return value.z;
			if (type == typeof (sbyte)) return value.b;
			if (type == typeof (char)) return value.c;
			if (type == typeof (int)) return value.i;
			if (type == typeof (IntPtr)) return value.l;
			return ToJava (Get (value.l), type);
		}

		static JniArgumentValue ToJni (object value, Type type)
		{
			if (type == typeof (bool)) return new JniArgumentValue ((bool) value);
			if (type == typeof (sbyte)) return new JniArgumentValue ((sbyte) value);
			if (type == typeof (char)) return new JniArgumentValue ((char) value);
			if (type == typeof (int)) return new JniArgumentValue ((int) value);
			return new JniArgumentValue (NewRef (value));
		}

		/// <summary>A C# object as Java code of the given type sees it: an interface it does not implement in
		/// .NET terms is served through its [Register] connectors.</summary>
		public static object ToJava (object value, Type type)
		{
			if (value is Java.Lang.Object peer && !type.IsInstanceOfType (value) && type.IsInterface)
				return JavaCallableWrapper.Create (peer, type);
			return value;
		}

		/// <summary>What a Java callable wrapper does: finds the [Register (name, sig, connector)] method of the
		/// C# object, gets the delegate from the connector's handler and calls it with (jnienv, this, args).</summary>
		public static object CallPeer (Java.Lang.Object peer, string name, string signature, JniArgumentValue* args)
		{
			var type = peer.GetType ();
			var (method, register) = type.GetInterfaces ().Concat (Ancestors (type))
				.SelectMany (t => t.GetMethods (AnyInstance | BindingFlags.DeclaredOnly))
				.Select (m => (m, m.GetCustomAttribute<RegisterAttribute> ()))
				.FirstOrDefault (p => p.Item2?.Name == name && p.Item2.Signature == signature);
			if (register == null || string.IsNullOrEmpty (register.Connector))
				throw new MissingMethodException ($"java.lang.AbstractMethodError: {type.FullName}.{name}{signature}");
			var connector = register.Connector.Split (new [] { ':' }, 2);
			var declaring = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : method.DeclaringType;
			var handler = (Delegate) declaring.GetMethod (connector [0], AnyStatic).Invoke (null, null);
			var parameters = handler.Method.GetParameters ();
			var values = new object [parameters.Length];
			values [0] = IntPtr.Zero;
			values [1] = NewRef (peer);
			for (int i = 2; i < values.Length; i++)
				values [i] = FromJni (args [i - 2], parameters [i].ParameterType);
			try {
				var result = handler.DynamicInvoke (values);
				return result is IntPtr handle ? Get (handle, JniHandleOwnership.TransferLocalRef) : result;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				Delete ((IntPtr) values [1]);
			}
		}

		/// <summary>Serves a Java-side interface call on a C# object through its [Register] connectors.</summary>
		public class JavaCallableWrapper : DispatchProxy
		{
			internal Java.Lang.Object Peer;

			public static object Create (Java.Lang.Object peer, Type javaInterface)
			{
				var proxy = DispatchProxy.Create (javaInterface, typeof (JavaCallableWrapper));
				((JavaCallableWrapper) proxy).Peer = peer;
				return proxy;
			}

			protected override object Invoke (MethodInfo method, object [] args)
			{
				var parameters = method.GetParameters ();
				var values = new JniArgumentValue [parameters.Length];
				for (int i = 0; i < values.Length; i++)
					values [i] = ToJni (args [i], parameters [i].ParameterType);
				try {
					fixed (JniArgumentValue* p = values)
						return CallPeer (Peer, method.Name, ParameterDescriptors (method) + Descriptor (method.ReturnType), p);
				} finally {
					for (int i = 0; i < values.Length; i++)
						if (!parameters [i].ParameterType.IsPrimitive)
							Delete (values [i].l);
				}
			}
		}
	}
}
