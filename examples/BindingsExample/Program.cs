// Uses the binding library as an app on the device would. Arguments: the RS232 baud rate, then the texts to
// write on the RS232 port; an APDU goes to the PSAM card, and a UHF reader command is printed in hex.
using System;
using System.Linq;
using System.Text;
using Android.Content;
using Android.JB.Psam;
using Android.JB.Rs232;
using Android.JB.Uhf;
using Android.JB.Utils;

class Printer : Java.Lang.Object, RS232Controller.ICallback
{
	public void RS232_Read (byte[] p0)
	{
		Console.WriteLine ("RS232 read: " + Encoding.ASCII.GetString (p0));
	}
}

static class Program
{
	static void Main (string[] args)
	{
		var app = new Context ();
		var rs232 = RS232Controller.Instance;
		rs232.Rs232_Open (int.Parse (args [0]), 8, 'N', 1, new Printer (), app);
		foreach (var text in args.Skip (1))
			rs232.Rs232_Write (Encoding.ASCII.GetBytes (text));
		rs232.Rs232_Close ();

		var psam = PsamController.Instance;
		psam.Psam_Open (app);
		psam.Psam_Write (PsamController.ToByteArray ("0084000008"));
		Console.WriteLine ("PSAM read: " + PsamController.BytesToHrxString (psam.Psam_Read ()));
		psam.Psam_Close ();

		Console.WriteLine ("UHF read-TID command: " + Tools.BytesToHexString (UHFCommand.GetComand_Read_TID ()));
	}
}
