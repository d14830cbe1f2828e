/*
 * Describes the DT94 handheld to the remote barcode framework: a model-and-serial identity, a
 * numeric keypad with no arrow keys or full keyboard, and a fixed manufacturer string.
 */
using Cleverence.Barcoding.Remote;

namespace MobileSMARTS.DT94
{
    public class DT94MobileComputer : RemoteBarcodeDeviceBase
    {
        public override string GetModelAndCode()
        {
            // The two values are joined with a hyphen, so model A with serial 7 gives A-7.
            return Android.OS.Build.Model + "-" + Android.OS.Build.Serial;
        }

        public override bool HasArrows
        {
            get { return false; }
        }

        public override bool HasNumericKeyboard
        {
            get { return true; }
        }
        public override bool HasKeyboard
        {
            get { return false; }
        }

        public override string GetManufacturer()
        {
            return "JB";
        }
    }
}
