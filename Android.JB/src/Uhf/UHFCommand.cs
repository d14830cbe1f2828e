/*
 * Exposes a Java class's static methods to managed code through JNI: each static wrapper converts
 * its arguments, calls the Java method by name and JNI signature, and turns the result back into
 * managed values. Wrappers that take only scalars pack them into a stack buffer and convert the
 * returned Java array. Wrappers that take byte arrays first copy each managed array into a new
 * Java array local reference; in a finally block they copy the Java contents back into the
 * caller's array and delete that reference. One group of methods returns byte arrays built from
 * scalar and array inputs, and another takes a byte buffer and returns a flag, number, array, list
 * or bean object. All of them share the static _members cache, which resolves the Java class and
 * method IDs from string keys, and none of them uses instance state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.JB.Uhf {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']"
	[global::Android.Runtime.Register ("android/jb/uhf/UHFCommand", DoNotGenerateAcw=true)]
	public class UHFCommand : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from the shared _members cache. It is
		/// the same handle that ThresholdClass returns, so the two stay consistent as long as both
		/// read the same field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member cache, so JNI lookups made through
		/// the instance resolve against the bound Java class and not a base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding corresponds to. Both come from _members, so they always
		/// describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered with _members, which is
		/// UHFCommand itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle when a Java reference has to appear as a managed
		/// UHFCommand. The transfer argument says whether the wrapper takes over that reference or
		/// leaves it with the caller.
		/// </summary>
		protected UHFCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every JNI call in the class goes through this object. It binds the Java class path to
		/// this managed type and caches the class and method IDs looked up by the "name.signature"
		/// strings below. Those strings must match the Java method name and JNI signature exactly,
		/// or the lookup fails at the moment the method is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/jb/uhf/UHFCommand", typeof (UHFCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/constructor[@name='UHFCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UHFCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived type or an activation path may already have attached a Java object during
			// base construction. Creating a second Java instance on top of it would orphan the
			// first, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type given by
			// GetType(), so a managed subclass gets its own Java peer. It returns a local
			// reference to that object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs, so the Java constructor
			// call targets this wrapper's object. TransferLocalRef lets the wrapper take over the
			// local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, signature ()V, on the object that was just
			// attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='createCommand' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("createCommand", "(B[B)[B", "")]
		public unsafe static byte[] CreateCommand (sbyte type, byte[] data)
		{
			// The Java method cannot read a managed array, so data is copied into a new Java byte
			// array local reference first. The signature (B[B)[B means one Java byte, which maps
			// to sbyte because Java bytes are signed, then a byte array, and it returns a byte
			// array.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Argument slots are filled in signature order: slot 0 holds the byte type and
				// slot 1 holds the Java array handle. Swapping them would no longer match the
				// (B[B) signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCommand.(B[B)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed byte[]. With
				// TransferLocalRef, it also releases the returned local reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs whether the call returned or threw. Only a non-null managed array has
				// a Java copy to sync and free, so a null input skips the block.
				if (data != null) {
					// The Java method may change the array it received, and copying back makes
					// those changes visible in the caller's data array. This has to happen before
					// DeleteLocalRef, because native_data is no longer valid once deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// JNI local references are limited per frame, so each one made here is
					// released right away instead of being left for the frame to clean up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getComand_Area_Setting' and count(parameter)=0]"
		[Register ("getComand_Area_Setting", "()[B", "")]
		public unsafe static byte[] GetComand_Area_Setting ()
		{
			// The key is the Java method name, a dot, then the JNI signature. Here ()[B means no
			// arguments and a byte array result.
			const string __id = "getComand_Area_Setting.()[B";
			// With no arguments, null is passed in place of an argument buffer. The result handle
			// goes straight to GetArray, which builds a managed byte[] from it.
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getComand_Read_TID' and count(parameter)=0]"
		[Register ("getComand_Read_TID", "()[B", "")]
		public unsafe static byte[] GetComand_Read_TID ()
		{
			// Same no-argument pattern as GetComand_Area_Setting, with only the key string
			// differing. A copy of this method for another Java method must change the Register
			// attribute and this key together.
			const string __id = "getComand_Read_TID.()[B";
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getComand_Set_Area' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("getComand_Set_Area", "(BB)[B", "")]
		public unsafe static byte[] GetComand_Set_Area (sbyte isSave, sbyte area)
		{
			// Two byte slots for the (BB) signature, with isSave first and area second to match
			// the Java parameter order. Both go by value, so there is nothing to copy back or
			// free.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (isSave);
			__args [1] = new JniArgumentValue (area);
			// No finally block is needed here because no Java arrays were created for the
			// arguments. The only reference is the result, and GetArray takes it over.
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getComand_Set_Area.(BB)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getComand_Stop_Contine_find_Card' and count(parameter)=0]"
		[Register ("getComand_Stop_Contine_find_Card", "()[B", "")]
		public unsafe static byte[] GetComand_Stop_Contine_find_Card ()
		{
			// This key must match the Java method name letter for letter, since the method ID
			// lookup is an exact string match.
			const string __id = "getComand_Stop_Contine_find_Card.()[B";
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_FindCardContinue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCommand_FindCardContinue", "(I)[B", "")]
		public unsafe static byte[] GetCommand_FindCardContinue (int times)
		{
			// One int slot for the (I) signature. times is passed as a Java int, which has the
			// same 32-bit range as the C# int.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (times);
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getCommand_FindCardContinue.(I)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_FindCardOneOnce' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCommand_FindCardOneOnce", "(I)[B", "")]
		public unsafe static byte[] GetCommand_FindCardOneOnce (int timeout)
		{
			// Same shape as GetCommand_FindCardContinue but under a different key. The timeout
			// value is passed through unchanged, and no range check is done here.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getCommand_FindCardOneOnce.(I)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_ID' and count(parameter)=0]"
		[Register ("getCommand_ID", "()[B", "")]
		public unsafe static byte[] GetCommand_ID ()
		{
			// No arguments. Each call converts the returned Java byte[] into a new managed array.
			const string __id = "getCommand_ID.()[B";
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_ReadData' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("getCommand_ReadData", "(B[B[BI)[B", "")]
		public unsafe static byte[] GetCommand_ReadData (sbyte bank, byte[] pwd, byte[] startAddress, int length)
		{
			// Each array argument gets its own Java copy before the call. The signature (B[B[BI)[B
			// orders the arguments as the bank byte, the pwd array, the startAddress array, then
			// the length int.
			IntPtr native_pwd = JNIEnv.NewArray (pwd);
			IntPtr native_startAddress = JNIEnv.NewArray (startAddress);
			try {
				// Four slots in signature order: bank, the two Java array handles, then length.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (bank);
				__args [1] = new JniArgumentValue (native_pwd);
				__args [2] = new JniArgumentValue (native_startAddress);
				__args [3] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand_ReadData.(B[B[BI)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each array is synced back and freed on its own. A null pwd therefore does not
				// stop startAddress from being handled, and the reverse also holds.
				if (pwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pwd, pwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pwd);
				}
				if (startAddress != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_startAddress, startAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_startAddress);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_ReadData_With_Filter' and count(parameter)=7 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte']]"
		[Register ("getCommand_ReadData_With_Filter", "(B[B[BII[BB)[B", "")]
		public unsafe static byte[] GetCommand_ReadData_With_Filter (sbyte bank, byte[] pwd, byte[] startAddress, int length, int filterAddress, byte[] filterArr, sbyte filterTag)
		{
			// One Java array is created per array argument, in the order the signature lists them:
			// pwd, startAddress, filterArr.
			IntPtr native_pwd = JNIEnv.NewArray (pwd);
			IntPtr native_startAddress = JNIEnv.NewArray (startAddress);
			IntPtr native_filterArr = JNIEnv.NewArray (filterArr);
			try {
				// Seven slots for (B[B[BII[BB): bank, pwd and startAddress, then two ints (length
				// and filterAddress), then the filterArr handle, and filterTag last as a Java
				// byte.
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (bank);
				__args [1] = new JniArgumentValue (native_pwd);
				__args [2] = new JniArgumentValue (native_startAddress);
				__args [3] = new JniArgumentValue (length);
				__args [4] = new JniArgumentValue (filterAddress);
				__args [5] = new JniArgumentValue (native_filterArr);
				__args [6] = new JniArgumentValue (filterTag);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand_ReadData_With_Filter.(B[B[BII[BB)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The cleanup repeats copy-back-then-delete for each of the three arrays
				// independently. Any added array parameter needs its own such block, or its local
				// reference stays alive until the JNI frame ends.
				if (pwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pwd, pwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pwd);
				}
				if (startAddress != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_startAddress, startAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_startAddress);
				}
				if (filterArr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_filterArr, filterArr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filterArr);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_Reflection' and count(parameter)=0]"
		[Register ("getCommand_Reflection", "()[B", "")]
		public unsafe static byte[] GetCommand_Reflection ()
		{
			// No-argument call whose byte[] result is converted in the same way as the other
			// builders.
			const string __id = "getCommand_Reflection.()[B";
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_SetPower' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register ("getCommand_SetPower", "(IIIZZ)[B", "")]
		public unsafe static byte[] GetCommand_SetPower (int antennaNumber, int readPower, int writePower, bool isOpenLoop, bool isSave)
		{
			// Five slots for (IIIZZ): antennaNumber, readPower and writePower as Java ints, then
			// isOpenLoop and isSave as Java booleans. For example, the arguments (1, 30, 30, true,
			// false) fill slots 0 to 4 in that order.
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (antennaNumber);
			__args [1] = new JniArgumentValue (readPower);
			__args [2] = new JniArgumentValue (writePower);
			__args [3] = new JniArgumentValue (isOpenLoop);
			__args [4] = new JniArgumentValue (isSave);
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getCommand_SetPower.(IIIZZ)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_TransmittedPower' and count(parameter)=0]"
		[Register ("getCommand_TransmittedPower", "()[B", "")]
		public unsafe static byte[] GetCommand_TransmittedPower ()
		{
			// No-argument call. The key's ()[B signature makes the Java method return a byte
			// array.
			const string __id = "getCommand_TransmittedPower.()[B";
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_Version' and count(parameter)=0]"
		[Register ("getCommand_Version", "()[B", "")]
		public unsafe static byte[] GetCommand_Version ()
		{
			// Same no-argument pattern. Only the key selects which Java method produces the
			// returned bytes.
			const string __id = "getCommand_Version.()[B";
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_WriteData' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("getCommand_WriteData", "(B[B[B[B)[B", "")]
		public unsafe static byte[] GetCommand_WriteData (sbyte bank, byte[] pwd, byte[] startAddress, byte[] writeData)
		{
			// Three Java arrays for (B[B[B[B)[B: pwd, startAddress and writeData each get a Java
			// copy, and bank is the only scalar argument.
			IntPtr native_pwd = JNIEnv.NewArray (pwd);
			IntPtr native_startAddress = JNIEnv.NewArray (startAddress);
			IntPtr native_writeData = JNIEnv.NewArray (writeData);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (bank);
				__args [1] = new JniArgumentValue (native_pwd);
				__args [2] = new JniArgumentValue (native_startAddress);
				__args [3] = new JniArgumentValue (native_writeData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand_WriteData.(B[B[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (pwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pwd, pwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pwd);
				}
				if (startAddress != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_startAddress, startAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_startAddress);
				}
				// writeData is copied back like the other arrays, so the caller's buffer reflects
				// whatever the Java side left in it after the call.
				if (writeData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_writeData, writeData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_writeData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='getCommand_WriteData_With_Filter' and count(parameter)=7 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte']]"
		[Register ("getCommand_WriteData_With_Filter", "(B[B[B[BI[BB)[B", "")]
		public unsafe static byte[] GetCommand_WriteData_With_Filter (sbyte bank, byte[] pwd, byte[] startAddress, byte[] writeData, int filterAddress, byte[] filterArr, sbyte filterTag)
		{
			// Four Java arrays for (B[B[B[BI[BB): pwd, startAddress, writeData and filterArr. The
			// int filterAddress and the byte filterTag go by value.
			IntPtr native_pwd = JNIEnv.NewArray (pwd);
			IntPtr native_startAddress = JNIEnv.NewArray (startAddress);
			IntPtr native_writeData = JNIEnv.NewArray (writeData);
			IntPtr native_filterArr = JNIEnv.NewArray (filterArr);
			try {
				// The slot order mirrors the signature: bank, pwd, startAddress, writeData,
				// filterAddress, filterArr, filterTag.
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (bank);
				__args [1] = new JniArgumentValue (native_pwd);
				__args [2] = new JniArgumentValue (native_startAddress);
				__args [3] = new JniArgumentValue (native_writeData);
				__args [4] = new JniArgumentValue (filterAddress);
				__args [5] = new JniArgumentValue (native_filterArr);
				__args [6] = new JniArgumentValue (filterTag);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand_WriteData_With_Filter.(B[B[B[BI[BB)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (pwd != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pwd, pwd);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pwd);
				}
				if (startAddress != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_startAddress, startAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_startAddress);
				}
				if (writeData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_writeData, writeData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_writeData);
				}
				// filterArr is last of the four arrays, and it is copied back and freed just like
				// the other three.
				if (filterArr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_filterArr, filterArr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filterArr);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='parser_parse_ID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parser_parse_ID", "([B)J", "")]
		public unsafe static long Parser_parse_ID (byte[] buffer)
		{
			// buffer is copied into a Java array because the Java method takes byte[]. The
			// signature ([B)J says it returns a Java long.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				// InvokeInt64Method returns the long directly, so there is no result reference to
				// release. Only the argument array is cleaned up in the finally block.
				return _members.StaticMethods.InvokeInt64Method ("parser_parse_ID.([B)J", __args);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='parser_parse_version' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parser_parse_version", "([B)[I", "")]
		public unsafe static int[] Parser_parse_version (byte[] reCommand)
		{
			IntPtr native_reCommand = JNIEnv.NewArray (reCommand);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reCommand);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parser_parse_version.([B)[I", __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (reCommand != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_reCommand, reCommand);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reCommand);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_FindCardContine' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_FindCardContine", "([B)Landroid/jb/uhf/CardBean;", "")]
		public unsafe static global::Android.JB.Uhf.CardBean Paser_parse_FindCardContine (byte[] reCommand)
		{
			// The signature ([B)Landroid/jb/uhf/CardBean; returns a Java object of the bound
			// CardBean type instead of an array.
			IntPtr native_reCommand = JNIEnv.NewArray (reCommand);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reCommand);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_FindCardContine.([B)Landroid/jb/uhf/CardBean;", __args);
				// GetObject wraps the returned Java reference in a managed CardBean, taking over
				// the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (reCommand != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_reCommand, reCommand);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reCommand);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_FindCardContinue' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_FindCardContinue", "([B)Ljava/util/List;", "")]
		public unsafe static global::System.Collections.Generic.IList<global::Android.JB.Uhf.CardBean> Paser_parse_FindCardContinue (byte[] reCommand)
		{
			// This method returns a java.util.List, not an array, so the result goes through
			// JavaList instead of GetArray.
			IntPtr native_reCommand = JNIEnv.NewArray (reCommand);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reCommand);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_FindCardContinue.([B)Ljava/util/List;", __args);
				// FromJniHandle presents the Java list as IList<CardBean>, with its elements typed
				// as CardBean, and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Android.JB.Uhf.CardBean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (reCommand != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_reCommand, reCommand);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reCommand);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_FindCardContinue_NotStop' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_FindCardContinue_NotStop", "([B)Ljava/util/List;", "")]
		public unsafe static global::System.Collections.Generic.IList<global::Android.JB.Uhf.CardBean> Paser_parse_FindCardContinue_NotStop (byte[] buffer)
		{
			// Same argument handling and list conversion as Paser_parse_FindCardContinue. Only the
			// key string decides which Java method runs.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_FindCardContinue_NotStop.([B)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<global::Android.JB.Uhf.CardBean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_FindCardOnce' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_FindCardOnce", "([B)Landroid/jb/uhf/CardBean;", "")]
		public unsafe static global::Android.JB.Uhf.CardBean Paser_parse_FindCardOnce (byte[] buffer)
		{
			// The byte buffer is copied in and out as in the other parsers, and the single
			// returned object is wrapped as a CardBean.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_FindCardOnce.([B)Landroid/jb/uhf/CardBean;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.CardBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_GetAreaSetting' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.jb.uhf.ErrorBean']]"
		[Register ("paser_parse_GetAreaSetting", "([BLandroid/jb/uhf/ErrorBean;)B", "")]
		public unsafe static sbyte Paser_parse_GetAreaSetting (byte[] buffer, global::Android.JB.Uhf.ErrorBean bean)
		{
			// Signature ([BLandroid/jb/uhf/ErrorBean;)B: a byte buffer and an ErrorBean object go
			// in, and one Java byte comes out as sbyte.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				// An object argument is passed by its existing JNI handle, not copied, and a null
				// bean becomes IntPtr.Zero, which Java receives as null. Because the same Java
				// object is passed, anything the Java method sets on it is visible through the
				// caller's bean wrapper.
				__args [1] = new JniArgumentValue ((bean == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bean).Handle);
				// InvokeSByteMethod returns the Java byte as a signed value. For example, a Java
				// byte with all eight bits set reads as -1, not 255.
				return _members.StaticMethods.InvokeSByteMethod ("paser_parse_GetAreaSetting.([BLandroid/jb/uhf/ErrorBean;)B", __args);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_GetReflection' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_GetReflection", "([B)Landroid/jb/uhf/ReflectionBean;", "")]
		public unsafe static global::Android.JB.Uhf.ReflectionBean Paser_parse_GetReflection (byte[] buffer)
		{
			// Copies buffer into a Java array whose contents come back after the call. The result
			// is a Java object of the bound ReflectionBean type.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_GetReflection.([B)Landroid/jb/uhf/ReflectionBean;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ReflectionBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_Oprate_Failed' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_Oprate_Failed", "([B)Landroid/jb/uhf/ErrorBean;", "")]
		public unsafe static global::Android.JB.Uhf.ErrorBean Paser_parse_Oprate_Failed (byte[] reCommand)
		{
			// Same single-buffer pattern. The returned Java object is wrapped as the bound
			// ErrorBean type through GetObject.
			IntPtr native_reCommand = JNIEnv.NewArray (reCommand);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reCommand);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_Oprate_Failed.([B)Landroid/jb/uhf/ErrorBean;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.ErrorBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (reCommand != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_reCommand, reCommand);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reCommand);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_ReadData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.jb.uhf.ErrorBean']]"
		[Register ("paser_parse_ReadData", "([BLandroid/jb/uhf/ErrorBean;)[B", "")]
		public unsafe static byte[] Paser_parse_ReadData (byte[] buffer, global::Android.JB.Uhf.ErrorBean bean)
		{
			// Uses both argument kinds: buffer is copied into a Java array and back, while bean
			// goes by reference. The byte[] result is converted in the same way as the builders'
			// results.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue ((bean == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bean).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_ReadData.([BLandroid/jb/uhf/ErrorBean;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_Read_TID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_Read_TID", "([B)[B", "")]
		public unsafe static byte[] Paser_parse_Read_TID (byte[] buffer)
		{
			// The signature ([B)[B takes a byte buffer and returns a byte array, which GetArray
			// turns into a managed byte[].
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_Read_TID.([B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_SetArea' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_SetArea", "([B)Z", "")]
		public unsafe static bool Paser_parse_SetArea (byte[] buffer)
		{
			// The signature ([B)Z returns a Java boolean. InvokeBooleanMethod hands it back as a
			// bool, with no result reference to free.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				return _members.StaticMethods.InvokeBooleanMethod ("paser_parse_SetArea.([B)Z", __args);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_SetPower' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_SetPower", "([B)Z", "")]
		public unsafe static bool Paser_parse_SetPower (byte[] buffer)
		{
			// Same boolean-returning pattern as Paser_parse_SetArea, with a different key.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				return _members.StaticMethods.InvokeBooleanMethod ("paser_parse_SetPower.([B)Z", __args);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_StopContiueFindCard' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_StopContiueFindCard", "([B)Z", "")]
		public unsafe static bool Paser_parse_StopContiueFindCard (byte[] buffer)
		{
			// Another boolean-returning parser. As elsewhere, the buffer copy is synced back and
			// deleted in the finally block.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				return _members.StaticMethods.InvokeBooleanMethod ("paser_parse_StopContiueFindCard.([B)Z", __args);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_TransmittedPower' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("paser_parse_TransmittedPower", "([B)Landroid/jb/uhf/TransmittedPowerMsgBean;", "")]
		public unsafe static global::Android.JB.Uhf.TransmittedPowerMsgBean Paser_parse_TransmittedPower (byte[] buffer)
		{
			// The result is a Java object of the bound TransmittedPowerMsgBean type, which
			// GetObject wraps after the call.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("paser_parse_TransmittedPower.([B)Landroid/jb/uhf/TransmittedPowerMsgBean;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.JB.Uhf.TransmittedPowerMsgBean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.jb.uhf']/class[@name='UHFCommand']/method[@name='paser_parse_WriteData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.jb.uhf.ErrorBean']]"
		[Register ("paser_parse_WriteData", "([BLandroid/jb/uhf/ErrorBean;)Z", "")]
		public unsafe static bool Paser_parse_WriteData (byte[] buffer, global::Android.JB.Uhf.ErrorBean bean)
		{
			// buffer is copied both ways, and bean is passed as its handle, or as IntPtr.Zero when
			// null. The Java boolean result comes back as a bool.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue ((bean == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bean).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("paser_parse_WriteData.([BLandroid/jb/uhf/ErrorBean;)Z", __args);
			} finally {
				// As in every array-taking wrapper here, the copy-back sits in the finally block,
				// so it also runs when the Java call throws.
				if (buffer != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}
	}
}
