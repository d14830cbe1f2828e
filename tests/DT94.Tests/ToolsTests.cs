/*
 * Checks the Tools helpers by calling each one with small fixed inputs and comparing the results.
 * It covers byte/hex conversion and slicing, string checks, the date helpers and the exit helper.
 * The assertions pin down details such as lowercase versus uppercase hex output and how range
 * arguments are read.
 */
using System;
using Android.JB.Utils;
using Xunit;

namespace DT94.Tests
{
	/// <summary>The SDK's utility conversions and checks, through the Tools binding.</summary>
	public class ToolsTests
	{
		[Fact]
		public void BytesAndHexConvertBothWays ()
		{
			var bytes = new byte [] { 0x0A, 0xFF, 0x31 };
			Assert.Equal ("0aff31", Tools.BytesToHexString (bytes));
			// The same numbers mean different things here and in ByteCute below. Here (1, 2)
			// yields two bytes starting at index 1, "ff31". ByteCute (bytes, 1, 2) yields only
			// 0xFF, so its third argument acts as an exclusive end index.
			Assert.Equal ("ff31", Tools.BytesToHexString (bytes, 1, 2));
			Assert.Equal ("0AFF31", Tools.Byte2hex (bytes));
			Assert.Equal (bytes, Tools.HexString2Bytes ("0aff31"));
			Assert.Equal (new byte [] { 0xFF }, Tools.ByteCute (bytes, 1, 2));
			Assert.Equal (new byte [] { 0x0A, 0xFF, 0x31, 0x01 }, Tools.ArrayCopy (bytes, new byte [] { 0x01 }));
			Assert.True (Tools.JudgeEqual (bytes, Tools.HexString2Bytes ("0AFF31")));
			Assert.Equal (255, Tools.ByteToInt (-1));
			Assert.Equal (0x1F, Tools.UniteBytes ((sbyte) '1', (sbyte) 'F'));
			Assert.Equal (new [] { new byte [] { (byte) 'a' }, new byte [] { (byte) 'b' } }, Tools.StringToKeyAction ("ab"));
			Assert.ThrowsAny<Exception> (() => Tools.ByteCute (null, 0, 1));
		}

		[Fact]
		public void ChecksDatesAndExit ()
		{
			Assert.True (Tools.IsEmpty (""));
			Assert.False (Tools.IsEmpty ("x"));
			Assert.True (Tools.IsMobileNumber ("13812345678"));
			Assert.False (Tools.IsMobileNumber ("12812345678"));
			Assert.True (Tools.IsHexAnd16Byte ("00112233445566778899AABBCCDDEEFF", null));
			Assert.Equal ("07", Tools.AddZero (7));

			var now = Tools.NowDate;
			// Both bounds are read after NowDate, so the check passes only if NowDate lies within
			// the minute before they were taken.
			Assert.InRange (now.Time, DateTimeOffset.Now.AddMinutes (-1).ToUnixTimeMilliseconds (), DateTimeOffset.Now.ToUnixTimeMilliseconds ());
			Assert.Equal (DateTime.Now.ToString ("yyyy-MM-dd"), Tools.Formatd.Format (now));

			var activity = new Android.App.Activity ();
			Tools.OnExit (activity);
			Assert.True (activity.IsFinishing);
		}
	}
}
