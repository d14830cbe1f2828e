/*
 * Exercises the serial-line controllers through their singleton instances. Each test opens a
 * controller with a fresh Context, writes bytes, and closes it. It then checks that the same bytes
 * came back, either through a callback object or by a later read. Each test closes what it opens,
 * so no controller stays open into another test.
 */
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.JB.Powersecurity;
using Android.JB.Psam;
using Android.JB.Rs232;
using Xunit;

namespace DT94.Tests
{
	/// <summary>The controllers on the device's serial line (a loopback in the stand-in device), through the
	/// binding classes. One class, since the controllers are the device's single instances.</summary>
	public class SerialLineTests
	{
		/// <summary>
		/// Implements both the RS232 callback and the power-security listener, so one recorder
		/// serves two tests. Both paths append to the same list in arrival order, which lets the
		/// equality checks compare the exact sequence of writes. ShowCard is left empty because no
		/// test asserts on it.
		/// </summary>
		class Received : Java.Lang.Object, RS232Controller.ICallback, PowerSecurityController.IReceiveListener
		{
			public readonly List<byte[]> Reads = new List<byte[]> ();

			public void RS232_Read (byte[] p0) { Reads.Add (p0); }
			public void OnReceive (byte[] p0) { Reads.Add (p0); }
			public void ShowCard (int p0, int p1) { }
		}

		[Fact]
		public void Rs232WritesComeBackThroughTheCallbackUntilClosed ()
		{
			var rs232 = RS232Controller.Instance;
			var callback = new Received ();
			rs232.Rs232_Open (9600, 8, 'N', 1, callback, new Context ());
			rs232.Rs232_Write (Encoding.ASCII.GetBytes ("AT"));
			rs232.Rs232_Write (new byte [] { 0x00, 0xFF });
			rs232.Rs232_Close ();
			// After Rs232_Close the controller rejects writes, and any exception type passes. The
			// next assertion shows this rejected write added nothing to Reads, which still holds
			// only the two earlier arrays.
			Assert.ThrowsAny<System.Exception> (() => rs232.Rs232_Write (new byte [] { 1 }));
			Assert.Equal (new [] { Encoding.ASCII.GetBytes ("AT"), new byte [] { 0x00, 0xFF } }, callback.Reads);
		}

		[Fact]
		public void PsamReadsBackWhatWasWrittenInHex ()
		{
			var psam = PsamController.Instance;
			psam.Psam_Open (new Context ());
			var apdu = PsamController.ToByteArray ("0084000008");
			Assert.Equal (new byte [] { 0x00, 0x84, 0x00, 0x00, 0x08 }, apdu);
			psam.Psam_Write (apdu);
			Assert.Equal ("0084000008", PsamController.BytesToHrxString (psam.Psam_Read ()));
			Assert.Null (psam.Psam_Read ());

			// The card line's streams, as the Java fields hold them.
			psam.MOutputStream.Write (new byte [] { 0x90, 0x00 });
			Assert.Equal (2, psam.MInputStream.Length);
			Assert.Equal ("9000", PsamController.BytesToHrxString (psam.Psam_Read ()));
			psam.Psam_Close ();
		}

		[Fact]
		public void PowerSecurityRepliesReachTheListener ()
		{
			var module = PowerSecurityController.Instance;
			var listener = new Received ();
			module.PowerSecurity_Open (new Context (), listener);
			module.WriteCommand (new byte [] { 0xAA, 0x01, 0x55 });
			module.PowerSecurity_Close ();
			Assert.Equal (new [] { new byte [] { 0xAA, 0x01, 0x55 } }, listener.Reads);
		}
	}
}
