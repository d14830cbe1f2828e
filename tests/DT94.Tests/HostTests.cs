/*
 * Drives the plug-in end to end as a host would: it binds the service by its intent action, takes
 * the scanner and the device from the binder, and checks what they report. Each test gets its own
 * temporary storage folder through EXTERNAL_STORAGE, and starts and ends with the log closed.
 * Barcodes are fed to the engine and read either by an F9 press on the scanner or on the engine
 * directly, and every delivered scan is compared with what the mode should let through.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Views;
using Cleverence;
using Cleverence.Barcoding.Remote;
using Xunit;
using Engine = android.jb.barcode.BarcodeManager;

namespace DT94.Tests
{
	/// <summary>The plug-in as the host joins it: bound by its intent action and used through what the binder
	/// gives. One class, so that its tests take turns with the log, the storage folder and the scanner engine.</summary>
	public class HostTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets a new folder, which the
		/// constructor publishes as EXTERNAL_STORAGE.
		/// </summary>
		readonly string storage = Directory.CreateTempSubdirectory ("dt94-").FullName;
		/// <summary>
		/// Each scan that reaches Scanned is stored as its text and its type cast to int; the tests
		/// expect -1 as the type.
		/// </summary>
		readonly List<(string, int)> scans = new List<(string, int)> ();

		public HostTests ()
		{
			// Log stays open across instances, so it is closed here to let each test start the log
			// anew.
			Log.Close ();
			System.Environment.SetEnvironmentVariable ("EXTERNAL_STORAGE", storage);
		}

		public void Dispose ()
		{
			Log.Close ();
			Engine.putInFront (null);
			Directory.Delete (storage, true);
		}

		string PluginFile (string name)
		{
			// The plug-in's switch file (robust_mode) and its log (dt94.log) sit in this
			// subfolder.
			Directory.CreateDirectory (Path.Combine (storage, "MobileSMARTSv3"));
			return Path.Combine (storage, "MobileSMARTSv3", name);
		}

		class Connection : Java.Lang.Object, IServiceConnection
		{
			public RemoteBarcodeDeviceService.DeviceBinder Binder;

			public void OnServiceConnected (ComponentName name, IBinder service)
			{
				Binder = (RemoteBarcodeDeviceService.DeviceBinder) service;
			}
		}

		static RemoteBarcodeDeviceService.DeviceBinder BindPlugin ()
		{
			var connection = new Connection ();
			// Binder is read as soon as BindService returns, so this relies on OnServiceConnected
			// having run by then.
			Assert.True (new Context ().BindService (new Intent ("com.cleverence.intent.barcodeDevicePlugin"), connection, Bind.AutoCreate));
			return connection.Binder;
		}

		RemoteBarcodeScannerBase InitializedScanner ()
		{
			var scanner = BindPlugin ().GetScanner ();
			// The handler is attached before Initialize so that no scan is missed.
			scanner.Scanned += (text, type) => scans.Add ((text, (int) type));
			scanner.Initialize ();
			return scanner;
		}

		static void Press (RemoteBarcodeScannerBase scanner, string barcode)
		{
			Engine.putInFront (barcode);
			// Both key events must report the key as handled.
			Assert.True (scanner.GlobalKeyDown (Keycode.F9));
			Assert.True (scanner.GlobalKeyUp (Keycode.F9));
		}

		/// <summary>Reads straight through the engine, the way only an open engine reads.</summary>
		static void EngineRead (string barcode)
		{
			Engine.putInFront (barcode);
			Engine.getInstance ().Barcode_Start ();
			Engine.getInstance ().Barcode_Stop ();
		}

		[Fact]
		public void QuickModeDeliversEachBarcodeOnceWithABeep ()
		{
			var scanner = InitializedScanner ();
			scanner.TurnOn ();
			// LastStarted is cleared so the check below sees only the sound of this press.
			MediaPlayer.LastStarted = null;
			Press (scanner, "4006381333931");
			Assert.EndsWith ("beep_android.wav", MediaPlayer.LastStarted);

			// Key repeat while F9 is held reads once.
			Engine.putInFront ("HELLO-42");
			// The second key-down stands for key repeat; the expected scans hold HELLO-42 only
			// once.
			scanner.GlobalKeyDown (Keycode.F9);
			scanner.GlobalKeyDown (Keycode.F9);
			scanner.GlobalKeyUp (Keycode.F9);

			// Quick mode keeps the engine open after TurnOff.
			scanner.TurnOff ();
			EngineRead ("AFTER-OFF");
			Assert.Equal (new [] { ("4006381333931", -1), ("HELLO-42", -1), ("AFTER-OFF", -1) }, scans);
		}

		[Fact]
		public void KeysThatCannotReadReadNothing ()
		{
			var scanner = InitializedScanner ();
			scanner.TurnOn ();
			Engine.putInFront ("4006381333931");
			// Enter is not handled, and the barcode put in front of the engine is never delivered.
			Assert.False (scanner.GlobalKeyDown (Keycode.Enter));
			Assert.False (scanner.GlobalKeyUp (Keycode.Enter));
			scanner.TurnOff ();
			// After TurnOff, F9 reads nothing either, although quick mode keeps the engine open.
			scanner.GlobalKeyDown (Keycode.F9);
			scanner.GlobalKeyUp (Keycode.F9);
			Assert.Empty (scans);
		}

		[Fact]
		public void RobustModeOpensOnTurnOnAndClosesOnTurnOff ()
		{
			File.WriteAllText (PluginFile ("robust_mode"), "");
			var scanner = InitializedScanner ();
			// In robust mode the engine is closed until TurnOn, so this read delivers nothing; the
			// same holds after TurnOff.
			EngineRead ("BEFORE-ON");
			scanner.TurnOn ();
			Press (scanner, "ON");
			scanner.TurnOff ();
			EngineRead ("AFTER-OFF");
			Assert.Equal (new [] { ("ON", -1) }, scans);
		}

		[Fact]
		public void DeviceReportsModelSerialMakerAndKeypad ()
		{
			// Build's fields are set before binding, so the device reports them as "DT94-SN0042".
			Build.Model = "DT94";
			Build.Serial = "SN0042";
			var device = BindPlugin ().GetDevice ();
			Assert.Equal ("DT94-SN0042", device.GetModelAndCode ());
			Assert.Equal ("JB", device.GetManufacturer ());
			Assert.Equal ((false, true, false), (device.HasArrows, device.HasNumericKeyboard, device.HasKeyboard));
		}

		[Fact]
		public void LogIsClearedByTheDeviceUnlessTheScannerStartedItFirst ()
		{
			var log = PluginFile ("dt94.log");
			File.WriteAllText (log, "old line\n");
			// The scanner is asked for first, so it starts the log and the device keeps the old
			// line.
			var binder = BindPlugin ();
			binder.GetScanner ();
			binder.GetDevice ();
			var kept = File.ReadAllText (log);
			Assert.StartsWith ("old line", kept);
			Assert.Contains ("CreateRemoteBarcodeScanner", kept);
			Assert.Contains ("returning device", kept);

			// With the log closed again, the device is the first to start it and clears the file.
			Log.Close ();
			BindPlugin ().GetDevice ();
			var cleared = File.ReadAllText (log);
			Assert.DoesNotContain ("old line", cleared);
			Assert.Contains ("returning device", cleared);
		}

		[Fact]
		public void LauncherShowsMainActivityWithItsLayout ()
		{
			var launcher = new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher);
			// The launcher intent must resolve to MainActivity, which shows the activity_main
			// layout.
			var activity = new Instrumentation ().StartActivitySync (launcher);
			Assert.IsType<MobileSMARTS.DT94.MainActivity> (activity);
			Assert.Equal ("activity_main", activity.ContentLayout);
		}
	}
}
