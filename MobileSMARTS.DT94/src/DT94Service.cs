/*
 * Exposes the DT94 plugin as an exported Android service, reached through the framework's plugin
 * intent. It creates the device description and the scanner on request. Both factories first set
 * up the shared file log: device creation asks for a fresh log file, and scanner creation appends
 * to the existing one. Construction errors are logged and answered with null.
 */
using Android.App;
using Cleverence;
using Cleverence.Barcoding;
using Cleverence.Barcoding.Remote;
using System;
using Android.JB.Barcode;
using System.IO;
using Android.OS;

namespace MobileSMARTS.DT94
{
    [IntentFilter(new String[] { "com.cleverence.intent.barcodeDevicePlugin" })]
    [Service(
        Exported = true,
        Name = "cleverence.com.plugin.dt94",
        Permission = "com.cleverence.PluginPermission"
        )]
    class DT94Service : RemoteBarcodeDeviceService
    {
        protected override RemoteBarcodeDeviceBase CreateRemoteBarcodeDevice()
        {
            InitializeLog(true);

            Log.Write("Datalogic service returning device", null, Log.LogType.Trace);

            try
            {

                return new DT94MobileComputer();
            }
            catch (Exception e)
            {
                if (Log.IsInitialized)
                    Log.Write(e);
            }
            return null;
        }

        protected override RemoteBarcodeScannerBase CreateRemoteBarcodeScanner()
        {
            InitializeLog(false);

            Log.Write("CreateRemoteBarcodeScanner", null, Log.LogType.Trace);

            try
            {
                return new DT94Scanner(this);
            }
            catch (Exception e)
            {
                // The file log may not be ready yet, so the error is also sent to logcat in every
                // case.
                if (Log.IsInitialized)
                    Log.Write("error", e);

                Log.LogCat(string.Format("Exception:  {0}:{1}", e.GetType(), e.Message), "DL-SCANNER_SERVICE");
                Log.LogCat("Exception:  " + e.StackTrace, "DL-SCANNER_SERVICE");
            }

            Log.Write("Datalogic scanner  End Null", null, Log.LogType.Trace);

            return null;
        }
        void InitializeLog(bool deleteOld)
        {

            // Log setup is process-wide. Once the log is initialized, a later call does nothing,
            // even with deleteOld set.
            if (Log.IsInitialized)
                return;

            string Folder = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "MobileSMARTSv3");
            string FilePath = Path.Combine(Folder, "dt94.log");

            // The file is removed here, and deleteOld is also passed on to Log.Initialize.
            if (deleteOld && System.IO.File.Exists(FilePath))
                System.IO.File.Delete(FilePath);

            Log.Initialize(FilePath, deleteOld, "All", false);
        }

    }
}
