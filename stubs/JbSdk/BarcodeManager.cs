// Stand-in for the device SDK's android.jb.barcode.BarcodeManager and the scanner engine behind it. A run puts a
// barcode in front of the scanner window (putInFront); a start while open decodes it once and hands it to the
// callback; closed, stopped or with nothing in front, nothing is read.
using System.Linq;
using System.Text;
using Android.Content;

namespace android.jb.barcode
{
	public class BarcodeManager
	{
		static readonly BarcodeManager instance = new BarcodeManager ();
		static string inFront;

		Callback callback;
		bool open;
		bool reading;
		int scannerModel;

		public static BarcodeManager getInstance ()
		{
			return instance;
		}

		/// <summary>Puts a barcode in front of the scanner window; null takes it away.</summary>
		public static void putInFront (string barcode)
		{
			inFront = barcode;
		}

		public void Barcode_Open (Context context, Callback l)
		{
			callback = l;
			open = true;
		}

		public void Barcode_Close ()
		{
			open = false;
			reading = false;
		}

		public int getScannerModel ()
		{
			return scannerModel;
		}

		public void setScannerModel (int model)
		{
			scannerModel = model;
		}

		public void Barcode_Start ()
		{
			if (!open || reading)
				return;
			reading = true;
			if (inFront != null) {
				var bytes = Encoding.UTF8.GetBytes (inFront);
				callback.Barcode_Read (bytes, Symbology (inFront), bytes.Length);
			}
		}

		public void Barcode_Stop ()
		{
			reading = false;
		}

		/// <summary>The symbology the engine reports: EAN and UPC for their digit counts, else Code 128.</summary>
		static string Symbology (string code)
		{
			if (code.All (char.IsDigit))
				switch (code.Length) {
				case 8: return "EAN8";
				case 12: return "UPCA";
				case 13: return "EAN13";
				}
			return "CODE128";
		}

		public interface Callback
		{
			void Barcode_Read (byte[] p0, string p1, int p2);
		}
	}
}
