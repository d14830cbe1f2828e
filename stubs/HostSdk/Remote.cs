// Stand-in for the host app SDK's remote barcode device plug-in types: the device and scanner bases that a
// plug-in fills in, and the Android service whose binder hands them to the host.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Cleverence.Barcoding
{
	/// <summary>The symbology of a scan; the plug-in reports (BarcodeType) (-1) where it is unknown.</summary>
	public enum BarcodeType
	{
	}
}

namespace Cleverence.Barcoding.Remote
{
	public abstract class RemoteBarcodeDeviceBase
	{
		public abstract string GetModelAndCode ();
		public abstract string GetManufacturer ();
		public abstract bool HasArrows { get; }
		public abstract bool HasNumericKeyboard { get; }
		public abstract bool HasKeyboard { get; }
	}

	public abstract class RemoteBarcodeScannerBase : Java.Lang.Object
	{
		protected Context context;

		protected RemoteBarcodeScannerBase (Context context)
		{
			this.context = context;
		}

		/// <summary>The host's receiver of scans: the text and its type.</summary>
		public event Action<string, BarcodeType> Scanned;

		public abstract void Initialize ();
		public abstract void EnableDefaultBarcodeTypes ();
		public abstract bool IsSettingsAvailable { get; }
		public abstract void TurnOn ();
		public abstract void TurnOff ();
		public abstract bool IsTurnedOn { get; }

		protected virtual void OnGlobalKeyDown (View.KeyEventArgs e)
		{
		}

		protected virtual void OnGlobalKeyUp (View.KeyEventArgs e)
		{
		}

		/// <summary>Hands a global key press of the host to the scanner; true when the scanner handled it.</summary>
		public bool GlobalKeyDown (Keycode keyCode)
		{
			var e = new View.KeyEventArgs (false, keyCode);
			OnGlobalKeyDown (e);
			return e.Handled;
		}

		public bool GlobalKeyUp (Keycode keyCode)
		{
			var e = new View.KeyEventArgs (false, keyCode);
			OnGlobalKeyUp (e);
			return e.Handled;
		}

		protected void OnScan (string text, BarcodeType type)
		{
			Scanned?.Invoke (text, type);
		}
	}

	public abstract class RemoteBarcodeDeviceService : Service
	{
		protected abstract RemoteBarcodeDeviceBase CreateRemoteBarcodeDevice ();
		protected abstract RemoteBarcodeScannerBase CreateRemoteBarcodeScanner ();

		public override IBinder OnBind (Intent intent)
		{
			return new DeviceBinder (this);
		}

		/// <summary>What the host gets on binding: the plug-in's device and scanner, each made on first request.</summary>
		public class DeviceBinder : Binder
		{
			readonly RemoteBarcodeDeviceService service;
			RemoteBarcodeDeviceBase device;
			RemoteBarcodeScannerBase scanner;

			internal DeviceBinder (RemoteBarcodeDeviceService service)
			{
				this.service = service;
			}

			public RemoteBarcodeDeviceBase GetDevice ()
			{
				return device ?? (device = service.CreateRemoteBarcodeDevice ());
			}

			public RemoteBarcodeScannerBase GetScanner ()
			{
				return scanner ?? (scanner = service.CreateRemoteBarcodeScanner ());
			}
		}
	}
}
