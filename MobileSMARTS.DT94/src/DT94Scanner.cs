/*
 * Drives the DT94 reader for the remote scanner framework. Initialize gets the BarcodeManager
 * singleton, opens it to set the scanner model, and closes it again. In quick mode it then reopens
 * the manager and leaves it open; otherwise TurnOn and TurnOff open and close it. While the
 * scanner is on, holding F9 reads and releasing F9 stops. Decoded data comes back through
 * Barcode_Read, which stops the reader, beeps and raises OnScan.
 */
using System;
using Cleverence;
using Cleverence.Barcoding;
using Cleverence.Barcoding.Remote;
using Android.JB.Barcode;
using Android.Content;
using Android.Views;
using System.Text;
using System.IO;
using Android.OS;

namespace MobileSMARTS.DT94
{
    public class DT94Scanner : RemoteBarcodeScannerBase, BarcodeManager.ICallback
    {
        const int ScannerModel = 4;
        /// <summary>
        /// Reported as the type of every scan, whatever symbology the callback passes.
        /// </summary>
        const BarcodeType UnknownBarcodeType = (BarcodeType)(-1);

        BarcodeManager manager;

        bool _isTurnedOn;
        bool isReading;
        bool _quickMode;

        public DT94Scanner(Context context_)
            : base(context_)
        {
        }
        
        public override void Initialize()
        {
            try
            {
                _quickMode = IsQuickMode();

                // The null check limits setup to one run per instance; later Initialize calls only
                // refresh _quickMode.
                if (manager == null)
                {
                    manager = BarcodeManager.Instance;
                    // The manager is opened with this object as the callback receiver before the
                    // model is set, then closed again.
                    manager.Barcode_Open(context, this);
                    manager.ScannerModel = ScannerModel;
                    manager.Barcode_Close();

                    if(_quickMode) {
                        manager.Barcode_Open(context, this);
                    }
                    Log.Write("Init done");
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        /// <summary>
        /// Quick mode is the default. It is off only when MobileSMARTSv3/robust_mode exists on
        /// external storage.
        /// </summary>
        private bool IsQuickMode()
        {
            string Folder = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "MobileSMARTSv3");
            string RobustFlagPath = Path.Combine(Folder, "robust_mode");

            //проверяем файд с флагом робастности.
            if (File.Exists(RobustFlagPath) == false)
                return true;
            else
                return false;
        }

        public override void EnableDefaultBarcodeTypes()
        {
        }

        public override bool IsSettingsAvailable
        {
            get { return false; }
        }

        public override void TurnOff()
        {
            if (IsTurnedOn)
            {
                // A running read is stopped in both modes: in quick mode the scanner stays open,
                // and key-up skips the stop once turned off.
                if (isReading)
                {
                    manager.Barcode_Stop();
                    isReading = false;
                }

                // In quick mode the manager stays open for the scanner's lifetime. Only robust
                // mode closes it here, and TurnOn reopens it.
                if (_quickMode == false)
                    manager.Barcode_Close();
                
                _isTurnedOn = false;
                LogWrite("Off");
            }
        }

        public override void TurnOn()
        {
            if (IsTurnedOn == false)
            {
                if (_quickMode == false)
                    manager.Barcode_Open(context, this);
                
                _isTurnedOn = true;
                LogWrite("On");
            }
        }

        public override bool IsTurnedOn
        {
            get
            {
                return _isTurnedOn;
            }
        }

        protected override void OnGlobalKeyDown(View.KeyEventArgs e)
        {
            
            // F9 acts as the trigger, and the key is consumed even when the scanner is off.
            if(e.KeyCode == Keycode.F9)
            {
                e.Handled = true;

                // isReading stops repeated key-down events from a held key from calling
                // Barcode_Start again.
                if (_isTurnedOn && !isReading)
                {
                    isReading = true;
                    manager.Barcode_Start();
                    LogWrite("started");
                }
            }
        }

        protected override void OnGlobalKeyUp(View.KeyEventArgs e)
        {
            if (e.KeyCode == Keycode.F9)
            {
                // The stop runs without checking isReading, so it also runs after Barcode_Read has
                // already stopped the read.
                if (_isTurnedOn)
                {
                    manager.Barcode_Stop();
                    isReading = false;
                    LogWrite("stopped");
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// BarcodeManager calls this through the callback registered in Barcode_Open. The bytes are
        /// decoded with the platform default encoding before OnScan is raised.
        /// </summary>
        public void Barcode_Read(byte[] barcode, string symbology, int length)
        {
            manager.Barcode_Stop();
            LogWrite("Read and stopped");

            MediaPlayerLight.PlayBarcodeSound(context);
            OnScan(Encoding.Default.GetString(barcode), UnknownBarcodeType);
        }

        void LogWrite(string message)
        {
            Log.Write(message);
        }
    }
}
