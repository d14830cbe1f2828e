// Stand-in for the device SDK's android.jb.uhf UHFCommand and its beans: the static builders
// make command frames for the UHF RFID reader module and the parsers read its replies. The
// frame format is the stand-in's own, the same for commands and replies:
//   [0xA5][command][length][data ... (length bytes)][checksum][0x5A]
// checksum = XOR of command, length and the data bytes. A reply carries the command code of
// the command it answers; an error reply has command 0xFF and data [failed command, error code].
using System;
using System.Collections.Generic;

namespace android.jb.uhf {
	public class CardBean {
		public byte[] epc;
		public int rssi;	// dBm, a signed byte in the frame
		public int antenna;
	}

	public class ErrorBean {
		public int command;	// code of the command that failed
		public int errorCode;	// 0..255 from an error reply, or UHFCommand.ERR_MALFORMED / ERR_WRONG_REPLY
	}

	public class ReflectionBean {
		public int antenna;
		public int reflection;
	}

	public class TransmittedPowerMsgBean {
		public int antennaNumber;
		public int readPower;
		public int writePower;
		public bool isOpenLoop;
	}

	public class UHFCommand {
		const byte HEAD = 0xA5, END = 0x5A;
		const byte ID = 0x01, VERSION = 0x02;
		const byte FIND_ONCE = 0x10, FIND_CONTINUE = 0x11, STOP_FIND = 0x12;
		const byte READ_TID = 0x20, READ_DATA = 0x21, WRITE_DATA = 0x22;
		const byte GET_AREA = 0x30, SET_AREA = 0x31;
		const byte GET_POWER = 0x40, SET_POWER = 0x41, GET_REFLECTION = 0x42;
		const byte ERROR = 0xFF;

		// Error codes the parsers put in a given ErrorBean when there is no error reply to take
		// one from (with command = the command expected): the reply was not a valid frame or was
		// too short for its layout, or it was a valid reply to another command.
		public const int ERR_MALFORMED = -1;
		public const int ERR_WRONG_REPLY = -2;

		// Builders. Data layouts: ints 2 bytes big-endian, except filterAddress (4 bytes);
		// booleans 0/1; arrays as they are; filter variants use the same command code with
		// [filterAddress][filterArr][filterTag] appended.

		public static byte[] createCommand (sbyte type, byte[] data) => frame ((byte) type, data);

		public static byte[] getCommand_ID () => frame (ID);

		public static byte[] getCommand_Version () => frame (VERSION);

		public static byte[] getCommand_FindCardOneOnce (int timeout) => frame (FIND_ONCE, u16 (timeout));

		public static byte[] getCommand_FindCardContinue (int times) => frame (FIND_CONTINUE, u16 (times));

		public static byte[] getComand_Stop_Contine_find_Card () => frame (STOP_FIND);

		public static byte[] getComand_Read_TID () => frame (READ_TID);

		public static byte[] getCommand_ReadData (sbyte bank, byte[] pwd, byte[] startAddress, int length)
			=> frame (READ_DATA, one (bank), pwd, startAddress, u16 (length));

		public static byte[] getCommand_ReadData_With_Filter (sbyte bank, byte[] pwd, byte[] startAddress, int length, int filterAddress, byte[] filterArr, sbyte filterTag)
			=> frame (READ_DATA, one (bank), pwd, startAddress, u16 (length), u32 (filterAddress), filterArr, one (filterTag));

		public static byte[] getCommand_WriteData (sbyte bank, byte[] pwd, byte[] startAddress, byte[] writeData)
			=> frame (WRITE_DATA, one (bank), pwd, startAddress, writeData);

		public static byte[] getCommand_WriteData_With_Filter (sbyte bank, byte[] pwd, byte[] startAddress, byte[] writeData, int filterAddress, byte[] filterArr, sbyte filterTag)
			=> frame (WRITE_DATA, one (bank), pwd, startAddress, writeData, u32 (filterAddress), filterArr, one (filterTag));

		public static byte[] getComand_Area_Setting () => frame (GET_AREA);

		public static byte[] getComand_Set_Area (sbyte isSave, sbyte area) => frame (SET_AREA, one (isSave), one (area));

		public static byte[] getCommand_TransmittedPower () => frame (GET_POWER);

		// [antennaNumber 2][readPower 2][writePower 2][isOpenLoop][isSave]
		public static byte[] getCommand_SetPower (int antennaNumber, int readPower, int writePower, bool isOpenLoop, bool isSave)
			=> frame (SET_POWER, u16 (antennaNumber), u16 (readPower), u16 (writePower), one (isOpenLoop), one (isSave));

		public static byte[] getCommand_Reflection () => frame (GET_REFLECTION);

		// Parsers

		// data: the ID, big-endian, 1 to 8 bytes
		public static long parser_parse_ID (byte[] buffer)
		{
			var d = readFrame (buffer, ID, 1, null);
			if (d == null || d.Length > 8)
				return -1;
			long id = 0;
			foreach (var b in d)
				id = id << 8 | b;
			return id;
		}

		public static int[] parser_parse_version (byte[] reCommand)
		{
			var d = readFrame (reCommand, VERSION, 1, null);
			return d == null ? null : Array.ConvertAll (d, b => (int) b);
		}

		public static CardBean paser_parse_FindCardOnce (byte[] buffer) => card (readFrame (buffer, FIND_ONCE, 3, null));

		public static CardBean paser_parse_FindCardContine (byte[] reCommand) => card (readFrame (reCommand, FIND_CONTINUE, 3, null));

		public static List<CardBean> paser_parse_FindCardContinue (byte[] reCommand) => cards (reCommand, false);

		public static List<CardBean> paser_parse_FindCardContinue_NotStop (byte[] buffer) => cards (buffer, true);

