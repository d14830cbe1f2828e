/*
 * Drives UHFCommand both ways: Reply builds frames with CreateCommand, and those frames are fed
 * back to the parsers. This way building and parsing must agree on one frame layout. Valid frames
 * must yield data, beans or counts. Corrupted, cut-off or error-command frames must yield null,
 * false or -1, depending on the parser's return type.
 */
using System.Linq;
using Android.JB.Uhf;
using Android.JB.Utils;
using Xunit;

namespace DT94.Tests
{
	/// <summary>UHF reader commands and replies through UHFCommand, in the stand-in reader's frame format
	/// [A5][command][length][data][XOR checksum][5A].</summary>
	public class UhfTests
	{
		const sbyte FindOnce = 0x10, FindContinue = 0x11, ReadTid = 0x20, ReadData = 0x21, SetPower = 0x41, Error = -1;

		static byte[] Reply (sbyte command, params byte[] data)
		{
			return UHFCommand.CreateCommand (command, data);
		}

		[Fact]
		public void SetPowerCommandCarriesItsArguments ()
		{
			var command = UHFCommand.GetCommand_SetPower (1, 2600, 2500, true, false);
			// Traced: the header a5, command 41 and length 08 come first. Next come 0001 for 1,
			// 0a28 for 2600 and 09c4 for 2500 as big-endian 16-bit values. Then 01 and 00 for true
			// and false, a6 as the checksum byte, and 5a as the trailer.
			Assert.Equal ("a54108" + "0001" + "0a28" + "09c4" + "01" + "00" + "a6" + "5a", Tools.BytesToHexString (command));
		}

		[Fact]
		public void RepliesAreParsedIntoValuesAndBeans ()
		{
			var tid = new byte [] { 0xE2, 0x00, 0x34, 0x12 };
			Assert.Equal (tid, UHFCommand.Paser_parse_Read_TID (Reply (ReadTid, tid)));
			Assert.Equal (new byte [] { 1, 2 }, UHFCommand.Paser_parse_ReadData (Reply (ReadData, 1, 2), new ErrorBean ()));
			Assert.True (UHFCommand.Paser_parse_SetPower (Reply (SetPower)));
			Assert.NotNull (UHFCommand.Paser_parse_FindCardOnce (Reply (FindOnce, 0xC8, 1, 0x30, 0x00)));

			var card = Reply (FindContinue, 0xC8, 1, 0x30, 0x00);
			var two = card.Concat (card).ToArray ();
			Assert.Equal (2, UHFCommand.Paser_parse_FindCardContinue (two).Count);
			// A search still going on may stop mid-frame: only the not-stop parser keeps the cards before it.
			var cut = two.Concat (card.Take (4)).ToArray ();
			Assert.Equal (2, UHFCommand.Paser_parse_FindCardContinue_NotStop (cut).Count);
			Assert.Null (UHFCommand.Paser_parse_FindCardContinue (cut));
		}

		[Fact]
		public void MalformedAndErrorRepliesAnswerAsTheReturnTypeAllows ()
		{
			var badChecksum = Reply (ReadTid, 0xE2, 0x00);
			// Index ^2 is the checksum, the byte just before the trailer. Flipping all its bits
			// guarantees a mismatch.
			badChecksum [^2] ^= 0xFF;
			Assert.Null (UHFCommand.Paser_parse_Read_TID (badChecksum));
			Assert.Equal (-1, UHFCommand.Parser_parse_ID (badChecksum));
			Assert.Null (UHFCommand.Paser_parse_ReadData (null, new ErrorBean ()));

			var failed = Reply (Error, (byte) SetPower, 0x05);
			Assert.False (UHFCommand.Paser_parse_SetPower (failed));
			Assert.Equal (-1, UHFCommand.Paser_parse_GetAreaSetting (failed, new ErrorBean ()));
			Assert.NotNull (UHFCommand.Paser_parse_Oprate_Failed (failed));
			Assert.Null (UHFCommand.Paser_parse_Oprate_Failed (Reply (SetPower)));
		}
	}
}
