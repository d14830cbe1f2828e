// The host app's part, and no more: starts the launcher screen, binds the scanner plug-in by its intent action,
// reports the device, then for each line of standard input puts that barcode in front of the scanner (a blank
// line: nothing), presses and releases F9 and prints what the scanner delivered.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Cleverence;
using Cleverence.Barcoding.Remote;

class Connection : Java.Lang.Object, IServiceConnection
{
	public RemoteBarcodeDeviceService.DeviceBinder Binder;

	public void OnServiceConnected (ComponentName name, IBinder service)
	{
		Binder = (RemoteBarcodeDeviceService.DeviceBinder) service;
	}
}

static class Program
{
	static void Main ()
	{
		var launcher = new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher);
		var activity = new Instrumentation ().StartActivitySync (launcher);
		Console.WriteLine ($"{activity.GetType ().Name} shows layout {activity.ContentLayout}");

		var connection = new Connection ();
		new Context ().BindService (new Intent ("com.cleverence.intent.barcodeDevicePlugin"), connection, Bind.AutoCreate);
		var device = connection.Binder.GetDevice ();
		Console.WriteLine ($"Device {device.GetModelAndCode ()} by {device.GetManufacturer ()}: arrows {device.HasArrows}, numeric keypad {device.HasNumericKeyboard}, keyboard {device.HasKeyboard}");

		var scanner = connection.Binder.GetScanner ();
		string scanned = null;
		scanner.Scanned += (text, type) => scanned = $"{text} (type {(int) type})";
		scanner.Initialize ();
		scanner.TurnOn ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			android.jb.barcode.BarcodeManager.putInFront (line.Length == 0 ? null : line);
			scanned = null;
			scanner.GlobalKeyDown (Keycode.F9);
			scanner.GlobalKeyUp (Keycode.F9);
			Console.WriteLine ("Scan: " + (scanned ?? "nothing read"));
		}
		scanner.TurnOff ();
		Log.Close ();
	}
}