		public static bool paser_parse_StopContiueFindCard (byte[] buffer) => readFrame (buffer, STOP_FIND, 0, null) != null;

		public static byte[] paser_parse_Read_TID (byte[] buffer) => readFrame (buffer, READ_TID, 0, null);

		public static byte[] paser_parse_ReadData (byte[] buffer, ErrorBean bean) => readFrame (buffer, READ_DATA, 0, bean);

		public static bool paser_parse_WriteData (byte[] buffer, ErrorBean bean) => readFrame (buffer, WRITE_DATA, 0, bean) != null;

		// data: [area]
		public static sbyte paser_parse_GetAreaSetting (byte[] buffer, ErrorBean bean)
		{
			var d = readFrame (buffer, GET_AREA, 1, bean);
			return d == null ? (sbyte) -1 : (sbyte) d [0];
		}

		public static bool paser_parse_SetArea (byte[] buffer) => readFrame (buffer, SET_AREA, 0, null) != null;

		// data: [antennaNumber 2][readPower 2][writePower 2][isOpenLoop], as getCommand_SetPower sends them
		public static TransmittedPowerMsgBean paser_parse_TransmittedPower (byte[] buffer)
		{
			var d = readFrame (buffer, GET_POWER, 7, null);
			if (d == null)
				return null;
			return new TransmittedPowerMsgBean {
				antennaNumber = u16 (d, 0), readPower = u16 (d, 2), writePower = u16 (d, 4), isOpenLoop = d [6] != 0,
			};
		}

		public static bool paser_parse_SetPower (byte[] buffer) => readFrame (buffer, SET_POWER, 0, null) != null;

		// data: [antenna][reflection 2]
		public static ReflectionBean paser_parse_GetReflection (byte[] buffer)
		{
			var d = readFrame (buffer, GET_REFLECTION, 3, null);
			return d == null ? null : new ReflectionBean { antenna = d [0], reflection = u16 (d, 1) };
		}

		public static ErrorBean paser_parse_Oprate_Failed (byte[] reCommand)
		{
			var d = readFrame (reCommand, ERROR, 2, null);
			return d == null ? null : new ErrorBean { command = d [0], errorCode = d [1] };
		}

		// Frames

		static byte[] frame (byte command, params byte[][] parts)
		{
			int n = 0;
			foreach (var p in parts)
				n += p.Length;
			if (n > 255)
				throw new ArgumentException ("UHF frame data is longer than 255 bytes");
			var f = new byte [n + 5];
			f [0] = HEAD;
			f [1] = command;
			f [2] = (byte) n;
			int i = 3;
			foreach (var p in parts) {
				Array.Copy (p, 0, f, i, p.Length);
				i += p.Length;
			}
			f [i] = checksum (f, n + 2);
			f [i + 1] = END;
			return f;
		}

		// The data of a valid frame replying to command with at least minData data bytes, or
		// null; then a given ErrorBean gets the error (see ERR_MALFORMED).
		static byte[] readFrame (byte[] buf, byte command, int minData, ErrorBean error)
		{
			if (buf == null || buf.Length < 5 || buf [0] != HEAD || buf.Length != buf [2] + 5
					|| buf [buf.Length - 1] != END || buf [buf.Length - 2] != checksum (buf, buf [2] + 2))
				return fail (error, command, ERR_MALFORMED);
			var data = new byte [buf [2]];
			Array.Copy (buf, 3, data, 0, data.Length);
			if (buf [1] == ERROR && command != ERROR)
				return data.Length < 2 ? fail (error, command, ERR_MALFORMED) : fail (error, data [0], data [1]);
			if (buf [1] != command)
				return fail (error, command, ERR_WRONG_REPLY);
			if (data.Length < minData)
				return fail (error, command, ERR_MALFORMED);
			return data;
		}

		static byte[] fail (ErrorBean error, int command, int code)
		{
			if (error != null) {
				error.command = command;
				error.errorCode = code;
			}
			return null;
		}

		// XOR of the count bytes after the header
		static byte checksum (byte[] f, int count)
		{
			byte x = 0;
			for (int i = 1; i <= count; i++)
				x ^= f [i];
			return x;
		}

		// card frame data: [rssi (signed, dBm)][antenna][epc ...]
		static CardBean card (byte[] d)
		{
			if (d == null)
				return null;
			return new CardBean { rssi = (sbyte) d [0], antenna = d [1], epc = d [2..] };
		}

		// A buffer of FIND_CONTINUE card frames back to back. With cutOk, a frame cut off at the
		// end (a search still going on) ends the list; any other bad frame gives null.
		static List<CardBean> cards (byte[] buf, bool cutOk)
		{
			if (buf == null || (buf.Length == 0 && !cutOk))
				return null;
			var list = new List<CardBean> ();
			for (int i = 0; i < buf.Length; ) {
				int left = buf.Length - i;
				if (left < 3 || left < buf [i + 2] + 5)
					return cutOk && buf [i] == HEAD ? list : null;
				int n = buf [i + 2] + 5;
				var c = card (readFrame (buf [i..(i + n)], FIND_CONTINUE, 3, null));
				if (c == null)
					return null;
				list.Add (c);
				i += n;
			}
			return list;
		}

		static byte[] one (sbyte b) => new [] { (byte) b };

		static byte[] one (bool b) => new [] { (byte) (b ? 1 : 0) };

		static byte[] u16 (int v) => new [] { (byte) (v >> 8), (byte) v };

		static byte[] u32 (int v) => new [] { (byte) (v >> 24), (byte) (v >> 16), (byte) (v >> 8), (byte) v };

		static int u16 (byte[] d, int at) => d [at] << 8 | d [at + 1];
	}
}
