/*
 * Keeps 545 strings in one masked UTF-8 byte array and hands each out through its own numbered
 * accessor, decoding it on first request and caching it afterwards. The static constructor unmasks
 * the whole array in place once, before any accessor can run, so from then on the bytes are plain
 * UTF-8. Each GetStringN returns slot N of CachedStrings if that slot is filled, and otherwise
 * calls Decode with N and that string's byte offset and byte count; Decode converts the slice,
 * stores it in slot N and returns it. The slices lie end to end: each accessor's offset equals the
 * previous accessor's offset plus its count, so they cover bytes 0 through 11189 with no gap or
 * overlap.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Localization
{
	/// <summary>
	/// LayoutKind.Auto and CharSet.Auto only affect how instance fields are laid out and how
	/// strings in them are marshaled; StringTable declares no instance fields, only the two static
	/// arrays, so the attribute does not change how its static data or accessors behave.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// C# runs the static field initializers, the EncodedBytes literal and then the
		/// CachedStrings allocation, before this body, so the loop below sees the fully populated
		/// byte literal. The runtime runs a static constructor at most once per application domain
		/// and before the first static member access, so no accessor can ever read still-masked
		/// bytes and the in-place transform is never applied twice.
		/// </summary>
		static StringTable()
		{
			// The loop walks the whole array, not just the ranges the accessors use, so every byte
			// is transformed whether or not any accessor reads it.
			for (int i = 0; i < StringTable.EncodedBytes.Length; i++)
			{
				// Each byte is XORed with its own index and with 170, and the cast keeps only the
				// low 8 bits, so only index & 255 matters and the mask repeats every 256 bytes.
				// Example with a made-up stored byte 100 at index 300: 300 & 255 is 44, 44 ^ 170
				// is 134, and 100 ^ 134 is 226. XOR is its own inverse, so running this loop a
				// second time would restore the stored form, which is why it must run exactly
				// once.
				StringTable.EncodedBytes[i] = (byte)(StringTable.EncodedBytes[i] ^ i ^ 170);
			}
		}

		/// <summary>
		/// Converts one slice of the unmasked array to a string and records it in the cache. The
		/// index selects the CachedStrings slot, while offset and count are byte positions in
		/// EncodedBytes, not character positions. The caller must keep offset plus count within the
		/// array; otherwise Encoding.GetString throws ArgumentOutOfRangeException and nothing is
		/// cached, so the next call tries again.
		/// </summary>
		private static string Decode(int index, int offset, int count)
		{
			// Because count is in UTF-8 bytes, a multi-byte sequence produces fewer characters
			// than bytes, so the resulting string can be shorter than count. Encoding.UTF8
			// replaces byte sequences that are not valid UTF-8 with U+FFFD instead of throwing,
			// and a count of 0 yields a zero-length string.
			string value = Encoding.UTF8.GetString(StringTable.EncodedBytes, offset, count);
			// Storing the value before returning it is what lets the ?? in each accessor skip
			// Decode on later calls. If two threads request the same uncached string at once, both
			// may decode it and both write to the slot; the reference write is atomic, so each
			// caller gets a string with the same content, though possibly a different instance.
			StringTable.CachedStrings[index] = value;
			// The returned reference is the same one just stored, so a first call and any later
			// cached call return the same instance unless a concurrent first call overwrote the
			// slot.
			return value;
		}

		/// <summary>
		/// Reads bytes 0 and 1. Like every accessor, it checks only its own slot, so the first call
		/// costs one UTF-8 conversion and each later call is a single array read.
		/// </summary>
		public static string GetString0()
		{
			return StringTable.CachedStrings[0] ?? StringTable.Decode(0, 0, 2);
		}

		/// <summary>
		/// Covers bytes 2 through 32; its last byte sits directly before GetString2's offset of 33,
		/// which is the end-to-end layout every accessor follows.
		/// </summary>
		public static string GetString1()
		{
			return StringTable.CachedStrings[1] ?? StringTable.Decode(1, 2, 31);
		}

		/// <summary>
		/// Covers bytes 33 through 56, so GetString3 starts at 57 = 33 + 24.
		/// </summary>
		public static string GetString2()
		{
			return StringTable.CachedStrings[2] ?? StringTable.Decode(2, 33, 24);
		}

		/// <summary>
		/// Covers bytes 57 through 78; slot 3 stays null until this accessor or a direct Decode(3,
		/// ...) call fills it.
		/// </summary>
		public static string GetString3()
		{
			return StringTable.CachedStrings[3] ?? StringTable.Decode(3, 57, 22);
		}

		/// <summary>
		/// Covers bytes 79 through 104, ending just before GetString5's offset of 105.
		/// </summary>
		public static string GetString4()
		{
			return StringTable.CachedStrings[4] ?? StringTable.Decode(4, 79, 26);
		}

		/// <summary>
		/// Covers bytes 105 through 130. It has the same 26-byte length as GetString4 but reads
		/// different bytes, so equal counts say nothing about equal text.
		/// </summary>
		public static string GetString5()
		{
			return StringTable.CachedStrings[5] ?? StringTable.Decode(5, 105, 26);
		}

		public static string GetString6()
		{
			return StringTable.CachedStrings[6] ?? StringTable.Decode(6, 131, 23);
		}

		public static string GetString7()
		{
			return StringTable.CachedStrings[7] ?? StringTable.Decode(7, 154, 24);
		}

		/// <summary>
		/// Covers bytes 178 through 211; at 34 UTF-8 bytes it may hold fewer than 34 characters if
		/// any are multi-byte.
		/// </summary>
		public static string GetString8()
		{
			return StringTable.CachedStrings[8] ?? StringTable.Decode(8, 178, 34);
		}

		public static string GetString9()
		{
			return StringTable.CachedStrings[9] ?? StringTable.Decode(9, 212, 26);
		}

		/// <summary>
		/// Covers bytes 238 through 259 and so spans the first wrap of the 256-byte mask cycle:
		/// byte 255 was unmasked with 255 ^ 170 = 85, and byte 256 with 0 ^ 170 = 170.
		/// </summary>
		public static string GetString10()
		{
			return StringTable.CachedStrings[10] ?? StringTable.Decode(10, 238, 22);
		}

		public static string GetString11()
		{
			return StringTable.CachedStrings[11] ?? StringTable.Decode(11, 260, 22);
		}

		public static string GetString12()
		{
			return StringTable.CachedStrings[12] ?? StringTable.Decode(12, 282, 26);
		}

		/// <summary>
		/// Covers bytes 308 through 350, one of the longer early slices at 43 bytes; it ends right
		/// before GetString14's offset of 351.
		/// </summary>
		public static string GetString13()
		{
			return StringTable.CachedStrings[13] ?? StringTable.Decode(13, 308, 43);
		}

		public static string GetString14()
		{
			return StringTable.CachedStrings[14] ?? StringTable.Decode(14, 351, 30);
		}

		public static string GetString15()
		{
			return StringTable.CachedStrings[15] ?? StringTable.Decode(15, 381, 31);
		}

		public static string GetString16()
		{
			return StringTable.CachedStrings[16] ?? StringTable.Decode(16, 412, 17);
		}

		/// <summary>
		/// Covers bytes 429 through 473, ending where GetString18 begins at 474.
		/// </summary>
		public static string GetString17()
		{
			return StringTable.CachedStrings[17] ?? StringTable.Decode(17, 429, 45);
		}

		public static string GetString18()
		{
			return StringTable.CachedStrings[18] ?? StringTable.Decode(18, 474, 24);
		}

		public static string GetString19()
		{
			return StringTable.CachedStrings[19] ?? StringTable.Decode(19, 498, 26);
		}

		/// <summary>
		/// Covers bytes 524 through 560; the cached string in slot 20 is reused by every later call
		/// to this accessor.
		/// </summary>
		public static string GetString20()
		{
			return StringTable.CachedStrings[20] ?? StringTable.Decode(20, 524, 37);
		}

		public static string GetString21()
		{
			return StringTable.CachedStrings[21] ?? StringTable.Decode(21, 561, 24);
		}

		public static string GetString22()
		{
			return StringTable.CachedStrings[22] ?? StringTable.Decode(22, 585, 26);
		}

		public static string GetString23()
		{
			return StringTable.CachedStrings[23] ?? StringTable.Decode(23, 611, 28);
		}

		/// <summary>
		/// Covers bytes 639 through 662, ending one byte before GetString25's offset of 663.
		/// </summary>
		public static string GetString24()
		{
			return StringTable.CachedStrings[24] ?? StringTable.Decode(24, 639, 24);
		}

		public static string GetString25()
		{
			return StringTable.CachedStrings[25] ?? StringTable.Decode(25, 663, 24);
		}

		public static string GetString26()
		{
			return StringTable.CachedStrings[26] ?? StringTable.Decode(26, 687, 28);
		}

		/// <summary>
		/// Covers bytes 715 through 736, directly followed by GetString28 at 737.
		/// </summary>
		public static string GetString27()
		{
			return StringTable.CachedStrings[27] ?? StringTable.Decode(27, 715, 22);
		}

		public static string GetString28()
		{
			return StringTable.CachedStrings[28] ?? StringTable.Decode(28, 737, 21);
		}

		public static string GetString29()
		{
			return StringTable.CachedStrings[29] ?? StringTable.Decode(29, 758, 21);
		}

		public static string GetString30()
		{
			return StringTable.CachedStrings[30] ?? StringTable.Decode(30, 779, 28);
		}

		/// <summary>
		/// Covers bytes 807 through 827; GetString32 continues at 828 = 807 + 21.
		/// </summary>
		public static string GetString31()
		{
			return StringTable.CachedStrings[31] ?? StringTable.Decode(31, 807, 21);
		}

		public static string GetString32()
		{
			return StringTable.CachedStrings[32] ?? StringTable.Decode(32, 828, 22);
		}

		public static string GetString33()
		{
			return StringTable.CachedStrings[33] ?? StringTable.Decode(33, 850, 28);
		}

		public static string GetString34()
		{
			return StringTable.CachedStrings[34] ?? StringTable.Decode(34, 878, 28);
		}

		/// <summary>
		/// Covers bytes 906 through 937, 32 bytes, ending before GetString36 at 938.
		/// </summary>
		public static string GetString35()
		{
			return StringTable.CachedStrings[35] ?? StringTable.Decode(35, 906, 32);
		}

		public static string GetString36()
		{
			return StringTable.CachedStrings[36] ?? StringTable.Decode(36, 938, 24);
		}

		public static string GetString37()
		{
			return StringTable.CachedStrings[37] ?? StringTable.Decode(37, 962, 26);
		}

		public static string GetString38()
		{
			return StringTable.CachedStrings[38] ?? StringTable.Decode(38, 988, 24);
		}

		/// <summary>
		/// Covers bytes 1012 through 1069, 58 bytes, the longest slice so far; its end plus one
		/// gives GetString40's offset of 1070.
		/// </summary>
		public static string GetString39()
		{
			return StringTable.CachedStrings[39] ?? StringTable.Decode(39, 1012, 58);
		}

		public static string GetString40()
		{
			return StringTable.CachedStrings[40] ?? StringTable.Decode(40, 1070, 22);
		}

		/// <summary>
		/// Covers bytes 1092 through 1124, ending before GetString42 at 1125.
		/// </summary>
		public static string GetString41()
		{
			return StringTable.CachedStrings[41] ?? StringTable.Decode(41, 1092, 33);
		}

		public static string GetString42()
		{
			return StringTable.CachedStrings[42] ?? StringTable.Decode(42, 1125, 17);
		}

		/// <summary>
		/// Covers bytes 1142 through 1186, 45 bytes, with GetString44 starting at 1187.
		/// </summary>
		public static string GetString43()
		{
			return StringTable.CachedStrings[43] ?? StringTable.Decode(43, 1142, 45);
		}

		public static string GetString44()
		{
			return StringTable.CachedStrings[44] ?? StringTable.Decode(44, 1187, 23);
		}

		/// <summary>
		/// Covers bytes 1210 through 1275, 66 bytes; GetString46 begins at 1276 = 1210 + 66.
		/// </summary>
		public static string GetString45()
		{
			return StringTable.CachedStrings[45] ?? StringTable.Decode(45, 1210, 66);
		}

		public static string GetString46()
		{
			return StringTable.CachedStrings[46] ?? StringTable.Decode(46, 1276, 33);
		}

		public static string GetString47()
		{
			return StringTable.CachedStrings[47] ?? StringTable.Decode(47, 1309, 26);
		}

		/// <summary>
		/// Covers bytes 1335 through 1368, followed directly by GetString49 at 1369.
		/// </summary>
		public static string GetString48()
		{
			return StringTable.CachedStrings[48] ?? StringTable.Decode(48, 1335, 34);
		}

		public static string GetString49()
		{
			return StringTable.CachedStrings[49] ?? StringTable.Decode(49, 1369, 30);
		}

		/// <summary>
		/// Covers bytes 1399 through 1421, leaving byte 1422 for the single-byte GetString51.
		/// </summary>
		public static string GetString50()
		{
			return StringTable.CachedStrings[50] ?? StringTable.Decode(50, 1399, 23);
		}

		/// <summary>
		/// Reads only byte 1422. A single byte below 128 decodes to one character, while a lone
		/// byte of 128 or more is not valid UTF-8 on its own and would come out as U+FFFD.
		/// </summary>
		public static string GetString51()
		{
			return StringTable.CachedStrings[51] ?? StringTable.Decode(51, 1422, 1);
		}

		/// <summary>
		/// Covers bytes 1423 through 1431, starting right after the single byte read by
		/// GetString51.
		/// </summary>
		public static string GetString52()
		{
			return StringTable.CachedStrings[52] ?? StringTable.Decode(52, 1423, 9);
		}

		public static string GetString53()
		{
			return StringTable.CachedStrings[53] ?? StringTable.Decode(53, 1432, 20);
		}

		public static string GetString54()
		{
			return StringTable.CachedStrings[54] ?? StringTable.Decode(54, 1452, 12);
		}

		/// <summary>
		/// Covers bytes 1464 through 1469, six bytes, ending before GetString56 at 1470.
		/// </summary>
		public static string GetString55()
		{
			return StringTable.CachedStrings[55] ?? StringTable.Decode(55, 1464, 6);
		}

		public static string GetString56()
		{
			return StringTable.CachedStrings[56] ?? StringTable.Decode(56, 1470, 12);
		}

		/// <summary>
		/// Covers bytes 1482 through 1517, 36 bytes, ending before GetString58 at 1518.
		/// </summary>
		public static string GetString57()
		{
			return StringTable.CachedStrings[57] ?? StringTable.Decode(57, 1482, 36);
		}

		public static string GetString58()
		{
			return StringTable.CachedStrings[58] ?? StringTable.Decode(58, 1518, 9);
		}

		public static string GetString59()
		{
			return StringTable.CachedStrings[59] ?? StringTable.Decode(59, 1527, 16);
		}

		/// <summary>
		/// Covers bytes 1543 through 1563, followed directly by GetString61 at 1564.
		/// </summary>
		public static string GetString60()
		{
			return StringTable.CachedStrings[60] ?? StringTable.Decode(60, 1543, 21);
		}

		public static string GetString61()
		{
			return StringTable.CachedStrings[61] ?? StringTable.Decode(61, 1564, 24);
		}

		/// <summary>
		/// Covers bytes 1588 through 1616; the next offset, 1617, is shared by GetString63 and
		/// GetString64 because the first of them has a count of 0.
		/// </summary>
		public static string GetString62()
		{
			return StringTable.CachedStrings[62] ?? StringTable.Decode(62, 1588, 29);
		}

		/// <summary>
		/// Count 0 makes Decode return a zero-length string without reading any byte. That result
		/// is not null, so it is cached in slot 63 and the ?? short-circuits on every later call
		/// just as it does for non-empty strings.
		/// </summary>
		public static string GetString63()
		{
			return StringTable.CachedStrings[63] ?? StringTable.Decode(63, 1617, 0);
		}

		/// <summary>
		/// Starts at 1617, the same offset as GetString63, and reads bytes 1617 and 1618; the
		/// shared offset is possible only because the preceding slice is empty.
		/// </summary>
		public static string GetString64()
		{
			return StringTable.CachedStrings[64] ?? StringTable.Decode(64, 1617, 2);
		}

		/// <summary>
		/// Covers bytes 1619 and 1620, continuing right after GetString64's two bytes.
		/// </summary>
		public static string GetString65()
		{
			return StringTable.CachedStrings[65] ?? StringTable.Decode(65, 1619, 2);
		}

		public static string GetString66()
		{
			return StringTable.CachedStrings[66] ?? StringTable.Decode(66, 1621, 5);
		}

		public static string GetString67()
		{
			return StringTable.CachedStrings[67] ?? StringTable.Decode(67, 1626, 3);
		}

		public static string GetString68()
		{
			return StringTable.CachedStrings[68] ?? StringTable.Decode(68, 1629, 7);
		}

		public static string GetString69()
		{
			return StringTable.CachedStrings[69] ?? StringTable.Decode(69, 1636, 3);
		}

		/// <summary>
		/// Covers bytes 1639 through 1674, 36 bytes, ending before GetString71 at 1675.
		/// </summary>
		public static string GetString70()
		{
			return StringTable.CachedStrings[70] ?? StringTable.Decode(70, 1639, 36);
		}

		public static string GetString71()
		{
			return StringTable.CachedStrings[71] ?? StringTable.Decode(71, 1675, 12);
		}

		public static string GetString72()
		{
			return StringTable.CachedStrings[72] ?? StringTable.Decode(72, 1687, 19);
		}

		public static string GetString73()
		{
			return StringTable.CachedStrings[73] ?? StringTable.Decode(73, 1706, 12);
		}

		public static string GetString74()
		{
			return StringTable.CachedStrings[74] ?? StringTable.Decode(74, 1718, 7);
		}

		/// <summary>
		/// Covers bytes 1725 through 1731, the second of two consecutive seven-byte slices after
		/// GetString74.
		/// </summary>
		public static string GetString75()
		{
			return StringTable.CachedStrings[75] ?? StringTable.Decode(75, 1725, 7);
		}

		public static string GetString76()
		{
			return StringTable.CachedStrings[76] ?? StringTable.Decode(76, 1732, 8);
		}

		public static string GetString77()
		{
			return StringTable.CachedStrings[77] ?? StringTable.Decode(77, 1740, 8);
		}

		public static string GetString78()
		{
			return StringTable.CachedStrings[78] ?? StringTable.Decode(78, 1748, 6);
		}

		/// <summary>
		/// Covers bytes 1754 through 1770, ending before GetString80 at 1771.
		/// </summary>
		public static string GetString79()
		{
			return StringTable.CachedStrings[79] ?? StringTable.Decode(79, 1754, 17);
		}

		public static string GetString80()
		{
			return StringTable.CachedStrings[80] ?? StringTable.Decode(80, 1771, 12);
		}

		public static string GetString81()
		{
			return StringTable.CachedStrings[81] ?? StringTable.Decode(81, 1783, 12);
		}

		/// <summary>
		/// Reads only byte 1795, the first of two neighbouring single-byte slices.
		/// </summary>
		public static string GetString82()
		{
			return StringTable.CachedStrings[82] ?? StringTable.Decode(82, 1795, 1);
		}

		/// <summary>
		/// Reads only byte 1796, immediately after GetString82's single byte, so the two accessors
		/// never overlap despite their tiny sizes.
		/// </summary>
		public static string GetString83()
		{
			return StringTable.CachedStrings[83] ?? StringTable.Decode(83, 1796, 1);
		}

		public static string GetString84()
		{
			return StringTable.CachedStrings[84] ?? StringTable.Decode(84, 1797, 5);
		}

		public static string GetString85()
		{
			return StringTable.CachedStrings[85] ?? StringTable.Decode(85, 1802, 5);
		}

		public static string GetString86()
		{
			return StringTable.CachedStrings[86] ?? StringTable.Decode(86, 1807, 5);
		}

		public static string GetString87()
		{
			return StringTable.CachedStrings[87] ?? StringTable.Decode(87, 1812, 8);
		}

		/// <summary>
		/// Covers bytes 1820 through 1882, 63 bytes, with GetString89 continuing at 1883.
		/// </summary>
		public static string GetString88()
		{
			return StringTable.CachedStrings[88] ?? StringTable.Decode(88, 1820, 63);
		}

		public static string GetString89()
		{
			return StringTable.CachedStrings[89] ?? StringTable.Decode(89, 1883, 16);
		}

		/// <summary>
		/// Covers bytes 1899 through 1947, 49 bytes, ending before GetString91 at 1948.
		/// </summary>
		public static string GetString90()
		{
			return StringTable.CachedStrings[90] ?? StringTable.Decode(90, 1899, 49);
		}

		public static string GetString91()
		{
			return StringTable.CachedStrings[91] ?? StringTable.Decode(91, 1948, 7);
		}

		public static string GetString92()
		{
			return StringTable.CachedStrings[92] ?? StringTable.Decode(92, 1955, 12);
		}

		public static string GetString93()
		{
			return StringTable.CachedStrings[93] ?? StringTable.Decode(93, 1967, 31);
		}

		/// <summary>
		/// Covers bytes 1998 through 2048; its last byte lies at 2048 = 8 × 256, where the mask
		/// cycle restarts, so that byte was unmasked with 0 ^ 170 = 170.
		/// </summary>
		public static string GetString94()
		{
			return StringTable.CachedStrings[94] ?? StringTable.Decode(94, 1998, 51);
		}

		/// <summary>
		/// Covers bytes 2049 through 2091, 43 bytes, ending before GetString96 at 2092.
		/// </summary>
		public static string GetString95()
		{
			return StringTable.CachedStrings[95] ?? StringTable.Decode(95, 2049, 43);
		}

		public static string GetString96()
		{
			return StringTable.CachedStrings[96] ?? StringTable.Decode(96, 2092, 15);
		}

		public static string GetString97()
		{
			return StringTable.CachedStrings[97] ?? StringTable.Decode(97, 2107, 13);
		}

		/// <summary>
		/// Covers bytes 2120 through 2123, four bytes, with GetString99 taking the next four, 2124
		/// through 2127.
		/// </summary>
		public static string GetString98()
		{
			return StringTable.CachedStrings[98] ?? StringTable.Decode(98, 2120, 4);
		}

		/// <summary>
		/// Covers bytes 2124 through 2127; the same length as GetString98 but a separate range and
		/// a separate cache slot.
		/// </summary>
		public static string GetString99()
		{
			return StringTable.CachedStrings[99] ?? StringTable.Decode(99, 2124, 4);
		}

		/// <summary>
		/// Covers bytes 2128 through 2145, ending before GetString101 at 2146.
		/// </summary>
		public static string GetString100()
		{
			return StringTable.CachedStrings[100] ?? StringTable.Decode(100, 2128, 18);
		}

		public static string GetString101()
		{
			return StringTable.CachedStrings[101] ?? StringTable.Decode(101, 2146, 10);
		}

		public static string GetString102()
		{
			return StringTable.CachedStrings[102] ?? StringTable.Decode(102, 2156, 6);
		}

		public static string GetString103()
		{
			return StringTable.CachedStrings[103] ?? StringTable.Decode(103, 2162, 5);
		}

		public static string GetString104()
		{
			return StringTable.CachedStrings[104] ?? StringTable.Decode(104, 2167, 5);
		}

		public static string GetString105()
		{
			return StringTable.CachedStrings[105] ?? StringTable.Decode(105, 2172, 8);
		}

		public static string GetString106()
		{
			return StringTable.CachedStrings[106] ?? StringTable.Decode(106, 2180, 6);
		}

		/// <summary>
		/// Covers bytes 2186 through 2220, 35 bytes, ending before GetString108 at 2221.
		/// </summary>
		public static string GetString107()
		{
			return StringTable.CachedStrings[107] ?? StringTable.Decode(107, 2186, 35);
		}

		public static string GetString108()
		{
			return StringTable.CachedStrings[108] ?? StringTable.Decode(108, 2221, 5);
		}

		/// <summary>
		/// Covers bytes 2226 through 2266, 41 bytes, followed by GetString110 at 2267.
		/// </summary>
		public static string GetString109()
		{
			return StringTable.CachedStrings[109] ?? StringTable.Decode(109, 2226, 41);
		}

		public static string GetString110()
		{
			return StringTable.CachedStrings[110] ?? StringTable.Decode(110, 2267, 32);
		}

		public static string GetString111()
		{
			return StringTable.CachedStrings[111] ?? StringTable.Decode(111, 2299, 5);
		}

		public static string GetString112()
		{
			return StringTable.CachedStrings[112] ?? StringTable.Decode(112, 2304, 11);
		}

		public static string GetString113()
		{
			return StringTable.CachedStrings[113] ?? StringTable.Decode(113, 2315, 15);
		}

		public static string GetString114()
		{
			return StringTable.CachedStrings[114] ?? StringTable.Decode(114, 2330, 10);
		}

		public static string GetString115()
		{
			return StringTable.CachedStrings[115] ?? StringTable.Decode(115, 2340, 13);
		}

		/// <summary>
		/// Covers bytes 2353 through 2390, ending where GetString117 begins at 2391.
		/// </summary>
		public static string GetString116()
		{
			return StringTable.CachedStrings[116] ?? StringTable.Decode(116, 2353, 38);
		}

		/// <summary>
		/// Covers bytes 2391 through 2434, 44 bytes, ending before GetString118 at 2435.
		/// </summary>
		public static string GetString117()
		{
			return StringTable.CachedStrings[117] ?? StringTable.Decode(117, 2391, 44);
		}

		public static string GetString118()
		{
			return StringTable.CachedStrings[118] ?? StringTable.Decode(118, 2435, 24);
		}

		public static string GetString119()
		{
			return StringTable.CachedStrings[119] ?? StringTable.Decode(119, 2459, 11);
		}

		public static string GetString120()
		{
			return StringTable.CachedStrings[120] ?? StringTable.Decode(120, 2470, 23);
		}

		public static string GetString121()
		{
			return StringTable.CachedStrings[121] ?? StringTable.Decode(121, 2493, 25);
		}

		public static string GetString122()
		{
			return StringTable.CachedStrings[122] ?? StringTable.Decode(122, 2518, 25);
		}

		/// <summary>
		/// Covers bytes 2543 through 2600, 58 bytes, ending before GetString124 at 2601.
		/// </summary>
		public static string GetString123()
		{
			return StringTable.CachedStrings[123] ?? StringTable.Decode(123, 2543, 58);
		}

		public static string GetString124()
		{
			return StringTable.CachedStrings[124] ?? StringTable.Decode(124, 2601, 10);
		}

		public static string GetString125()
		{
			return StringTable.CachedStrings[125] ?? StringTable.Decode(125, 2611, 6);
		}

		/// <summary>
		/// Covers bytes 2617 through 2704, 88 bytes; the string may have fewer than 88 characters
		/// if it contains multi-byte UTF-8 sequences.
		/// </summary>
		public static string GetString126()
		{
			return StringTable.CachedStrings[126] ?? StringTable.Decode(126, 2617, 88);
		}

		public static string GetString127()
		{
			return StringTable.CachedStrings[127] ?? StringTable.Decode(127, 2705, 11);
		}

		/// <summary>
		/// Covers bytes 2716 through 2828, 113 bytes, and crosses index 2816 = 11 × 256, so the
		/// mask cycle wrapped once inside this slice.
		/// </summary>
		public static string GetString128()
		{
			return StringTable.CachedStrings[128] ?? StringTable.Decode(128, 2716, 113);
		}

		public static string GetString129()
		{
			return StringTable.CachedStrings[129] ?? StringTable.Decode(129, 2829, 15);
		}

		public static string GetString130()
		{
			return StringTable.CachedStrings[130] ?? StringTable.Decode(130, 2844, 12);
		}

		/// <summary>
		/// Covers bytes 2856 through 2888, ending before GetString132 at 2889.
		/// </summary>
		public static string GetString131()
		{
			return StringTable.CachedStrings[131] ?? StringTable.Decode(131, 2856, 33);
		}

		public static string GetString132()
		{
			return StringTable.CachedStrings[132] ?? StringTable.Decode(132, 2889, 26);
		}

		public static string GetString133()
		{
			return StringTable.CachedStrings[133] ?? StringTable.Decode(133, 2915, 33);
		}

		public static string GetString134()
		{
			return StringTable.CachedStrings[134] ?? StringTable.Decode(134, 2948, 24);
		}

		public static string GetString135()
		{
			return StringTable.CachedStrings[135] ?? StringTable.Decode(135, 2972, 8);
		}

		public static string GetString136()
		{
			return StringTable.CachedStrings[136] ?? StringTable.Decode(136, 2980, 25);
		}

		public static string GetString137()
		{
			return StringTable.CachedStrings[137] ?? StringTable.Decode(137, 3005, 9);
		}

		public static string GetString138()
		{
			return StringTable.CachedStrings[138] ?? StringTable.Decode(138, 3014, 18);
		}

		/// <summary>
		/// Covers bytes 3032 through 3064, ending before GetString140 at 3065.
		/// </summary>
		public static string GetString139()
		{
			return StringTable.CachedStrings[139] ?? StringTable.Decode(139, 3032, 33);
		}

		public static string GetString140()
		{
			return StringTable.CachedStrings[140] ?? StringTable.Decode(140, 3065, 17);
		}

		public static string GetString141()
		{
			return StringTable.CachedStrings[141] ?? StringTable.Decode(141, 3082, 18);
		}

		public static string GetString142()
		{
			return StringTable.CachedStrings[142] ?? StringTable.Decode(142, 3100, 23);
		}

		public static string GetString143()
		{
			return StringTable.CachedStrings[143] ?? StringTable.Decode(143, 3123, 7);
		}

		public static string GetString144()
		{
			return StringTable.CachedStrings[144] ?? StringTable.Decode(144, 3130, 18);
		}

		/// <summary>
		/// Covers bytes 3148 through 3185, 38 bytes, followed directly by GetString146 at 3186.
		/// </summary>
		public static string GetString145()
		{
			return StringTable.CachedStrings[145] ?? StringTable.Decode(145, 3148, 38);
		}

		public static string GetString146()
		{
			return StringTable.CachedStrings[146] ?? StringTable.Decode(146, 3186, 23);
		}

		/// <summary>
		/// Covers bytes 3209 through 3247, ending before GetString148 at 3248.
		/// </summary>
		public static string GetString147()
		{
			return StringTable.CachedStrings[147] ?? StringTable.Decode(147, 3209, 39);
		}

		public static string GetString148()
		{
			return StringTable.CachedStrings[148] ?? StringTable.Decode(148, 3248, 24);
		}

		public static string GetString149()
		{
			return StringTable.CachedStrings[149] ?? StringTable.Decode(149, 3272, 18);
		}

		/// <summary>
		/// Covers bytes 3290 through 3321, 32 bytes, ending before GetString151 at 3322.
		/// </summary>
		public static string GetString150()
		{
			return StringTable.CachedStrings[150] ?? StringTable.Decode(150, 3290, 32);
		}

		public static string GetString151()
		{
			return StringTable.CachedStrings[151] ?? StringTable.Decode(151, 3322, 17);
		}

		public static string GetString152()
		{
			return StringTable.CachedStrings[152] ?? StringTable.Decode(152, 3339, 17);
		}

		public static string GetString153()
		{
			return StringTable.CachedStrings[153] ?? StringTable.Decode(153, 3356, 14);
		}

		public static string GetString154()
		{
			return StringTable.CachedStrings[154] ?? StringTable.Decode(154, 3370, 9);
		}

		/// <summary>
		/// Covers bytes 3379 through 3385, seven bytes, ending before GetString156 at 3386.
		/// </summary>
		public static string GetString155()
		{
			return StringTable.CachedStrings[155] ?? StringTable.Decode(155, 3379, 7);
		}

		public static string GetString156()
		{
			return StringTable.CachedStrings[156] ?? StringTable.Decode(156, 3386, 25);
		}

		public static string GetString157()
		{
			return StringTable.CachedStrings[157] ?? StringTable.Decode(157, 3411, 20);
		}

		public static string GetString158()
		{
			return StringTable.CachedStrings[158] ?? StringTable.Decode(158, 3431, 17);
		}

		public static string GetString159()
		{
			return StringTable.CachedStrings[159] ?? StringTable.Decode(159, 3448, 18);
		}

		/// <summary>
		/// Covers bytes 3466 through 3472; cache slot 160 holds the result after the first call.
		/// </summary>
		public static string GetString160()
		{
			return StringTable.CachedStrings[160] ?? StringTable.Decode(160, 3466, 7);
		}

		public static string GetString161()
		{
			return StringTable.CachedStrings[161] ?? StringTable.Decode(161, 3473, 9);
		}

		public static string GetString162()
		{
			return StringTable.CachedStrings[162] ?? StringTable.Decode(162, 3482, 7);
		}

		public static string GetString163()
		{
			return StringTable.CachedStrings[163] ?? StringTable.Decode(163, 3489, 16);
		}

		public static string GetString164()
		{
			return StringTable.CachedStrings[164] ?? StringTable.Decode(164, 3505, 21);
		}

		/// <summary>
		/// Covers bytes 3526 through 3538, ending before GetString166 at 3539.
		/// </summary>
		public static string GetString165()
		{
			return StringTable.CachedStrings[165] ?? StringTable.Decode(165, 3526, 13);
		}

		public static string GetString166()
		{
			return StringTable.CachedStrings[166] ?? StringTable.Decode(166, 3539, 21);
		}

		public static string GetString167()
		{
			return StringTable.CachedStrings[167] ?? StringTable.Decode(167, 3560, 6);
		}

		public static string GetString168()
		{
			return StringTable.CachedStrings[168] ?? StringTable.Decode(168, 3566, 9);
		}

		public static string GetString169()
		{
			return StringTable.CachedStrings[169] ?? StringTable.Decode(169, 3575, 8);
		}

		public static string GetString170()
		{
			return StringTable.CachedStrings[170] ?? StringTable.Decode(170, 3583, 7);
		}

		/// <summary>
		/// Covers bytes 3590 through 3592, three bytes, leaving GetString172 to start at 3593.
		/// </summary>
		public static string GetString171()
		{
			return StringTable.CachedStrings[171] ?? StringTable.Decode(171, 3590, 3);
		}

		/// <summary>
		/// Covers bytes 3593 through 3628, 36 bytes, ending before GetString173 at 3629.
		/// </summary>
		public static string GetString172()
		{
			return StringTable.CachedStrings[172] ?? StringTable.Decode(172, 3593, 36);
		}

		public static string GetString173()
		{
			return StringTable.CachedStrings[173] ?? StringTable.Decode(173, 3629, 16);
		}

		public static string GetString174()
		{
			return StringTable.CachedStrings[174] ?? StringTable.Decode(174, 3645, 6);
		}

		public static string GetString175()
		{
			return StringTable.CachedStrings[175] ?? StringTable.Decode(175, 3651, 15);
		}

		public static string GetString176()
		{
			return StringTable.CachedStrings[176] ?? StringTable.Decode(176, 3666, 7);
		}

		/// <summary>
		/// Covers bytes 3673 through 3695, ending before GetString178 at 3696.
		/// </summary>
		public static string GetString177()
		{
			return StringTable.CachedStrings[177] ?? StringTable.Decode(177, 3673, 23);
		}

		public static string GetString178()
		{
			return StringTable.CachedStrings[178] ?? StringTable.Decode(178, 3696, 7);
		}

		public static string GetString179()
		{
			return StringTable.CachedStrings[179] ?? StringTable.Decode(179, 3703, 22);
		}

		public static string GetString180()
		{
			return StringTable.CachedStrings[180] ?? StringTable.Decode(180, 3725, 6);
		}

		public static string GetString181()
		{
			return StringTable.CachedStrings[181] ?? StringTable.Decode(181, 3731, 26);
		}

		/// <summary>
		/// Covers bytes 3757 through 3789, 33 bytes, ending before GetString183 at 3790.
		/// </summary>
		public static string GetString182()
		{
			return StringTable.CachedStrings[182] ?? StringTable.Decode(182, 3757, 33);
		}

		public static string GetString183()
		{
			return StringTable.CachedStrings[183] ?? StringTable.Decode(183, 3790, 6);
		}

		public static string GetString184()
		{
			return StringTable.CachedStrings[184] ?? StringTable.Decode(184, 3796, 18);
		}

		public static string GetString185()
		{
			return StringTable.CachedStrings[185] ?? StringTable.Decode(185, 3814, 19);
		}

		public static string GetString186()
		{
			return StringTable.CachedStrings[186] ?? StringTable.Decode(186, 3833, 7);
		}

		/// <summary>
		/// Covers bytes 3840 through 3857; its first byte sits at 3840 = 15 × 256, so it was
		/// unmasked with 0 ^ 170 = 170, the same mask as byte 0.
		/// </summary>
		public static string GetString187()
		{
			return StringTable.CachedStrings[187] ?? StringTable.Decode(187, 3840, 18);
		}

		public static string GetString188()
		{
			return StringTable.CachedStrings[188] ?? StringTable.Decode(188, 3858, 6);
		}

		public static string GetString189()
		{
			return StringTable.CachedStrings[189] ?? StringTable.Decode(189, 3864, 6);
		}

		/// <summary>
		/// Covers bytes 3870 through 3889, ending before GetString191 at 3890.
		/// </summary>
		public static string GetString190()
		{
			return StringTable.CachedStrings[190] ?? StringTable.Decode(190, 3870, 20);
		}

		public static string GetString191()
		{
			return StringTable.CachedStrings[191] ?? StringTable.Decode(191, 3890, 7);
		}

		public static string GetString192()
		{
			return StringTable.CachedStrings[192] ?? StringTable.Decode(192, 3897, 7);
		}

		public static string GetString193()
		{
			return StringTable.CachedStrings[193] ?? StringTable.Decode(193, 3904, 7);
		}

		public static string GetString194()
		{
			return StringTable.CachedStrings[194] ?? StringTable.Decode(194, 3911, 6);
		}

		/// <summary>
		/// Covers bytes 3917 through 3923, one of several seven-byte slices in this stretch.
		/// </summary>
		public static string GetString195()
		{
			return StringTable.CachedStrings[195] ?? StringTable.Decode(195, 3917, 7);
		}

		public static string GetString196()
		{
			return StringTable.CachedStrings[196] ?? StringTable.Decode(196, 3924, 16);
		}

		public static string GetString197()
		{
			return StringTable.CachedStrings[197] ?? StringTable.Decode(197, 3940, 6);
		}

		public static string GetString198()
		{
			return StringTable.CachedStrings[198] ?? StringTable.Decode(198, 3946, 5);
		}

		public static string GetString199()
		{
			return StringTable.CachedStrings[199] ?? StringTable.Decode(199, 3951, 10);
		}

		/// <summary>
		/// Covers bytes 3961 through 3966, ending before GetString201 at 3967.
		/// </summary>
		public static string GetString200()
		{
			return StringTable.CachedStrings[200] ?? StringTable.Decode(200, 3961, 6);
		}

		public static string GetString201()
		{
			return StringTable.CachedStrings[201] ?? StringTable.Decode(201, 3967, 5);
		}

		/// <summary>
		/// Covers bytes 3972 through 3987, and GetString203 takes the next 16 bytes, 3988 through
		/// 4003.
		/// </summary>
		public static string GetString202()
		{
			return StringTable.CachedStrings[202] ?? StringTable.Decode(202, 3972, 16);
		}

		/// <summary>
		/// Covers bytes 3988 through 4003; same length as GetString202 but its own range and slot.
		/// </summary>
		public static string GetString203()
		{
			return StringTable.CachedStrings[203] ?? StringTable.Decode(203, 3988, 16);
		}

		public static string GetString204()
		{
			return StringTable.CachedStrings[204] ?? StringTable.Decode(204, 4004, 13);
		}

		/// <summary>
		/// Covers bytes 4017 through 4022, ending before GetString206 at 4023.
		/// </summary>
		public static string GetString205()
		{
			return StringTable.CachedStrings[205] ?? StringTable.Decode(205, 4017, 6);
		}

		public static string GetString206()
		{
			return StringTable.CachedStrings[206] ?? StringTable.Decode(206, 4023, 16);
		}

		public static string GetString207()
		{
			return StringTable.CachedStrings[207] ?? StringTable.Decode(207, 4039, 16);
		}

		public static string GetString208()
		{
			return StringTable.CachedStrings[208] ?? StringTable.Decode(208, 4055, 6);
		}

		public static string GetString209()
		{
			return StringTable.CachedStrings[209] ?? StringTable.Decode(209, 4061, 6);
		}

		/// <summary>
		/// Covers bytes 4067 through 4084, ending just before GetString211 at 4085.
		/// </summary>
		public static string GetString210()
		{
			return StringTable.CachedStrings[210] ?? StringTable.Decode(210, 4067, 18);
		}

		/// <summary>
		/// Covers bytes 4085 through 4114 and crosses 4096 = 16 × 256, where the mask cycle wraps
		/// once more.
		/// </summary>
		public static string GetString211()
		{
			return StringTable.CachedStrings[211] ?? StringTable.Decode(211, 4085, 30);
		}

		public static string GetString212()
		{
			return StringTable.CachedStrings[212] ?? StringTable.Decode(212, 4115, 13);
		}

		public static string GetString213()
		{
			return StringTable.CachedStrings[213] ?? StringTable.Decode(213, 4128, 14);
		}

		public static string GetString214()
		{
			return StringTable.CachedStrings[214] ?? StringTable.Decode(214, 4142, 16);
		}

		/// <summary>
		/// Covers bytes 4158 through 4170, ending before GetString216 at 4171.
		/// </summary>
		public static string GetString215()
		{
			return StringTable.CachedStrings[215] ?? StringTable.Decode(215, 4158, 13);
		}

		public static string GetString216()
		{
			return StringTable.CachedStrings[216] ?? StringTable.Decode(216, 4171, 10);
		}

		public static string GetString217()
		{
			return StringTable.CachedStrings[217] ?? StringTable.Decode(217, 4181, 6);
		}

		/// <summary>
		/// Covers bytes 4187 through 4208, 22 bytes, ending before GetString219 at 4209.
		/// </summary>
		public static string GetString218()
		{
			return StringTable.CachedStrings[218] ?? StringTable.Decode(218, 4187, 22);
		}

		public static string GetString219()
		{
			return StringTable.CachedStrings[219] ?? StringTable.Decode(219, 4209, 6);
		}

		public static string GetString220()
		{
			return StringTable.CachedStrings[220] ?? StringTable.Decode(220, 4215, 12);
		}

		public static string GetString221()
		{
			return StringTable.CachedStrings[221] ?? StringTable.Decode(221, 4227, 8);
		}

		public static string GetString222()
		{
			return StringTable.CachedStrings[222] ?? StringTable.Decode(222, 4235, 9);
		}

		/// <summary>
		/// Covers bytes 4244 through 4266, ending before GetString224 at 4267.
		/// </summary>
		public static string GetString223()
		{
			return StringTable.CachedStrings[223] ?? StringTable.Decode(223, 4244, 23);
		}

		public static string GetString224()
		{
			return StringTable.CachedStrings[224] ?? StringTable.Decode(224, 4267, 14);
		}

		/// <summary>
		/// Covers bytes 4281 through 4285, five bytes, ending before GetString226 at 4286.
		/// </summary>
		public static string GetString225()
		{
			return StringTable.CachedStrings[225] ?? StringTable.Decode(225, 4281, 5);
		}

		public static string GetString226()
		{
			return StringTable.CachedStrings[226] ?? StringTable.Decode(226, 4286, 7);
		}

		public static string GetString227()
		{
			return StringTable.CachedStrings[227] ?? StringTable.Decode(227, 4293, 12);
		}

		public static string GetString228()
		{
			return StringTable.CachedStrings[228] ?? StringTable.Decode(228, 4305, 13);
		}

		public static string GetString229()
		{
			return StringTable.CachedStrings[229] ?? StringTable.Decode(229, 4318, 9);
		}

		/// <summary>
		/// Covers bytes 4327 through 4342, ending before GetString231 at 4343.
		/// </summary>
		public static string GetString230()
		{
			return StringTable.CachedStrings[230] ?? StringTable.Decode(230, 4327, 16);
		}

		public static string GetString231()
		{
			return StringTable.CachedStrings[231] ?? StringTable.Decode(231, 4343, 20);
		}

		/// <summary>
		/// Covers bytes 4363 through 4366, four bytes, ending before GetString233 at 4367.
		/// </summary>
		public static string GetString232()
		{
			return StringTable.CachedStrings[232] ?? StringTable.Decode(232, 4363, 4);
		}

		public static string GetString233()
		{
			return StringTable.CachedStrings[233] ?? StringTable.Decode(233, 4367, 22);
		}

		public static string GetString234()
		{
			return StringTable.CachedStrings[234] ?? StringTable.Decode(234, 4389, 12);
		}

		public static string GetString235()
		{
			return StringTable.CachedStrings[235] ?? StringTable.Decode(235, 4401, 7);
		}

		/// <summary>
		/// Covers bytes 4408 through 4429, ending before GetString237 at 4430.
		/// </summary>
		public static string GetString236()
		{
			return StringTable.CachedStrings[236] ?? StringTable.Decode(236, 4408, 22);
		}

		public static string GetString237()
		{
			return StringTable.CachedStrings[237] ?? StringTable.Decode(237, 4430, 16);
		}

		public static string GetString238()
		{
			return StringTable.CachedStrings[238] ?? StringTable.Decode(238, 4446, 16);
		}

		public static string GetString239()
		{
			return StringTable.CachedStrings[239] ?? StringTable.Decode(239, 4462, 7);
		}

		/// <summary>
		/// Covers bytes 4469 through 4484; GetString241 takes the following 16 bytes, 4485 through
		/// 4500.
		/// </summary>
		public static string GetString240()
		{
			return StringTable.CachedStrings[240] ?? StringTable.Decode(240, 4469, 16);
		}

		public static string GetString241()
		{
			return StringTable.CachedStrings[241] ?? StringTable.Decode(241, 4485, 16);
		}

		public static string GetString242()
		{
			return StringTable.CachedStrings[242] ?? StringTable.Decode(242, 4501, 7);
		}

		public static string GetString243()
		{
			return StringTable.CachedStrings[243] ?? StringTable.Decode(243, 4508, 7);
		}

		public static string GetString244()
		{
			return StringTable.CachedStrings[244] ?? StringTable.Decode(244, 4515, 7);
		}

		/// <summary>
		/// Covers bytes 4522 through 4533, ending before GetString246 at 4534.
		/// </summary>
		public static string GetString245()
		{
			return StringTable.CachedStrings[245] ?? StringTable.Decode(245, 4522, 12);
		}

		public static string GetString246()
		{
			return StringTable.CachedStrings[246] ?? StringTable.Decode(246, 4534, 9);
		}

		public static string GetString247()
		{
			return StringTable.CachedStrings[247] ?? StringTable.Decode(247, 4543, 18);
		}

		public static string GetString248()
		{
			return StringTable.CachedStrings[248] ?? StringTable.Decode(248, 4561, 17);
		}

		public static string GetString249()
		{
			return StringTable.CachedStrings[249] ?? StringTable.Decode(249, 4578, 6);
		}

		/// <summary>
		/// Covers bytes 4584 through 4611, 28 bytes, ending before GetString251 at 4612.
		/// </summary>
		public static string GetString250()
		{
			return StringTable.CachedStrings[250] ?? StringTable.Decode(250, 4584, 28);
		}

		public static string GetString251()
		{
			return StringTable.CachedStrings[251] ?? StringTable.Decode(251, 4612, 7);
		}

		public static string GetString252()
		{
			return StringTable.CachedStrings[252] ?? StringTable.Decode(252, 4619, 21);
		}

		public static string GetString253()
		{
			return StringTable.CachedStrings[253] ?? StringTable.Decode(253, 4640, 21);
		}

		public static string GetString254()
		{
			return StringTable.CachedStrings[254] ?? StringTable.Decode(254, 4661, 19);
		}

		/// <summary>
		/// Covers bytes 4680 through 4696, ending before GetString256 at 4697.
		/// </summary>
		public static string GetString255()
		{
			return StringTable.CachedStrings[255] ?? StringTable.Decode(255, 4680, 17);
		}

		public static string GetString256()
		{
			return StringTable.CachedStrings[256] ?? StringTable.Decode(256, 4697, 7);
		}

		public static string GetString257()
		{
			return StringTable.CachedStrings[257] ?? StringTable.Decode(257, 4704, 17);
		}

		public static string GetString258()
		{
			return StringTable.CachedStrings[258] ?? StringTable.Decode(258, 4721, 7);
		}

		/// <summary>
		/// Covers bytes 4728 through 4749, ending before GetString260 at 4750.
		/// </summary>
		public static string GetString259()
		{
			return StringTable.CachedStrings[259] ?? StringTable.Decode(259, 4728, 22);
		}

		public static string GetString260()
		{
			return StringTable.CachedStrings[260] ?? StringTable.Decode(260, 4750, 7);
		}

		public static string GetString261()
		{
			return StringTable.CachedStrings[261] ?? StringTable.Decode(261, 4757, 19);
		}

		public static string GetString262()
		{
			return StringTable.CachedStrings[262] ?? StringTable.Decode(262, 4776, 14);
		}

		/// <summary>
		/// Covers bytes 4790 through 4815, ending before GetString264 at 4816.
		/// </summary>
		public static string GetString263()
		{
			return StringTable.CachedStrings[263] ?? StringTable.Decode(263, 4790, 26);
		}

		public static string GetString264()
		{
			return StringTable.CachedStrings[264] ?? StringTable.Decode(264, 4816, 7);
		}

		/// <summary>
		/// Covers bytes 4823 through 4947, 125 bytes; as with every slice, the character count can
		/// be lower than the byte count when multi-byte sequences occur.
		/// </summary>
		public static string GetString265()
		{
			return StringTable.CachedStrings[265] ?? StringTable.Decode(265, 4823, 125);
		}

		public static string GetString266()
		{
			return StringTable.CachedStrings[266] ?? StringTable.Decode(266, 4948, 17);
		}

		public static string GetString267()
		{
			return StringTable.CachedStrings[267] ?? StringTable.Decode(267, 4965, 24);
		}

		public static string GetString268()
		{
			return StringTable.CachedStrings[268] ?? StringTable.Decode(268, 4989, 27);
		}

		/// <summary>
		/// Covers bytes 5016 through 5046, ending before GetString270 at 5047.
		/// </summary>
		public static string GetString269()
		{
			return StringTable.CachedStrings[269] ?? StringTable.Decode(269, 5016, 31);
		}

		public static string GetString270()
		{
			return StringTable.CachedStrings[270] ?? StringTable.Decode(270, 5047, 25);
		}

		public static string GetString271()
		{
			return StringTable.CachedStrings[271] ?? StringTable.Decode(271, 5072, 19);
		}

		public static string GetString272()
		{
			return StringTable.CachedStrings[272] ?? StringTable.Decode(272, 5091, 9);
		}

		public static string GetString273()
		{
			return StringTable.CachedStrings[273] ?? StringTable.Decode(273, 5100, 7);
		}

		public static string GetString274()
		{
			return StringTable.CachedStrings[274] ?? StringTable.Decode(274, 5107, 13);
		}

		/// <summary>
		/// Covers bytes 5120 through 5126; 5120 = 20 × 256, so its first byte used the mask 170,
		/// the start of a new cycle.
		/// </summary>
		public static string GetString275()
		{
			return StringTable.CachedStrings[275] ?? StringTable.Decode(275, 5120, 7);
		}

		public static string GetString276()
		{
			return StringTable.CachedStrings[276] ?? StringTable.Decode(276, 5127, 13);
		}

		/// <summary>
		/// Covers bytes 5140 through 5170, 31 bytes, ending before GetString278 at 5171.
		/// </summary>
		public static string GetString277()
		{
			return StringTable.CachedStrings[277] ?? StringTable.Decode(277, 5140, 31);
		}

		/// <summary>
		/// Covers bytes 5171 and 5172, two bytes, ending before GetString279 at 5173.
		/// </summary>
		public static string GetString278()
		{
			return StringTable.CachedStrings[278] ?? StringTable.Decode(278, 5171, 2);
		}

		public static string GetString279()
		{
			return StringTable.CachedStrings[279] ?? StringTable.Decode(279, 5173, 6);
		}

		/// <summary>
		/// Covers bytes 5179 through 5190, ending before GetString281 at 5191.
		/// </summary>
		public static string GetString280()
		{
			return StringTable.CachedStrings[280] ?? StringTable.Decode(280, 5179, 12);
		}

		public static string GetString281()
		{
			return StringTable.CachedStrings[281] ?? StringTable.Decode(281, 5191, 11);
		}

		public static string GetString282()
		{
			return StringTable.CachedStrings[282] ?? StringTable.Decode(282, 5202, 15);
		}

		public static string GetString283()
		{
			return StringTable.CachedStrings[283] ?? StringTable.Decode(283, 5217, 7);
		}

		public static string GetString284()
		{
			return StringTable.CachedStrings[284] ?? StringTable.Decode(284, 5224, 13);
		}

		/// <summary>
		/// Covers bytes 5237 through 5257, ending before GetString286 at 5258.
		/// </summary>
		public static string GetString285()
		{
			return StringTable.CachedStrings[285] ?? StringTable.Decode(285, 5237, 21);
		}

		public static string GetString286()
		{
			return StringTable.CachedStrings[286] ?? StringTable.Decode(286, 5258, 22);
		}

		public static string GetString287()
		{
			return StringTable.CachedStrings[287] ?? StringTable.Decode(287, 5280, 18);
		}

		public static string GetString288()
		{
			return StringTable.CachedStrings[288] ?? StringTable.Decode(288, 5298, 10);
		}

		public static string GetString289()
		{
			return StringTable.CachedStrings[289] ?? StringTable.Decode(289, 5308, 11);
		}

		/// <summary>
		/// Covers bytes 5319 through 5329, the second of two consecutive 11-byte slices after
		/// GetString289.
		/// </summary>
		public static string GetString290()
		{
			return StringTable.CachedStrings[290] ?? StringTable.Decode(290, 5319, 11);
		}

		public static string GetString291()
		{
			return StringTable.CachedStrings[291] ?? StringTable.Decode(291, 5330, 7);
		}

		public static string GetString292()
		{
			return StringTable.CachedStrings[292] ?? StringTable.Decode(292, 5337, 5);
		}

		public static string GetString293()
		{
			return StringTable.CachedStrings[293] ?? StringTable.Decode(293, 5342, 4);
		}

		public static string GetString294()
		{
			return StringTable.CachedStrings[294] ?? StringTable.Decode(294, 5346, 8);
		}

		/// <summary>
		/// Covers bytes 5354 through 5357, four bytes, ending before GetString296 at 5358.
		/// </summary>
		public static string GetString295()
		{
			return StringTable.CachedStrings[295] ?? StringTable.Decode(295, 5354, 4);
		}

		public static string GetString296()
		{
			return StringTable.CachedStrings[296] ?? StringTable.Decode(296, 5358, 15);
		}

		public static string GetString297()
		{
			return StringTable.CachedStrings[297] ?? StringTable.Decode(297, 5373, 23);
		}

		public static string GetString298()
		{
			return StringTable.CachedStrings[298] ?? StringTable.Decode(298, 5396, 11);
		}

		/// <summary>
		/// Covers bytes 5407 through 5428, ending before GetString300 at 5429.
		/// </summary>
		public static string GetString299()
		{
			return StringTable.CachedStrings[299] ?? StringTable.Decode(299, 5407, 22);
		}

		public static string GetString300()
		{
			return StringTable.CachedStrings[300] ?? StringTable.Decode(300, 5429, 18);
		}

		public static string GetString301()
		{
			return StringTable.CachedStrings[301] ?? StringTable.Decode(301, 5447, 10);
		}

		/// <summary>
		/// Covers bytes 5457 through 5478, ending before GetString303 at 5479.
		/// </summary>
		public static string GetString302()
		{
			return StringTable.CachedStrings[302] ?? StringTable.Decode(302, 5457, 22);
		}

		public static string GetString303()
		{
			return StringTable.CachedStrings[303] ?? StringTable.Decode(303, 5479, 8);
		}

		public static string GetString304()
		{
			return StringTable.CachedStrings[304] ?? StringTable.Decode(304, 5487, 7);
		}

		/// <summary>
		/// Covers bytes 5494 through 5511, ending before GetString306 at 5512.
		/// </summary>
		public static string GetString305()
		{
			return StringTable.CachedStrings[305] ?? StringTable.Decode(305, 5494, 18);
		}

		public static string GetString306()
		{
			return StringTable.CachedStrings[306] ?? StringTable.Decode(306, 5512, 15);
		}

		public static string GetString307()
		{
			return StringTable.CachedStrings[307] ?? StringTable.Decode(307, 5527, 15);
		}

		public static string GetString308()
		{
			return StringTable.CachedStrings[308] ?? StringTable.Decode(308, 5542, 8);
		}

		public static string GetString309()
		{
			return StringTable.CachedStrings[309] ?? StringTable.Decode(309, 5550, 6);
		}

		/// <summary>
		/// Covers bytes 5556 through 5569, ending before GetString311 at 5570.
		/// </summary>
		public static string GetString310()
		{
			return StringTable.CachedStrings[310] ?? StringTable.Decode(310, 5556, 14);
		}

		public static string GetString311()
		{
			return StringTable.CachedStrings[311] ?? StringTable.Decode(311, 5570, 16);
		}

		public static string GetString312()
		{
			return StringTable.CachedStrings[312] ?? StringTable.Decode(312, 5586, 8);
		}

		public static string GetString313()
		{
			return StringTable.CachedStrings[313] ?? StringTable.Decode(313, 5594, 9);
		}

		/// <summary>
		/// Covers bytes 5603 through 5622, ending before GetString315 at 5623.
		/// </summary>
		public static string GetString314()
		{
			return StringTable.CachedStrings[314] ?? StringTable.Decode(314, 5603, 20);
		}

		public static string GetString315()
		{
			return StringTable.CachedStrings[315] ?? StringTable.Decode(315, 5623, 7);
		}

		public static string GetString316()
		{
			return StringTable.CachedStrings[316] ?? StringTable.Decode(316, 5630, 13);
		}

		public static string GetString317()
		{
			return StringTable.CachedStrings[317] ?? StringTable.Decode(317, 5643, 9);
		}

		public static string GetString318()
		{
			return StringTable.CachedStrings[318] ?? StringTable.Decode(318, 5652, 12);
		}

		/// <summary>
		/// Covers bytes 5664 through 5667, four bytes, ending before GetString320 at 5668.
		/// </summary>
		public static string GetString319()
		{
			return StringTable.CachedStrings[319] ?? StringTable.Decode(319, 5664, 4);
		}

		public static string GetString320()
		{
			return StringTable.CachedStrings[320] ?? StringTable.Decode(320, 5668, 12);
		}

		public static string GetString321()
		{
			return StringTable.CachedStrings[321] ?? StringTable.Decode(321, 5680, 5);
		}

		/// <summary>
		/// Covers bytes 5685 through 5706, ending before GetString323 at 5707.
		/// </summary>
		public static string GetString322()
		{
			return StringTable.CachedStrings[322] ?? StringTable.Decode(322, 5685, 22);
		}

		public static string GetString323()
		{
			return StringTable.CachedStrings[323] ?? StringTable.Decode(323, 5707, 6);
		}

		public static string GetString324()
		{
			return StringTable.CachedStrings[324] ?? StringTable.Decode(324, 5713, 17);
		}

		/// <summary>
		/// Covers bytes 5730 through 5757, 28 bytes, ending before GetString326 at 5758.
		/// </summary>
		public static string GetString325()
		{
			return StringTable.CachedStrings[325] ?? StringTable.Decode(325, 5730, 28);
		}

		public static string GetString326()
		{
			return StringTable.CachedStrings[326] ?? StringTable.Decode(326, 5758, 18);
		}

		public static string GetString327()
		{
			return StringTable.CachedStrings[327] ?? StringTable.Decode(327, 5776, 18);
		}

		public static string GetString328()
		{
			return StringTable.CachedStrings[328] ?? StringTable.Decode(328, 5794, 22);
		}

		public static string GetString329()
		{
			return StringTable.CachedStrings[329] ?? StringTable.Decode(329, 5816, 5);
		}

		/// <summary>
		/// Covers bytes 5821 through 5842, ending before GetString331 at 5843.
		/// </summary>
		public static string GetString330()
		{
			return StringTable.CachedStrings[330] ?? StringTable.Decode(330, 5821, 22);
		}

		public static string GetString331()
		{
			return StringTable.CachedStrings[331] ?? StringTable.Decode(331, 5843, 5);
		}

		public static string GetString332()
		{
			return StringTable.CachedStrings[332] ?? StringTable.Decode(332, 5848, 10);
		}

		public static string GetString333()
		{
			return StringTable.CachedStrings[333] ?? StringTable.Decode(333, 5858, 12);
		}

		public static string GetString334()
		{
			return StringTable.CachedStrings[334] ?? StringTable.Decode(334, 5870, 10);
		}

		/// <summary>
		/// Covers bytes 5880 through 5891, ending before GetString336 at 5892.
		/// </summary>
		public static string GetString335()
		{
			return StringTable.CachedStrings[335] ?? StringTable.Decode(335, 5880, 12);
		}

		public static string GetString336()
		{
			return StringTable.CachedStrings[336] ?? StringTable.Decode(336, 5892, 11);
		}

		public static string GetString337()
		{
			return StringTable.CachedStrings[337] ?? StringTable.Decode(337, 5903, 5);
		}

		public static string GetString338()
		{
			return StringTable.CachedStrings[338] ?? StringTable.Decode(338, 5908, 10);
		}

		public static string GetString339()
		{
			return StringTable.CachedStrings[339] ?? StringTable.Decode(339, 5918, 7);
		}

		/// <summary>
		/// Covers bytes 5925 through 5947, ending before GetString341 at 5948.
		/// </summary>
		public static string GetString340()
		{
			return StringTable.CachedStrings[340] ?? StringTable.Decode(340, 5925, 23);
		}

		public static string GetString341()
		{
			return StringTable.CachedStrings[341] ?? StringTable.Decode(341, 5948, 6);
		}

		/// <summary>
		/// Covers bytes 5954 through 5994, 41 bytes, ending before GetString343 at 5995.
		/// </summary>
		public static string GetString342()
		{
			return StringTable.CachedStrings[342] ?? StringTable.Decode(342, 5954, 41);
		}

		public static string GetString343()
		{
			return StringTable.CachedStrings[343] ?? StringTable.Decode(343, 5995, 22);
		}

		public static string GetString344()
		{
			return StringTable.CachedStrings[344] ?? StringTable.Decode(344, 6017, 12);
		}

		/// <summary>
		/// Covers bytes 6029 through 6038, ending before GetString346 at 6039.
		/// </summary>
		public static string GetString345()
		{
			return StringTable.CachedStrings[345] ?? StringTable.Decode(345, 6029, 10);
		}

		public static string GetString346()
		{
			return StringTable.CachedStrings[346] ?? StringTable.Decode(346, 6039, 5);
		}

		public static string GetString347()
		{
			return StringTable.CachedStrings[347] ?? StringTable.Decode(347, 6044, 16);
		}

		public static string GetString348()
		{
			return StringTable.CachedStrings[348] ?? StringTable.Decode(348, 6060, 17);
		}

		public static string GetString349()
		{
			return StringTable.CachedStrings[349] ?? StringTable.Decode(349, 6077, 13);
		}

		/// <summary>
		/// Covers bytes 6090 through 6094, five bytes, ending before GetString351 at 6095.
		/// </summary>
		public static string GetString350()
		{
			return StringTable.CachedStrings[350] ?? StringTable.Decode(350, 6090, 5);
		}

		public static string GetString351()
		{
			return StringTable.CachedStrings[351] ?? StringTable.Decode(351, 6095, 6);
		}

		public static string GetString352()
		{
			return StringTable.CachedStrings[352] ?? StringTable.Decode(352, 6101, 17);
		}

		public static string GetString353()
		{
			return StringTable.CachedStrings[353] ?? StringTable.Decode(353, 6118, 15);
		}

		public static string GetString354()
		{
			return StringTable.CachedStrings[354] ?? StringTable.Decode(354, 6133, 19);
		}

		/// <summary>
		/// Covers bytes 6152 through 6162, ending before GetString356 at 6163.
		/// </summary>
		public static string GetString355()
		{
			return StringTable.CachedStrings[355] ?? StringTable.Decode(355, 6152, 11);
		}

		public static string GetString356()
		{
			return StringTable.CachedStrings[356] ?? StringTable.Decode(356, 6163, 4);
		}

		public static string GetString357()
		{
			return StringTable.CachedStrings[357] ?? StringTable.Decode(357, 6167, 17);
		}

		public static string GetString358()
		{
			return StringTable.CachedStrings[358] ?? StringTable.Decode(358, 6184, 6);
		}

		/// <summary>
		/// Covers bytes 6190 through 6205, ending before GetString360 at 6206.
		/// </summary>
		public static string GetString359()
		{
			return StringTable.CachedStrings[359] ?? StringTable.Decode(359, 6190, 16);
		}

		public static string GetString360()
		{
			return StringTable.CachedStrings[360] ?? StringTable.Decode(360, 6206, 12);
		}

		public static string GetString361()
		{
			return StringTable.CachedStrings[361] ?? StringTable.Decode(361, 6218, 13);
		}

		/// <summary>
		/// Covers bytes 6231 through 6246, ending right where the run of four 134-byte slices
		/// starts at 6247.
		/// </summary>
		public static string GetString362()
		{
			return StringTable.CachedStrings[362] ?? StringTable.Decode(362, 6231, 16);
		}

		/// <summary>
		/// Covers bytes 6247 through 6380, the first of four consecutive 134-byte slices; the four
		/// share a length but read separate ranges and fill separate slots.
		/// </summary>
		public static string GetString363()
		{
			return StringTable.CachedStrings[363] ?? StringTable.Decode(363, 6247, 134);
		}

		/// <summary>
		/// Covers bytes 6381 through 6514, starting at 6247 + 134 where GetString363 ends.
		/// </summary>
		public static string GetString364()
		{
			return StringTable.CachedStrings[364] ?? StringTable.Decode(364, 6381, 134);
		}

		/// <summary>
		/// Covers bytes 6515 through 6648, the third 134-byte slice in a row.
		/// </summary>
		public static string GetString365()
		{
			return StringTable.CachedStrings[365] ?? StringTable.Decode(365, 6515, 134);
		}

		/// <summary>
		/// Covers bytes 6649 through 6782, the last of the four 134-byte slices; GetString367
		/// resumes at 6783.
		/// </summary>
		public static string GetString366()
		{
			return StringTable.CachedStrings[366] ?? StringTable.Decode(366, 6649, 134);
		}

		/// <summary>
		/// Covers bytes 6783 through 6787, five bytes, ending before GetString368 at 6788.
		/// </summary>
		public static string GetString367()
		{
			return StringTable.CachedStrings[367] ?? StringTable.Decode(367, 6783, 5);
		}

		public static string GetString368()
		{
			return StringTable.CachedStrings[368] ?? StringTable.Decode(368, 6788, 4);
		}

		public static string GetString369()
		{
			return StringTable.CachedStrings[369] ?? StringTable.Decode(369, 6792, 5);
		}

		/// <summary>
		/// Covers bytes 6797 through 6805; GetString371 reads the next nine bytes, 6806 through
		/// 6814.
		/// </summary>
		public static string GetString370()
		{
			return StringTable.CachedStrings[370] ?? StringTable.Decode(370, 6797, 9);
		}

		/// <summary>
		/// Covers bytes 6806 through 6814, ending before GetString372 at 6815.
		/// </summary>
		public static string GetString371()
		{
			return StringTable.CachedStrings[371] ?? StringTable.Decode(371, 6806, 9);
		}

		public static string GetString372()
		{
			return StringTable.CachedStrings[372] ?? StringTable.Decode(372, 6815, 5);
		}

		public static string GetString373()
		{
			return StringTable.CachedStrings[373] ?? StringTable.Decode(373, 6820, 5);
		}

		public static string GetString374()
		{
			return StringTable.CachedStrings[374] ?? StringTable.Decode(374, 6825, 5);
		}

		/// <summary>
		/// Reads only byte 6830, sitting between two five-byte slices.
		/// </summary>
		public static string GetString375()
		{
			return StringTable.CachedStrings[375] ?? StringTable.Decode(375, 6830, 1);
		}

		public static string GetString376()
		{
			return StringTable.CachedStrings[376] ?? StringTable.Decode(376, 6831, 5);
		}

		/// <summary>
		/// Covers bytes 6836 through 6879, 44 bytes, leaving byte 6880 for the single-byte
		/// GetString378.
		/// </summary>
		public static string GetString377()
		{
			return StringTable.CachedStrings[377] ?? StringTable.Decode(377, 6836, 44);
		}

		/// <summary>
		/// Reads only byte 6880, the byte right after GetString377's range.
		/// </summary>
		public static string GetString378()
		{
			return StringTable.CachedStrings[378] ?? StringTable.Decode(378, 6880, 1);
		}

		public static string GetString379()
		{
			return StringTable.CachedStrings[379] ?? StringTable.Decode(379, 6881, 16);
		}

		public static string GetString380()
		{
			return StringTable.CachedStrings[380] ?? StringTable.Decode(380, 6897, 16);
		}

		/// <summary>
		/// Covers bytes 6913 through 6953, 41 bytes, ending before GetString382 at 6954.
		/// </summary>
		public static string GetString381()
		{
			return StringTable.CachedStrings[381] ?? StringTable.Decode(381, 6913, 41);
		}

		public static string GetString382()
		{
			return StringTable.CachedStrings[382] ?? StringTable.Decode(382, 6954, 22);
		}

		public static string GetString383()
		{
			return StringTable.CachedStrings[383] ?? StringTable.Decode(383, 6976, 14);
		}

		public static string GetString384()
		{
			return StringTable.CachedStrings[384] ?? StringTable.Decode(384, 6990, 13);
		}

		public static string GetString385()
		{
			return StringTable.CachedStrings[385] ?? StringTable.Decode(385, 7003, 12);
		}

		/// <summary>
		/// Covers bytes 7015 through 7108, 94 bytes, ending before GetString387 at 7109.
		/// </summary>
		public static string GetString386()
		{
			return StringTable.CachedStrings[386] ?? StringTable.Decode(386, 7015, 94);
		}

		/// <summary>
		/// Covers bytes 7109 through 7112, with GetString388 reading the next four, 7113 through
		/// 7116.
		/// </summary>
		public static string GetString387()
		{
			return StringTable.CachedStrings[387] ?? StringTable.Decode(387, 7109, 4);
		}

		public static string GetString388()
		{
			return StringTable.CachedStrings[388] ?? StringTable.Decode(388, 7113, 4);
		}

		public static string GetString389()
		{
			return StringTable.CachedStrings[389] ?? StringTable.Decode(389, 7117, 10);
		}

		public static string GetString390()
		{
			return StringTable.CachedStrings[390] ?? StringTable.Decode(390, 7127, 17);
		}

		public static string GetString391()
		{
			return StringTable.CachedStrings[391] ?? StringTable.Decode(391, 7144, 23);
		}

		public static string GetString392()
		{
			return StringTable.CachedStrings[392] ?? StringTable.Decode(392, 7167, 21);
		}

		/// <summary>
		/// Covers bytes 7188 through 7234, 47 bytes, ending before GetString394 at 7235.
		/// </summary>
		public static string GetString393()
		{
			return StringTable.CachedStrings[393] ?? StringTable.Decode(393, 7188, 47);
		}

		/// <summary>
		/// Covers bytes 7235 through 7286, 52 bytes, ending before GetString395 at 7287.
		/// </summary>
		public static string GetString394()
		{
			return StringTable.CachedStrings[394] ?? StringTable.Decode(394, 7235, 52);
		}

		/// <summary>
		/// Covers bytes 7287 through 7349, 63 bytes, ending just before the run of eight
		/// single-byte slices that starts at 7350.
		/// </summary>
		public static string GetString395()
		{
			return StringTable.CachedStrings[395] ?? StringTable.Decode(395, 7287, 63);
		}

		/// <summary>
		/// Reads only byte 7350, the first of eight consecutive single-byte accessors, GetString396
		/// through GetString403, each owning exactly one index from 7350 to 7357.
		/// </summary>
		public static string GetString396()
		{
			return StringTable.CachedStrings[396] ?? StringTable.Decode(396, 7350, 1);
		}

		public static string GetString397()
		{
			return StringTable.CachedStrings[397] ?? StringTable.Decode(397, 7351, 1);
		}

		public static string GetString398()
		{
			return StringTable.CachedStrings[398] ?? StringTable.Decode(398, 7352, 1);
		}

		/// <summary>
		/// Reads only byte 7353, the fourth of the single-byte run.
		/// </summary>
		public static string GetString399()
		{
			return StringTable.CachedStrings[399] ?? StringTable.Decode(399, 7353, 1);
		}

		public static string GetString400()
		{
			return StringTable.CachedStrings[400] ?? StringTable.Decode(400, 7354, 1);
		}

		public static string GetString401()
		{
			return StringTable.CachedStrings[401] ?? StringTable.Decode(401, 7355, 1);
		}

		public static string GetString402()
		{
			return StringTable.CachedStrings[402] ?? StringTable.Decode(402, 7356, 1);
		}

		/// <summary>
		/// Reads only byte 7357, the last of the eight single-byte slices; GetString404 starts at
		/// 7358.
		/// </summary>
		public static string GetString403()
		{
			return StringTable.CachedStrings[403] ?? StringTable.Decode(403, 7357, 1);
		}

		/// <summary>
		/// Covers bytes 7358 through 7360, three bytes, with GetString405 reading the next three,
		/// 7361 through 7363.
		/// </summary>
		public static string GetString404()
		{
			return StringTable.CachedStrings[404] ?? StringTable.Decode(404, 7358, 3);
		}

		public static string GetString405()
		{
			return StringTable.CachedStrings[405] ?? StringTable.Decode(405, 7361, 3);
		}

		/// <summary>
		/// Covers bytes 7364 through 7386, ending before GetString407 at 7387.
		/// </summary>
		public static string GetString406()
		{
			return StringTable.CachedStrings[406] ?? StringTable.Decode(406, 7364, 23);
		}

		/// <summary>
		/// Covers bytes 7387 through 7424, 38 bytes, ending before GetString408 at 7425.
		/// </summary>
		public static string GetString407()
		{
			return StringTable.CachedStrings[407] ?? StringTable.Decode(407, 7387, 38);
		}

		public static string GetString408()
		{
			return StringTable.CachedStrings[408] ?? StringTable.Decode(408, 7425, 6);
		}

		public static string GetString409()
		{
			return StringTable.CachedStrings[409] ?? StringTable.Decode(409, 7431, 21);
		}

		/// <summary>
		/// Covers bytes 7452 through 7456, five bytes, ending before GetString411 at 7457.
		/// </summary>
		public static string GetString410()
		{
			return StringTable.CachedStrings[410] ?? StringTable.Decode(410, 7452, 5);
		}

		public static string GetString411()
		{
			return StringTable.CachedStrings[411] ?? StringTable.Decode(411, 7457, 8);
		}

		public static string GetString412()
		{
			return StringTable.CachedStrings[412] ?? StringTable.Decode(412, 7465, 7);
		}

		public static string GetString413()
		{
			return StringTable.CachedStrings[413] ?? StringTable.Decode(413, 7472, 5);
		}

		public static string GetString414()
		{
			return StringTable.CachedStrings[414] ?? StringTable.Decode(414, 7477, 9);
		}

		/// <summary>
		/// Covers bytes 7486 through 7491, ending before GetString416 at 7492.
		/// </summary>
		public static string GetString415()
		{
			return StringTable.CachedStrings[415] ?? StringTable.Decode(415, 7486, 6);
		}

		public static string GetString416()
		{
			return StringTable.CachedStrings[416] ?? StringTable.Decode(416, 7492, 5);
		}

		public static string GetString417()
		{
			return StringTable.CachedStrings[417] ?? StringTable.Decode(417, 7497, 15);
		}

		/// <summary>
		/// Reads only byte 7512, between GetString417 ending at 7511 and GetString419 starting at
		/// 7513.
		/// </summary>
		public static string GetString418()
		{
			return StringTable.CachedStrings[418] ?? StringTable.Decode(418, 7512, 1);
		}

		/// <summary>
		/// Covers bytes 7513 through 7541, 29 bytes, ending before GetString420 at 7542.
		/// </summary>
		public static string GetString419()
		{
			return StringTable.CachedStrings[419] ?? StringTable.Decode(419, 7513, 29);
		}

		public static string GetString420()
		{
			return StringTable.CachedStrings[420] ?? StringTable.Decode(420, 7542, 5);
		}

		public static string GetString421()
		{
			return StringTable.CachedStrings[421] ?? StringTable.Decode(421, 7547, 13);
		}

		public static string GetString422()
		{
			return StringTable.CachedStrings[422] ?? StringTable.Decode(422, 7560, 7);
		}

		public static string GetString423()
		{
			return StringTable.CachedStrings[423] ?? StringTable.Decode(423, 7567, 12);
		}

		public static string GetString424()
		{
			return StringTable.CachedStrings[424] ?? StringTable.Decode(424, 7579, 10);
		}

		/// <summary>
		/// Covers bytes 7589 through 7615, ending before GetString426 at 7616.
		/// </summary>
		public static string GetString425()
		{
			return StringTable.CachedStrings[425] ?? StringTable.Decode(425, 7589, 27);
		}

		public static string GetString426()
		{
			return StringTable.CachedStrings[426] ?? StringTable.Decode(426, 7616, 8);
		}

		public static string GetString427()
		{
			return StringTable.CachedStrings[427] ?? StringTable.Decode(427, 7624, 22);
		}

		public static string GetString428()
		{
			return StringTable.CachedStrings[428] ?? StringTable.Decode(428, 7646, 25);
		}

		public static string GetString429()
		{
			return StringTable.CachedStrings[429] ?? StringTable.Decode(429, 7671, 23);
		}

		/// <summary>
		/// Covers bytes 7694 through 7726, 33 bytes, ending before GetString431 at 7727.
		/// </summary>
		public static string GetString430()
		{
			return StringTable.CachedStrings[430] ?? StringTable.Decode(430, 7694, 33);
		}

		public static string GetString431()
		{
			return StringTable.CachedStrings[431] ?? StringTable.Decode(431, 7727, 16);
		}

		public static string GetString432()
		{
			return StringTable.CachedStrings[432] ?? StringTable.Decode(432, 7743, 7);
		}

		public static string GetString433()
		{
			return StringTable.CachedStrings[433] ?? StringTable.Decode(433, 7750, 21);
		}

		/// <summary>
		/// Reads only byte 7771, between GetString433 ending at 7770 and GetString435 starting at
		/// 7772.
		/// </summary>
		public static string GetString434()
		{
			return StringTable.CachedStrings[434] ?? StringTable.Decode(434, 7771, 1);
		}

		public static string GetString435()
		{
			return StringTable.CachedStrings[435] ?? StringTable.Decode(435, 7772, 10);
		}

		public static string GetString436()
		{
			return StringTable.CachedStrings[436] ?? StringTable.Decode(436, 7782, 16);
		}

		/// <summary>
		/// Reads only byte 7798, the first of two adjacent single-byte slices.
		/// </summary>
		public static string GetString437()
		{
			return StringTable.CachedStrings[437] ?? StringTable.Decode(437, 7798, 1);
		}

		/// <summary>
		/// Reads only byte 7799; GetString439 continues at 7800.
		/// </summary>
		public static string GetString438()
		{
			return StringTable.CachedStrings[438] ?? StringTable.Decode(438, 7799, 1);
		}

		public static string GetString439()
		{
			return StringTable.CachedStrings[439] ?? StringTable.Decode(439, 7800, 7);
		}

		/// <summary>
		/// Covers bytes 7807 through 7823, ending before GetString441 at 7824.
		/// </summary>
		public static string GetString440()
		{
			return StringTable.CachedStrings[440] ?? StringTable.Decode(440, 7807, 17);
		}

		public static string GetString441()
		{
			return StringTable.CachedStrings[441] ?? StringTable.Decode(441, 7824, 6);
		}

		public static string GetString442()
		{
			return StringTable.CachedStrings[442] ?? StringTable.Decode(442, 7830, 4);
		}

		/// <summary>
		/// Covers bytes 7834 through 7839, the first of five consecutive six-byte slices ending at
		/// 7863.
		/// </summary>
		public static string GetString443()
		{
			return StringTable.CachedStrings[443] ?? StringTable.Decode(443, 7834, 6);
		}

		public static string GetString444()
		{
			return StringTable.CachedStrings[444] ?? StringTable.Decode(444, 7840, 6);
		}

		/// <summary>
		/// Covers bytes 7846 through 7851, the middle of the run of six-byte slices.
		/// </summary>
		public static string GetString445()
		{
			return StringTable.CachedStrings[445] ?? StringTable.Decode(445, 7846, 6);
		}

		public static string GetString446()
		{
			return StringTable.CachedStrings[446] ?? StringTable.Decode(446, 7852, 6);
		}

		public static string GetString447()
		{
			return StringTable.CachedStrings[447] ?? StringTable.Decode(447, 7858, 6);
		}

		/// <summary>
		/// Covers bytes 7864 through 7902, 39 bytes, ending before GetString449 at 7903.
		/// </summary>
		public static string GetString448()
		{
			return StringTable.CachedStrings[448] ?? StringTable.Decode(448, 7864, 39);
		}

		public static string GetString449()
		{
			return StringTable.CachedStrings[449] ?? StringTable.Decode(449, 7903, 9);
		}

		/// <summary>
		/// Reads only byte 7912; from here through GetString456 the lengths alternate between one
		/// and two bytes, all still end to end.
		/// </summary>
		public static string GetString450()
		{
			return StringTable.CachedStrings[450] ?? StringTable.Decode(450, 7912, 1);
		}

		/// <summary>
		/// Covers bytes 7913 and 7914, a two-byte slice in the alternating run.
		/// </summary>
		public static string GetString451()
		{
			return StringTable.CachedStrings[451] ?? StringTable.Decode(451, 7913, 2);
		}

		public static string GetString452()
		{
			return StringTable.CachedStrings[452] ?? StringTable.Decode(452, 7915, 1);
		}

		public static string GetString453()
		{
			return StringTable.CachedStrings[453] ?? StringTable.Decode(453, 7916, 2);
		}

		public static string GetString454()
		{
			return StringTable.CachedStrings[454] ?? StringTable.Decode(454, 7918, 1);
		}

		public static string GetString455()
		{
			return StringTable.CachedStrings[455] ?? StringTable.Decode(455, 7919, 2);
		}

		public static string GetString456()
		{
			return StringTable.CachedStrings[456] ?? StringTable.Decode(456, 7921, 1);
		}

		/// <summary>
		/// Covers bytes 7922 through 7924, three bytes, ending before GetString458 at 7925.
		/// </summary>
		public static string GetString457()
		{
			return StringTable.CachedStrings[457] ?? StringTable.Decode(457, 7922, 3);
		}

		public static string GetString458()
		{
			return StringTable.CachedStrings[458] ?? StringTable.Decode(458, 7925, 10);
		}

		public static string GetString459()
		{
			return StringTable.CachedStrings[459] ?? StringTable.Decode(459, 7935, 19);
		}

		/// <summary>
		/// Covers bytes 7954 through 7958, ending right before the longest slice at 7959.
		/// </summary>
		public static string GetString460()
		{
			return StringTable.CachedStrings[460] ?? StringTable.Decode(460, 7954, 5);
		}

		/// <summary>
		/// Covers bytes 7959 through 8991, 1033 bytes, by far the longest slice. The range contains
		/// 8192, 8448, 8704 and 8960, so the 256-byte mask cycle wrapped four times inside it.
		/// </summary>
		public static string GetString461()
		{
			return StringTable.CachedStrings[461] ?? StringTable.Decode(461, 7959, 1033);
		}

		/// <summary>
		/// Covers bytes 8992 through 9078, 87 bytes, ending before GetString463 at 9079.
		/// </summary>
		public static string GetString462()
		{
			return StringTable.CachedStrings[462] ?? StringTable.Decode(462, 8992, 87);
		}

		/// <summary>
		/// Covers bytes 9079 through 9178, 100 bytes, followed by GetString464 with another 100,
		/// 9179 through 9278.
		/// </summary>
		public static string GetString463()
		{
			return StringTable.CachedStrings[463] ?? StringTable.Decode(463, 9079, 100);
		}

		/// <summary>
		/// Covers bytes 9179 through 9278; the same length as GetString463 but a different range
		/// and cache slot.
		/// </summary>
		public static string GetString464()
		{
			return StringTable.CachedStrings[464] ?? StringTable.Decode(464, 9179, 100);
		}

		/// <summary>
		/// Covers bytes 9279 through 9289, the first of two consecutive 11-byte slices.
		/// </summary>
		public static string GetString465()
		{
			return StringTable.CachedStrings[465] ?? StringTable.Decode(465, 9279, 11);
		}

		public static string GetString466()
		{
			return StringTable.CachedStrings[466] ?? StringTable.Decode(466, 9290, 11);
		}

		public static string GetString467()
		{
			return StringTable.CachedStrings[467] ?? StringTable.Decode(467, 9301, 15);
		}

		public static string GetString468()
		{
			return StringTable.CachedStrings[468] ?? StringTable.Decode(468, 9316, 11);
		}

		public static string GetString469()
		{
			return StringTable.CachedStrings[469] ?? StringTable.Decode(469, 9327, 4);
		}

		/// <summary>
		/// Covers bytes 9331 through 9353, ending before GetString471 at 9354.
		/// </summary>
		public static string GetString470()
		{
			return StringTable.CachedStrings[470] ?? StringTable.Decode(470, 9331, 23);
		}

		public static string GetString471()
		{
			return StringTable.CachedStrings[471] ?? StringTable.Decode(471, 9354, 15);
		}

		public static string GetString472()
		{
			return StringTable.CachedStrings[472] ?? StringTable.Decode(472, 9369, 20);
		}

		public static string GetString473()
		{
			return StringTable.CachedStrings[473] ?? StringTable.Decode(473, 9389, 6);
		}

		/// <summary>
		/// Covers bytes 9395 through 9441, 47 bytes, ending before GetString475 at 9442.
		/// </summary>
		public static string GetString474()
		{
			return StringTable.CachedStrings[474] ?? StringTable.Decode(474, 9395, 47);
		}

		public static string GetString475()
		{
			return StringTable.CachedStrings[475] ?? StringTable.Decode(475, 9442, 5);
		}

		public static string GetString476()
		{
			return StringTable.CachedStrings[476] ?? StringTable.Decode(476, 9447, 9);
		}

		/// <summary>
		/// Covers bytes 9456 through 9459, four bytes, ending before GetString478 at 9460.
		/// </summary>
		public static string GetString477()
		{
			return StringTable.CachedStrings[477] ?? StringTable.Decode(477, 9456, 4);
		}

		public static string GetString478()
		{
			return StringTable.CachedStrings[478] ?? StringTable.Decode(478, 9460, 8);
		}

		public static string GetString479()
		{
			return StringTable.CachedStrings[479] ?? StringTable.Decode(479, 9468, 5);
		}

		/// <summary>
		/// Covers bytes 9473 through 9488, ending before GetString481 at 9489.
		/// </summary>
		public static string GetString480()
		{
			return StringTable.CachedStrings[480] ?? StringTable.Decode(480, 9473, 16);
		}

		public static string GetString481()
		{
			return StringTable.CachedStrings[481] ?? StringTable.Decode(481, 9489, 5);
		}

		public static string GetString482()
		{
			return StringTable.CachedStrings[482] ?? StringTable.Decode(482, 9494, 13);
		}

		public static string GetString483()
		{
			return StringTable.CachedStrings[483] ?? StringTable.Decode(483, 9507, 16);
		}

		public static string GetString484()
		{
			return StringTable.CachedStrings[484] ?? StringTable.Decode(484, 9523, 20);
		}

		/// <summary>
		/// Covers bytes 9543 through 9561, ending before GetString486 at 9562.
		/// </summary>
		public static string GetString485()
		{
			return StringTable.CachedStrings[485] ?? StringTable.Decode(485, 9543, 19);
		}

		public static string GetString486()
		{
			return StringTable.CachedStrings[486] ?? StringTable.Decode(486, 9562, 18);
		}

		public static string GetString487()
		{
			return StringTable.CachedStrings[487] ?? StringTable.Decode(487, 9580, 25);
		}

		/// <summary>
		/// Covers bytes 9605 through 9631, 27 bytes, ending before GetString489 at 9632.
		/// </summary>
		public static string GetString488()
		{
			return StringTable.CachedStrings[488] ?? StringTable.Decode(488, 9605, 27);
		}

		public static string GetString489()
		{
			return StringTable.CachedStrings[489] ?? StringTable.Decode(489, 9632, 21);
		}

		/// <summary>
		/// Covers bytes 9653 through 9670, ending before GetString491 at 9671.
		/// </summary>
		public static string GetString490()
		{
			return StringTable.CachedStrings[490] ?? StringTable.Decode(490, 9653, 18);
		}

		public static string GetString491()
		{
			return StringTable.CachedStrings[491] ?? StringTable.Decode(491, 9671, 21);
		}

		public static string GetString492()
		{
			return StringTable.CachedStrings[492] ?? StringTable.Decode(492, 9692, 18);
		}

		public static string GetString493()
		{
			return StringTable.CachedStrings[493] ?? StringTable.Decode(493, 9710, 25);
		}

		public static string GetString494()
		{
			return StringTable.CachedStrings[494] ?? StringTable.Decode(494, 9735, 21);
		}

		/// <summary>
		/// Covers bytes 9756 through 9768, ending before GetString496 at 9769.
		/// </summary>
		public static string GetString495()
		{
			return StringTable.CachedStrings[495] ?? StringTable.Decode(495, 9756, 13);
		}

		public static string GetString496()
		{
			return StringTable.CachedStrings[496] ?? StringTable.Decode(496, 9769, 19);
		}

		public static string GetString497()
		{
			return StringTable.CachedStrings[497] ?? StringTable.Decode(497, 9788, 20);
		}

		public static string GetString498()
		{
			return StringTable.CachedStrings[498] ?? StringTable.Decode(498, 9808, 16);
		}

		public static string GetString499()
		{
			return StringTable.CachedStrings[499] ?? StringTable.Decode(499, 9824, 18);
		}

		/// <summary>
		/// Covers bytes 9842 through 9863, ending before GetString501 at 9864.
		/// </summary>
		public static string GetString500()
		{
			return StringTable.CachedStrings[500] ?? StringTable.Decode(500, 9842, 22);
		}

		public static string GetString501()
		{
			return StringTable.CachedStrings[501] ?? StringTable.Decode(501, 9864, 8);
		}

		public static string GetString502()
		{
			return StringTable.CachedStrings[502] ?? StringTable.Decode(502, 9872, 5);
		}

		public static string GetString503()
		{
			return StringTable.CachedStrings[503] ?? StringTable.Decode(503, 9877, 6);
		}

		/// <summary>
		/// Reads only byte 9883, between GetString503 ending at 9882 and GetString505 starting at
		/// 9884.
		/// </summary>
		public static string GetString504()
		{
			return StringTable.CachedStrings[504] ?? StringTable.Decode(504, 9883, 1);
		}

		/// <summary>
		/// Covers bytes 9884 through 9921, 38 bytes, ending before GetString506 at 9922.
		/// </summary>
		public static string GetString505()
		{
			return StringTable.CachedStrings[505] ?? StringTable.Decode(505, 9884, 38);
		}

		public static string GetString506()
		{
			return StringTable.CachedStrings[506] ?? StringTable.Decode(506, 9922, 39);
		}

		public static string GetString507()
		{
			return StringTable.CachedStrings[507] ?? StringTable.Decode(507, 9961, 29);
		}

		public static string GetString508()
		{
			return StringTable.CachedStrings[508] ?? StringTable.Decode(508, 9990, 32);
		}

		public static string GetString509()
		{
			return StringTable.CachedStrings[509] ?? StringTable.Decode(509, 10022, 33);
		}

		/// <summary>
		/// Covers bytes 10055 through 10085, ending before GetString511 at 10086.
		/// </summary>
		public static string GetString510()
		{
			return StringTable.CachedStrings[510] ?? StringTable.Decode(510, 10055, 31);
		}

		public static string GetString511()
		{
			return StringTable.CachedStrings[511] ?? StringTable.Decode(511, 10086, 14);
		}

		public static string GetString512()
		{
			return StringTable.CachedStrings[512] ?? StringTable.Decode(512, 10100, 14);
		}

		public static string GetString513()
		{
			return StringTable.CachedStrings[513] ?? StringTable.Decode(513, 10114, 10);
		}

		public static string GetString514()
		{
			return StringTable.CachedStrings[514] ?? StringTable.Decode(514, 10124, 13);
		}

		/// <summary>
		/// Covers bytes 10137 through 10174, 38 bytes, ending before GetString516 at 10175.
		/// </summary>
		public static string GetString515()
		{
			return StringTable.CachedStrings[515] ?? StringTable.Decode(515, 10137, 38);
		}

		/// <summary>
		/// Covers bytes 10175 through 10232, 58 bytes, ending before GetString517 at 10233.
		/// </summary>
		public static string GetString516()
		{
			return StringTable.CachedStrings[516] ?? StringTable.Decode(516, 10175, 58);
		}

		/// <summary>
		/// Covers bytes 10233 through 10418, 186 bytes, and crosses 10240 = 40 × 256, so one mask
		/// wrap happens seven bytes in.
		/// </summary>
		public static string GetString517()
		{
			return StringTable.CachedStrings[517] ?? StringTable.Decode(517, 10233, 186);
		}

		/// <summary>
		/// Covers bytes 10419 through 10573, 155 bytes, and crosses 10496 = 41 × 256, another wrap
		/// of the mask cycle.
		/// </summary>
		public static string GetString518()
		{
			return StringTable.CachedStrings[518] ?? StringTable.Decode(518, 10419, 155);
		}

		public static string GetString519()
		{
			return StringTable.CachedStrings[519] ?? StringTable.Decode(519, 10574, 46);
		}

		public static string GetString520()
		{
			return StringTable.CachedStrings[520] ?? StringTable.Decode(520, 10620, 39);
		}

		/// <summary>
		/// Covers bytes 10659 through 10745, 87 bytes, ending before GetString522 at 10746.
		/// </summary>
		public static string GetString521()
		{
			return StringTable.CachedStrings[521] ?? StringTable.Decode(521, 10659, 87);
		}

		public static string GetString522()
		{
			return StringTable.CachedStrings[522] ?? StringTable.Decode(522, 10746, 41);
		}

		public static string GetString523()
		{
			return StringTable.CachedStrings[523] ?? StringTable.Decode(523, 10787, 57);
		}

		/// <summary>
		/// Covers bytes 10844 through 10885, 42 bytes, ending before GetString525 at 10886.
		/// </summary>
		public static string GetString524()
		{
			return StringTable.CachedStrings[524] ?? StringTable.Decode(524, 10844, 42);
		}

		public static string GetString525()
		{
			return StringTable.CachedStrings[525] ?? StringTable.Decode(525, 10886, 11);
		}

		public static string GetString526()
		{
			return StringTable.CachedStrings[526] ?? StringTable.Decode(526, 10897, 20);
		}

		/// <summary>
		/// Reads only byte 10917, followed by GetString528 reading 10918 through 10927.
		/// </summary>
		public static string GetString527()
		{
			return StringTable.CachedStrings[527] ?? StringTable.Decode(527, 10917, 1);
		}

		public static string GetString528()
		{
			return StringTable.CachedStrings[528] ?? StringTable.Decode(528, 10918, 10);
		}

		/// <summary>
		/// Reads only byte 10928, just after GetString528's ten bytes and just before GetString530
		/// at 10929.
		/// </summary>
		public static string GetString529()
		{
			return StringTable.CachedStrings[529] ?? StringTable.Decode(529, 10928, 1);
		}

		/// <summary>
		/// Covers bytes 10929 through 10964, 36 bytes, ending before GetString531 at 10965.
		/// </summary>
		public static string GetString530()
		{
			return StringTable.CachedStrings[530] ?? StringTable.Decode(530, 10929, 36);
		}

		public static string GetString531()
		{
			return StringTable.CachedStrings[531] ?? StringTable.Decode(531, 10965, 32);
		}

		public static string GetString532()
		{
			return StringTable.CachedStrings[532] ?? StringTable.Decode(532, 10997, 33);
		}

		public static string GetString533()
		{
			return StringTable.CachedStrings[533] ?? StringTable.Decode(533, 11030, 31);
		}

		public static string GetString534()
		{
			return StringTable.CachedStrings[534] ?? StringTable.Decode(534, 11061, 5);
		}

		/// <summary>
		/// Covers bytes 11066 through 11084, ending before GetString536 at 11085.
		/// </summary>
		public static string GetString535()
		{
			return StringTable.CachedStrings[535] ?? StringTable.Decode(535, 11066, 19);
		}

		public static string GetString536()
		{
			return StringTable.CachedStrings[536] ?? StringTable.Decode(536, 11085, 13);
		}

		public static string GetString537()
		{
			return StringTable.CachedStrings[537] ?? StringTable.Decode(537, 11098, 5);
		}

		public static string GetString538()
		{
			return StringTable.CachedStrings[538] ?? StringTable.Decode(538, 11103, 7);
		}

		/// <summary>
		/// Covers bytes 11110 through 11112, three bytes, ending before GetString540 at 11113.
		/// </summary>
		public static string GetString539()
		{
			return StringTable.CachedStrings[539] ?? StringTable.Decode(539, 11110, 3);
		}

		/// <summary>
		/// Covers bytes 11113 through 11129, ending before GetString541 at 11130.
		/// </summary>
		public static string GetString540()
		{
			return StringTable.CachedStrings[540] ?? StringTable.Decode(540, 11113, 17);
		}

		public static string GetString541()
		{
			return StringTable.CachedStrings[541] ?? StringTable.Decode(541, 11130, 5);
		}

		public static string GetString542()
		{
			return StringTable.CachedStrings[542] ?? StringTable.Decode(542, 11135, 6);
		}

		public static string GetString543()
		{
			return StringTable.CachedStrings[543] ?? StringTable.Decode(543, 11141, 7);
		}

		/// <summary>
		/// Covers bytes 11148 through 11189, the last slice, so the array must hold at least 11190
		/// bytes for this accessor to decode without throwing. Its index 544 is the highest slot in
		/// CachedStrings.
		/// </summary>
		public static string GetString544()
		{
			return StringTable.CachedStrings[544] ?? StringTable.Decode(544, 11148, 42);
		}

		/// <summary>
		/// Holds every string's bytes in one literal, stored masked and turned into plain UTF-8 in
		/// place by the static constructor, so despite its name it holds decoded bytes whenever
		/// code can observe it. The field is internal and not readonly, so other code in the
		/// assembly can read or overwrite it; a change affects only strings whose cache slot is
		/// still null, since cached strings are never decoded again.
		/// </summary>
		internal static byte[] EncodedBytes = new byte[]
		{
			229, 224, 251, 240, 253, 143, 150, 141, 231, 209,
			210, 206, 212, 135, 199, 215, 223, 218, 204, 208,
			208, 216, 156, 201, 218, 214, 144, 226, 217, 212,
			223, 208, 254, 223, 203, 217, 174, 181, 172, 206,
			237, 237, 238, 228, 229, 243, 237, 234, 244, 187,
			204, 240, 243, 250, 243, 232, 230, 199, 211, 193,
			182, 173, 180, 214, 133, 133, 134, 140, 141, 155,
			133, 130, 140, 195, 165, 147, 148, 136, 150, 177,
			185, 171, 216, 195, 222, 187, 157, 137, 147, 211,
			130, 148, 149, 146, 157, 131, 175, 235, 156, 160,
			163, 170, 163, 184, 182, 151, 131, 145, 230, 253,
			228, 128, 168, 169, 183, 171, 254, 173, 185, 190,
			183, 186, 166, 184, 184, 176, 244, 145, 75, 95,
			73, 125, 109, 127, 12, 23, 2, 103, 65, 85,
			71, 7, 87, 64, 84, 95, 24, 109, 87, 82,
			89, 82, 71, 71, 100, 114, 102, 23, 14, 21,
			79, 121, 122, 102, 124, 47, 127, 104, 108, 103,
			105, 111, 97, 39, 64, 100, 110, 122, 76, 90,
			78, 63, 38, 61, 81, 124, 126, 127, 115, 116,
			96, 124, 5, 5, 72, 27, 11, 28, 9, 25,
			66, 1, 25, 65, 18, 15, 1, 69, 42, 30,
			29, 11, 61, 51, 53, 93, 72, 83, 51, 29,
			31, 18, 26, 1, 106, 37, 39, 61, 110, 44,
			35, 35, 44, 38, 35, 53, 35, 35, 16, 6,
			10, 123, 98, 121, 11, 49, 46, 56, 51, 48,
			56, 48, 52, 59, 49, 117, 194, 196, 219, 221,
			231, 252, 227, 141, 152, 131, 227, 206, 200, 201,
			193, 198, 206, 210, 215, 215, 158, 250, 206, 207,
			221, 193, 249, 226, 249, 151, 142, 149, 195, 229,
			254, 232, 226, 230, 232, 173, 210, 199, 213, 161,
			244, 226, 231, 224, 243, 237, 253, 253, 215, 204,
			211, 189, 168, 179, 217, 255, 224, 246, 248, 252,
			142, 203, 170, 156, 136, 137, 137, 159, 194, 147,
			129, 146, 149, 130, 128, 197, 142, 148, 216, 170,
			155, 145, 152, 210, 160, 150, 147, 148, 159, 129,
			145, 182, 134, 130, 232, 243, 238, 138, 190, 191,
			173, 177, 224, 168, 168, 231, 148, 129, 143, 251,
			182, 188, 185, 176, 168, 180, 179, 167, 185, 190,
			184, 148, 152, 156, 10, 17, 8, 64, 64, 89,
			77, 65, 75, 71, 0, 81, 71, 85, 69, 72,
			18, 72, 17, 25, 77, 74, 76, 77, 94, 90,
			85, 85, 117, 123, 125, 21, 48, 43, 66, 102,
			108, 47, 124, 104, 108, 103, 105, 111, 97, 68,
			72, 76, 58, 33, 56, 109, 113, 112, 60, 112,
			115, 106, 48, 120, 98, 114, 121, 102, 74, 67,
			86, 91, 94, 70, 76, 4, 12, 67, 13, 20,
			10, 19, 13, 69, 8, 30, 25, 29, 81, 8,
			14, 20, 6, 22, 51, 61, 63, 87, 78, 85,
			35, 37, 62, 40, 34, 38, 40, 109, 21, 44,
			50, 37, 10, 34, 42, 34, 46, 51, 27, 21,
			23, 127, 102, 125, 2, 50, 34, 37, 63, 54,
			56, 117, 206, 202, 220, 200, 142, 216, 222, 196,
			214, 215, 197, 207, 229, 247, 241, 133, 128, 155,
			204, 214, 202, 222, 208, 157, 214, 210, 196, 208,
			150, 210, 204, 214, 239, 238, 236, 250, 174, 251,
			228, 232, 162, 211, 196, 212, 166, 244, 237, 255,
			255, 216, 212, 208, 190, 165, 188, 244, 252, 229,
			241, 253, 255, 243, 180, 214, 186, 190, 200, 136,
			128, 156, 155, 136, 144, 160, 176, 180, 198, 221,
			196, 164, 158, 159, 138, 156, 141, 140, 220, 146,
			135, 135, 208, 158, 144, 215, 134, 148, 164, 172,
			173, 138, 158, 154, 236, 247, 226, 138, 174, 183,
			167, 171, 173, 161, 250, 143, 170, 184, 176, 172,
			172, 178, 160, 167, 240, 162, 191, 173, 177, 150,
			122, 126, 8, 19, 14, 107, 77, 89, 67, 3,
			83, 72, 92, 66, 4, 72, 83, 72, 85, 88,
			74, 92, 84, 126, 98, 102, 16, 11, 22, 126,
			64, 80, 103, 43, 102, 102, 122, 47, 109, 123,
			99, 106, 108, 96, 100, 107, 97, 70, 74, 78,
			56, 35, 62, 86, 114, 107, 115, 127, 121, 117,
			54, 97, 117, 121, 31, 14, 72, 26, 27, 31,
			28, 1, 11, 6, 4, 34, 54, 50, 68, 95,
			90, 56, 25, 23, 16, 16, 8, 93, 1, 7,
			17, 3, 2, 87, 36, 57, 9, 8, 24, 28,
			110, 117, 108, 29, 14, 0, 96, 32, 42, 53,
			33, 36, 62, 34, 120, 11, 11, 17, 31, 13,
			7, 115, 106, 113, 21, 54, 58, 59, 197, 223,
			136, 218, 218, 192, 220, 141, 242, 239, 227, 226,
			246, 242, 132, 159, 154, 248, 217, 215, 208, 208,
			200, 157, 209, 220, 192, 200, 150, 229, 245, 248,
			170, 255, 231, 169, 220, 192, 193, 206, 210, 214,
			160, 187, 166, 196, 229, 235, 244, 244, 236, 185,
			253, 240, 241, 237, 224, 246, 227, 226, 213, 199,
			193, 181, 208, 203, 184, 165, 173, 207, 141, 129,
			144, 134, 129, 133, 159, 199, 183, 177, 181, 171,
			187, 169, 171, 223, 198, 221, 180, 134, 158, 146,
			130, 158, 155, 155, 234, 165, 167, 189, 238, 174,
			186, 172, 171, 175, 161, 163, 170, 162, 135, 149,
			143, 251, 226, 249, 139, 175, 176, 178, 179, 183,
			240, 162, 179, 166, 161, 176, 68, 72, 77, 9,
			72, 78, 69, 65, 71, 71, 99, 109, 111, 7,
			30, 5, 115, 85, 78, 88, 82, 86, 88, 29,
			86, 82, 68, 80, 22, 68, 93, 79, 111, 43,
			122, 108, 109, 106, 101, 123, 103, 103, 67, 77,
			79, 39, 62, 37, 83, 117, 110, 120, 114, 118,
			120, 61, 112, 127, 127, 114, 125, 55, 96, 108,
			26, 14, 43, 37, 39, 79, 86, 77, 43, 13,
			22, 0, 10, 14, 0, 69, 24, 23, 23, 26,
			21, 95, 18, 8, 31, 17, 21, 3, 53, 59,
			61, 85, 112, 107, 1, 39, 56, 46, 32, 36,
			38, 99, 34, 45, 41, 36, 47, 101, 41, 50,
			34, 60, 29, 15, 9, 125, 104, 115, 22, 36,
			56, 52, 32, 60, 197, 197, 136, 199, 193, 219,
			140, 204, 215, 215, 200, 206, 212, 206, 222, 192,
			222, 155, 222, 214, 204, 159, 223, 200, 192, 193,
			213, 223, 194, 151, 196, 199, 229, 255, 237, 234,
			250, 230, 227, 227, 162, 239, 229, 247, 227, 235,
			199, 213, 207, 187, 162, 185, 215, 241, 234, 252,
			254, 250, 244, 177, 230, 246, 231, 230, 157, 132,
			154, 141, 173, 191, 185, 205, 216, 195, 174, 142,
			198, 151, 133, 150, 137, 140, 151, 139, 154, 223,
			136, 146, 210, 128, 149, 133, 214, 152, 134, 213,
			169, 167, 173, 168, 188, 140, 128, 132, 226, 249,
			224, 139, 169, 165, 228, 145, 179, 182, 189, 182,
			171, 171, 159, 145, 155, 243, 234, 241, 176, 162,
			186, 182, 94, 66, 71, 71, 14, 93, 73, 75,
			87, 80, 69, 69, 6, 69, 93, 5, 121, 107,
			109, 25, 22, 106, 82, 86, 92, 92, 71, 95,
			22, 82, 70, 71, 101, 121, 33, 74, 66, 70,
			44, 55, 34, 83, 97, 115, 114, 110, 101, 105,
			58, 127, 121, 109, 127, 63, 110, 120, 115, 119,
			83, 93, 95, 55, 46, 53, 62, 3, 13, 73,
			12, 26, 10, 11, 7, 17, 64, 18, 19, 23,
			20, 9, 19, 30, 28, 89, 23, 12, 92, 9,
			29, 28, 80, 2, 27, 22, 24, 25, 106, 63,
			39, 105, 47, 44, 47, 34, 47, 51, 44, 40,
			53, 47, 100, 49, 50, 62, 120, 54, 46, 58,
			46, 60, 38, 58, 63, 63, 21, 27, 29, 117,
			144, 139, 235, 200, 192, 193, 195, 217, 130, 211,
			197, 211, 192, 200, 214, 200, 154, 147, 220, 220,
			205, 203, 206, 210, 203, 218, 222, 214, 159, 244,
			248, 252, 170, 177, 168, 192, 224, 249, 237, 225,
			235, 231, 160, 209, 231, 245, 229, 232, 186, 213,
			237, 244, 252, 250, 238, 222, 222, 218, 176, 171,
			182, 212, 245, 251, 132, 132, 156, 201, 141, 135,
			141, 131, 133, 134, 192, 149, 142, 142, 151, 197,
			138, 154, 138, 152, 147, 223, 146, 146, 133, 176,
			188, 184, 214, 205, 212, 179, 191, 165, 171, 189,
			167, 160, 162, 237, 172, 172, 180, 225, 175, 170,
			180, 169, 191, 182, 189, 183, 170, 186, 184, 158,
			158, 154, 240, 235, 246, 130, 186, 190, 68, 68,
			95, 71, 14, 74, 94, 95, 77, 81, 0, 9,
			22, 95, 13, 66, 72, 84, 77, 73, 124, 80,
			68, 12, 127, 90, 83, 67, 89, 68, 91, 83,
			126, 43, 91, 104, 96, 124, 44, 94, 103, 113,
			105, 103, 100, 114, 112, 113, 117, 117, 71, 112,
			110, 107, 125, 113, 81, 114, 126, 114, 115, 123,
			118, 96, 30, 31, 7, 7, 49, 59, 13, 0,
			3, 14, 41, 65, 14, 6, 18, 0, 90, 9,
			29, 24, 26, 95, 29, 19, 22, 83, 17, 18,
			21, 18, 4, 1, 106, 63, 32, 44, 110, 46,
			43, 63, 39, 38, 45, 36, 40, 51, 35, 55,
			53, 46, 40, 27, 49, 39, 110, 41, 55, 43,
			36, 19, 57, 47, 11, 6, 197, 209, 196, 204,
			221, 194, 201, 217, 199, 219, 212, 227, 201, 223,
			251, 246, 213, 193, 212, 220, 205, 210, 217, 147,
			230, 214, 200, 197, 247, 220, 192, 220, 252, 234,
			251, 240, 225, 225, 211, 222, 237, 249, 236, 228,
			245, 234, 225, 218, 213, 245, 249, 224, 223, 252,
			232, 244, 228, 242, 228, 248, 249, 249, 180, 212,
			141, 153, 141, 140, 131, 138, 130, 153, 194, 162,
			144, 145, 148, 136, 146, 132, 150, 191, 186, 217,
			165, 162, 190, 132, 134, 150, 189, 209, 173, 199,
			218, 197, 228, 251, 230, 249, 238, 162, 191, 157,
			142, 128, 224, 130, 169, 169, 170, 160, 185, 175,
			177, 182, 176, 255, 143, 169, 179, 167, 165, 162,
			236, 247, 154, 186, 10, 104, 71, 71, 64, 74,
			79, 89, 75, 76, 78, 125, 77, 72, 74, 81,
			72, 84, 84, 23, 90, 94, 72, 68, 75, 74,
			73, 28, 123, 122, 25, 81, 110, 43, 64, 65,
			52, 98, 97, 55, 113, 112, 47, 106, 105, 105,
			112, 119, 117, 119, 54, 125, 127, 107, 75, 124,
			123, 103, 48, 43, 54, 91, 125, 118, 15, 5,
			27, 12, 58, 44, 60, 77, 50, 12, 18, 21,
			50, 36, 52, 69, 53, 21, 20, 0, 45, 72,
			35, 45, 62, 48, 29, 24, 21, 5, 27, 6,
			37, 45, 60, 105, 57, 38, 34, 41, 45, 52,
			51, 29, 54, 53, 35, 6, 52, 60, 62, 119,
			38, 50, 48, 114, 34, 33, 55, 18, 56, 48,
			50, 123, 210, 198, 196, 135, 158, 238, 200, 223,
			199, 208, 224, 195, 201, 200, 200, 139, 222, 217,
			192, 151, 246, 247, 134, 208, 223, 137, 195, 194,
			150, 151, 148, 132, 177, 202, 228, 232, 252, 226,
			183, 191, 178, 179, 177, 186, 166, 167, 200, 236,
			249, 254, 246, 234, 251, 191, 217, 239, 224, 252,
			226, 177, 186, 183, 205, 250, 159, 153, 200, 165,
			135, 140, 137, 131, 145, 134, 192, 168, 149, 199,
			141, 139, 218, 189, 138, 156, 155, 223, 177, 146,
			150, 150, 208, 186, 153, 154, 129, 129, 149, 128,
			169, 167, 175, 163, 147, 157, 141, 145, 148, 149,
			169, 231, 133, 166, 174, 178, 174, 184, 170, 186,
			240, 253, 130, 191, 181, 176, 165, 178, 244, 150,
			70, 68, 91, 76, 14, 78, 66, 73, 2, 113,
			69, 82, 82, 70, 86, 81, 26, 79, 80, 92,
			30, 111, 78, 82, 85, 65, 81, 92, 97, 86,
			70, 91, 99, 101, 111, 65, 67, 70, 83, 68,
			82, 92, 65, 101, 116, 98, 119, 65, 127, 119,
			125, 109, 119, 112, 114, 61, 81, 124, 125, 97,
			122, 114, 96, 112, 14, 75, 59, 28, 13, 12,
			9, 30, 17, 5, 21, 13, 10, 30, 49, 11,
			28, 20, 10, 13, 11, 17, 29, 9, 23, 31,
			9, 93, 86, 3, 28, 16, 106, 36, 56, 44,
			60, 46, 56, 36, 45, 45, 96, 34, 41, 50,
			40, 33, 122, 53, 55, 45, 126, 61, 57, 125,
			49, 60, 61, 33, 58, 50, 32, 48, 206, 234,
			218, 204, 142, 214, 195, 216, 130, 208, 213, 211,
			195, 135, 221, 202, 207, 155, 207, 216, 208, 203,
			156, 201, 221, 147, 211, 221, 217, 196, 209, 149,
			254, 227, 237, 169, 254, 253, 227, 234, 240, 226,
			237, 190, 197, 235, 235, 246, 255, 187, 215, 233,
			251, 237, 253, 233, 251, 252, 254, 221, 255, 244,
			241, 251, 153, 142, 200, 172, 156, 157, 131, 159,
			150, 134, 147, 149, 215, 213, 215, 209, 179, 149,
			155, 150, 140, 141, 153, 158, 134, 211, 160, 144,
			133, 132, 131, 154, 184, 175, 155, 172, 188, 185,
			169, 191, 146, 172, 178, 181, 176, 162, 182, 172,
			147, 159, 153, 178, 170, 182, 186, 141, 179, 160,
			185, 183, 151, 180, 189, 190, 70, 74, 69, 72,
			126, 64, 94, 89, 108, 76, 112, 78, 84, 83,
			4, 107, 79, 86, 90, 92, 76, 31, 74, 92,
			94, 70, 85, 66, 22, 90, 65, 70, 126, 43,
			106, 108, 46, 109, 105, 121, 117, 102, 101, 111,
			38, 39, 101, 107, 126, 59, 65, 118, 107, 63,
			127, 124, 124, 125, 127, 101, 54, 101, 113, 96,
			25, 14, 72, 8, 0, 79, 13, 1, 16, 6,
			1, 5, 31, 71, 5, 22, 9, 18, 31, 23,
			27, 27, 92, 13, 29, 1, 4, 62, 6, 18,
			6, 20, 62, 34, 39, 39, 110, 12, 35, 56,
			46, 39, 96, 15, 41, 51, 100, 7, 63, 123,
			27, 54, 51, 47, 48, 56, 38, 54, 52, 20,
			36, 37, 59, 39, 249, 202, 222, 204, 142, 233,
			205, 196, 206, 198, 196, 242, 199, 209, 193, 133,
			233, 206, 219, 218, 219, 204, 207, 219, 199, 223,
			245, 220, 198, 195, 205, 149, 218, 228, 250, 253,
			221, 234, 254, 251, 231, 241, 223, 247, 227, 245,
			237, 204, 222, 203, 249, 234, 234, 250, 188, 210,
			226, 246, 226, 240, 226, 254, 251, 251, 202, 168,
			135, 156, 130, 139, 204, 163, 141, 151, 192, 163,
			131, 199, 167, 138, 151, 139, 148, 156, 138, 154,
			152, 187, 155, 129, 131, 133, 218, 215, 141, 154,
			191, 235, 166, 172, 171, 171, 236, 185, 173, 227,
			161, 177, 182, 181, 171, 179, 191, 251, 172, 177,
			187, 255, 136, 184, 160, 190, 163, 241, 185, 177,
			244, 128, 89, 78, 6, 72, 76, 76, 13, 28,
			16, 16, 20, 2, 5, 101, 81, 87, 73, 90,
			12, 12, 8, 8, 4, 4, 2, 2, 2, 0,
			4, 4, 0, 116, 78, 74, 70, 72, 47, 42,
			69, 99, 116, 98, 108, 104, 98, 39, 69, 102,
			110, 114, 110, 120, 106, 118, 115, 115, 50, 80,
			127, 117, 115, 94, 122, 118, 5, 25, 26, 12,
			13, 27, 76, 44, 1, 23, 9, 23, 7, 19,
			13, 10, 20, 91, 59, 22, 26, 26, 41, 19,
			22, 22, 22, 24, 24, 18, 16, 85, 11, 40,
			60, 32, 56, 46, 56, 36, 45, 45, 96, 2,
			41, 35, 33, 28, 53, 46, 42, 121, 63, 60,
			40, 52, 36, 50, 36, 56, 57, 57, 116, 54,
			197, 207, 205, 137, 202, 192, 201, 222, 130, 205,
			207, 213, 134, 202, 197, 209, 217, 211, 152, 192,
			209, 202, 206, 157, 250, 247, 244, 145, 197, 210,
			198, 220, 235, 231, 168, 231, 251, 226, 238, 232,
			240, 208, 229, 226, 239, 235, 237, 218, 210, 223,
			220, 216, 193, 220, 243, 249, 247, 202, 255, 228,
			228, 183, 245, 246, 158, 130, 158, 136, 154, 134,
			131, 131, 194, 128, 143, 133, 131, 199, 140, 132,
			137, 219, 154, 156, 155, 145, 220, 142, 135, 144,
			147, 148, 133, 132, 146, 128, 166, 167, 177, 233,
			187, 191, 168, 172, 182, 166, 164, 239, 230, 151,
			168, 160, 187, 168, 189, 249, 189, 179, 179, 174,
			183, 243, 177, 191, 178, 247, 166, 176, 89, 95,
			73, 91, 90, 15, 88, 69, 71, 3, 80, 83,
			73, 64, 86, 68, 87, 114, 86, 95, 81, 77,
			81, 92, 70, 90, 95, 95, 111, 88, 65, 71,
			42, 103, 97, 106, 107, 97, 127, 104, 34, 119,
			121, 113, 99, 39, 108, 100, 105, 59, 122, 124,
			123, 113, 60, 126, 122, 114, 126, 118, 115, 115,
			58, 53, 58, 7, 13, 8, 29, 10, 76, 0,
			3, 8, 5, 65, 21, 18, 22, 0, 90, 15,
			23, 89, 29, 19, 19, 14, 23, 83, 17, 31,
			18, 87, 6, 16, 37, 59, 45, 39, 110, 59,
			36, 40, 98, 51, 50, 46, 33, 53, 37, 40,
			122, 58, 62, 45, 59, 45, 124, 41, 58, 54,
			112, 48, 53, 35, 61, 35, 203, 223, 193, 198,
			192, 143, 220, 223, 205, 192, 197, 210, 213, 212,
			208, 196, 206, 206, 203, 234, 202, 205, 213, 205,
			237, 242, 220, 197, 197, 195, 213, 193, 255, 248,
			219, 253, 252, 230, 252, 188, 246, 236, 239, 237,
			213, 243, 246, 236, 234, 200, 236, 248, 234, 234,
			239, 209, 243, 241, 245, 253, 201, 196, 253, 230,
			158, 142, 133, 164, 139, 156, 141, 135, 139, 176,
			153, 146, 146, 130, 137, 197, 147, 136, 216, 171,
			155, 158, 152, 132, 210, 135, 159, 209, 185, 135,
			145, 135, 171, 191, 173, 170, 161, 161, 184, 168,
			186, 183, 141, 164, 168, 178, 151, 177, 168, 178,
			168, 134, 186, 152, 131, 141, 158, 144, 143, 130,
			183, 176, 150, 160, 94, 95, 71, 71, 90, 93,
			89, 72, 123, 66, 80, 117, 73, 72, 72, 118,
			78, 73, 81, 73, 115, 90, 82, 72, 123, 71,
			85, 92, 98, 69, 65, 80, 42, 82, 105, 121,
			104, 110, 96, 126, 103, 90, 97, 113, 82, 104,
			107, 105, 73, 111, 106, 112, 110, 82, 121, 115,
			103, 90, 100, 116, 123, 81, 117, 121, 25, 14,
			72, 48, 15, 31, 24, 2, 13, 15, 51, 21,
			20, 14, 20, 40, 31, 21, 13, 48, 10, 26,
			17, 76, 22, 22, 180, 238, 19, 5, 48, 16,
			142, 212, 33, 140, 209, 59, 37, 63, 22, 44,
			47, 45, 21, 51, 54, 44, 42, 22, 61, 55,
			43, 22, 40, 56, 63, 23, 53, 149, 201, 50,
			38, 117, 238, 206, 108, 54, 199, 106, 51, 217,
			203, 209, 212, 206, 201, 203, 247, 209, 200, 210,
			200, 244, 219, 209, 201, 244, 198, 214, 221, 131,
			194, 214, 211, 230, 227, 231, 220, 230, 225, 227,
			223, 249, 240, 234, 240, 204, 227, 233, 241, 204,
			238, 254, 245, 205, 255, 248, 188, 206, 251, 255,
			228, 254, 249, 251, 199, 225, 152, 130, 152, 164,
			139, 129, 153, 164, 150, 134, 141, 213, 130, 130,
			32, 122, 159, 137, 145, 182, 138, 144, 145, 156,
			134, 154, 155, 176, 132, 131, 48, 68, 184, 159,
			167, 166, 162, 156, 184, 191, 171, 179, 141, 164,
			168, 178, 141, 177, 191, 182, 156, 188, 26, 64,
			185, 175, 187, 243, 159, 165, 185, 186, 181, 161,
			67, 64, 8, 104, 92, 91, 232, 156, 80, 76,
			84, 78, 75, 70, 80, 76, 81, 122, 74, 77,
			250, 142, 81, 249, 131, 119, 69, 67, 82, 66,
			70, 97, 101, 100, 100, 90, 122, 125, 101, 125,
			79, 102, 110, 116, 79, 115, 97, 104, 85, 111,
			119, 116, 127, 107, 117, 118, 50, 82, 98, 101,
			210, 166, 121, 209, 219, 75, 44, 28, 28, 11,
			25, 31, 22, 12, 15, 13, 53, 19, 22, 12,
			10, 54, 29, 23, 11, 54, 8, 24, 31, 70,
			20, 16, 2, 22, 51, 7, 35, 47, 26, 44,
			40, 61, 41, 62, 42, 23, 47, 46, 42, 20,
			48, 55, 51, 43, 21, 60, 48, 42, 21, 41,
			55, 62, 20, 48, 34, 54, 116, 18, 216, 194,
			204, 137, 252, 202, 202, 223, 199, 208, 200, 213,
			199, 197, 231, 202, 212, 207, 202, 214, 210, 224,
			242, 212, 217, 240, 223, 220, 194, 214, 214, 229,
			235, 236, 237, 214, 221, 184, 211, 221, 206, 192,
			231, 243, 233, 242, 244, 199, 245, 227, 172, 218,
			241, 241, 242, 248, 241, 231, 224, 248, 245, 227,
			225, 231, 143, 169, 135, 145, 177, 191, 160, 174,
			189, 161, 129, 134, 138, 134, 138, 145, 147, 136,
			145, 155, 139, 139, 136, 146, 156, 172, 183, 148,
			149, 158, 151, 156, 158, 170, 175, 140, 165, 163,
			169, 140, 166, 167, 224, 149, 163, 170, 180, 170,
			168, 186, 170, 160, 254, 139, 189, 186, 162, 186,
			179, 165, 163, 165, 177, 151, 69, 83, 119, 103,
			75, 91, 91, 66, 80, 72, 76, 64, 68, 66,
			72, 20, 9, 117, 93, 77, 73, 80, 78, 86,
			18, 9, 92, 80, 84, 82, 88, 4, 62, 91,
			68, 74, 46, 76, 99, 99, 108, 102, 99, 117,
			111, 104, 106, 37, 32, 119, 121, 123, 123, 115,
			67, 95, 115, 116, 124, 112, 120, 99, 125, 74,
			46, 30, 26, 28, 3, 26, 60, 33, 33, 67,
			35, 14, 8, 9, 1, 6, 14, 91, 66, 21,
			31, 29, 25, 17, 45, 49, 17, 22, 26, 22,
			26, 1, 35, 9, 45, 34, 34, 42, 33, 40,
			21, 34, 41, 53, 102, 125, 35, 55, 53, 46,
			40, 27, 49, 39, 111, 14, 55, 39, 36, 56,
			56, 48, 39, 57, 203, 201, 205, 197, 159, 159,
			193, 222, 140, 205, 213, 204, 195, 213, 205, 198,
			239, 203, 252, 214, 201, 209, 227, 237, 254, 240,
			239, 213, 211, 217, 235, 227, 239, 249, 225, 214,
			207, 227, 225, 236, 221, 203, 233, 251, 239, 235,
			229, 231, 255, 247, 199, 218, 242, 246, 249, 243,
			230, 204, 216, 248, 236, 166, 164, 165, 202, 134,
			155, 133, 143, 141, 137, 129, 189, 162, 139, 149,
			143, 129, 187, 173, 147, 129, 148, 152, 156, 154,
			144, 207, 198, 176, 156, 152, 147, 153, 128, 213,
			153, 187, 173, 172, 170, 239, 236, 237, 226, 227,
			224, 225, 230, 231, 228, 255, 182, 186, 186, 188,
			178, 237, 238, 156, 177, 167, 185, 167, 179, 247,
			135, 165, 79, 78, 76, 9, 14, 15, 12, 13,
			2, 3, 0, 1, 28, 75, 69, 71, 95, 87,
			1, 106, 78, 90, 89, 89, 18, 19, 16, 17,
			22, 23, 20, 21, 42, 43, 40, 41, 46, 47,
			44, 45, 34, 35, 32, 33, 60, 100, 108, 96,
			121, 112, 90, 118, 102, 64, 83, 115, 126, 122,
			126, 116, 91, 120, 112, 113, 11, 52, 44, 12,
			9, 10, 30, 50, 37, 12, 19, 21, 3, 21,
			8, 4, 24, 30, 20, 65, 45, 23, 19, 10,
			82, 60, 30, 29, 31, 25, 17, 85, 28, 42,
			36, 60, 43, 117, 62, 44, 38, 42, 47, 3,
			51, 51, 48, 42, 52, 4, 23, 63, 56, 51,
			53, 51, 55, 28, 54, 55, 58, 62, 58, 48,
			216, 202, 204, 192, 193, 237, 217, 217, 214, 204,
			206, 254, 233, 201, 200, 204, 212, 222, 247, 215,
			210, 214, 210, 216, 222, 210, 210, 212, 218, 128,
			251, 197, 239, 249, 233, 253, 231, 224, 226, 173,
			207, 236, 228, 228, 166, 167, 164, 165, 186, 161,
			250, 236, 234, 235, 243, 243, 160, 209, 241, 85,
			9, 251, 245, 251, 136, 158, 156, 157, 129, 129,
			223, 169, 135, 141, 133, 140, 131, 133, 145, 145,
			142, 148, 150, 200, 154, 158, 136, 156, 181, 129,
			153, 149, 160, 158, 145, 130, 149, 155, 132, 138,
			154, 174, 171, 237, 139, 135, 148, 160, 161, 142,
			128, 132, 25, 124, 28, 104, 181, 179, 189, 176,
			179, 151, 181, 21, 73, 178, 166, 145, 79, 76,
			77, 91, 108, 78, 95, 68, 65, 3, 99, 78,
			72, 73, 65, 70, 78, 82, 87, 87, 74, 90,
			68, 73, 112, 92, 72, 110, 117, 120, 121, 106,
			67, 91, 87, 61, 122, 106, 116, 121, 64, 108,
			120, 94, 69, 72, 73, 90, 41, 119, 121, 123,
			123, 115, 42, 105, 119, 107, 100, 83, 121, 111,
			75, 86, 37, 38, 55, 32, 62, 48, 94, 25,
			7, 27, 20, 35, 9, 31, 59, 38, 53, 54,
			39, 48, 46, 32, 77, 17, 19, 17, 21, 29,
			67, 27, 21, 23, 47, 39, 124, 39, 59, 34,
			41, 63, 43, 32, 21, 49, 2, 40, 51, 43,
			5, 8, 52, 54, 42, 49, 41, 48, 55, 33,
			57, 50, 3, 39, 16, 58, 221, 197, 247, 251,
			207, 204, 199, 242, 205, 209, 255, 245, 229, 247,
			251, 245, 213, 201, 204, 219, 203, 203, 200, 210,
			220, 236, 242, 208, 209, 219, 213, 219, 217, 234,
			254, 236, 174, 162, 172, 206, 237, 237, 238, 228,
			229, 243, 232, 228, 248, 254, 244, 198, 206, 211,
			223, 194, 198, 208, 192, 206, 223, 199, 196, 217,
			169, 203, 161, 185, 206, 174, 136, 137, 144, 195,
			218, 141, 135, 133, 129, 137, 165, 168, 148, 150,
			138, 172, 144, 146, 134, 211, 202, 157, 151, 149,
			145, 153, 149, 153, 169, 170, 165, 144, 163, 191,
			157, 151, 131, 145, 153, 151, 171, 183, 174, 137,
			185, 186, 181, 255, 230, 169, 179, 177, 128, 176,
			177, 178, 139, 154, 80, 78, 68, 122, 94, 74,
			79, 68, 67, 79, 0, 70, 84, 72, 81, 85,
			120, 84, 64, 0, 82, 86, 79, 73, 100, 90,
			85, 70, 105, 97, 81, 71, 99, 76, 122, 124,
			108, 122, 83, 65, 107, 112, 116, 102, 116, 104,
			113, 117, 88, 116, 96, 70, 95, 115, 125, 111,
			127, 82, 124, 112, 100, 122, 120, 116, 8, 14,
			4, 91, 93, 3, 13, 15, 7, 15, 82, 82,
			72, 51, 1, 29, 14, 23, 17, 10, 10, 61,
			19, 5, 45, 50, 28, 16, 4, 26, 19, 7,
			37, 62, 56, 11, 33, 55, 122, 2, 54, 43,
			37, 51, 102, 14, 20, 101, 27, 63, 60, 43,
			59, 44, 47, 63, 39, 39, 36, 62, 56, 8,
			28, 24, 227, 244, 225, 249, 241, 228, 205, 212,
			198, 198, 212, 242, 199, 209, 193, 201, 219, 217,
			221, 213, 225, 241, 213, 214, 241, 220, 221, 238,
			229, 210, 198, 195, 239, 249, 215, 192, 222, 190,
			181, 191, 172, 178, 182, 185, 168, 183, 170, 176,
			170, 247, 249, 251, 251, 243, 174, 172, 220, 250,
			251, 210, 249, 250, 180, 198, 143, 153, 158, 140,
			156, 207, 165, 189, 194, 162, 132, 133, 148, 221,
			144, 128, 130, 143, 186, 150, 134, 160, 180, 176,
			187, 172, 185, 161, 169, 195, 128, 144, 178, 191,
			138, 166, 182, 144, 132, 128, 139, 156, 137, 145,
			153, 244, 168, 164, 184, 190, 180, 232, 239, 171,
			185, 165, 166, 145, 191, 169, 137, 159, 153, 156,
			117, 98, 120, 118, 28, 91, 73, 85, 86, 97,
			79, 89, 121, 111, 105, 108, 101, 114, 104, 102,
			15, 83, 93, 95, 87, 95, 1, 3, 90, 86,
			86, 80, 102, 58, 62, 101, 111, 109, 105, 97,
			48, 51, 72, 76, 79, 39, 77, 85, 58, 90,
			124, 107, 62, 37, 123, 111, 125, 102, 96, 83,
			121, 111, 33, 86, 2, 10, 6, 7, 11, 3,
			76, 46, 13, 13, 14, 4, 5, 19, 13, 10,
			20, 25, 13, 13, 10, 16, 18, 34, 34, 28,
			2, 5, 61, 22, 13, 17, 47, 63, 3, 40,
			55, 43, 41, 57, 44, 54, 45, 36, 52, 46,
			39, 16, 42, 31, 55, 46, 48, 0, 23, 60,
			60, 50, 60, 26, 57, 58, 33, 33, 250, 196,
			218, 221, 194, 206, 206, 200, 206, 146, 149, 226,
			206, 198, 202, 203, 223, 215, 152, 250, 209, 210,
			209, 220, 220, 215, 144, 225, 217, 197, 192, 143,
			250, 226, 235, 253, 251, 253, 233, 207, 237, 251,
			223, 195, 208, 226, 246, 236, 195, 244, 244, 245,
			255, 239, 245, 254, 230, 230, 226, 244, 212, 248,
			236, 202, 168, 189, 141, 155, 135, 182, 141, 151,
			146, 138, 131, 149, 147, 149, 129, 167, 149, 131,
			167, 187, 181, 144, 145, 136, 134, 159, 145, 147,
			147, 155, 197, 194, 153, 174, 166, 173, 238, 139,
			173, 185, 163, 227, 180, 174, 230, 143, 137, 140,
			224, 183, 185, 187, 187, 179, 237, 229, 133, 161,
			185, 165, 179, 247, 151, 186, 68, 69, 77, 74,
			90, 70, 67, 67, 2, 103, 65, 85, 71, 29,
			72, 68, 88, 94, 84, 8, 7, 124, 83, 83,
			92, 86, 83, 69, 95, 88, 90, 21, 73, 100,
			101, 100, 111, 97, 104, 55, 118, 98, 98, 81,
			103, 96, 97, 90, 73, 126, 106, 111, 123, 109,
			95, 114, 124, 125, 117, 114, 98, 126, 123, 123,
			74, 29, 1, 8, 78, 60, 9, 31, 20, 6,
			18, 65, 54, 8, 22, 17, 22, 26, 26, 28,
			18, 77, 75, 41, 26, 22, 80, 18, 30, 22,
			26, 27, 47, 39, 104, 42, 33, 34, 33, 44,
			44, 39, 96, 49, 41, 53, 48, 101, 41, 47,
			57, 43, 42, 44, 124, 108, 98, 115, 49, 51,
			57, 33, 49, 117, 222, 195, 205, 137, 204, 206,
			223, 200, 130, 211, 207, 211, 210, 137, 169, 175,
			255, 195, 217, 212, 206, 211, 217, 135, 146, 250,
			214, 145, 223, 195, 148, 220, 249, 171, 189, 185,
			190, 191, 160, 173, 251, 236, 245, 161, 229, 230,
			234, 165, 254, 254, 254, 240, 240, 250, 188, 252,
			178, 227, 255, 227, 226, 183, 246, 240, 158, 156,
			141, 140, 128, 207, 217, 221, 211, 211, 192, 128,
			136, 131, 196, 211, 202, 203, 200, 215, 146, 158,
			158, 152, 158, 172, 187, 144, 143, 158, 128, 170,
			153, 164, 166, 188, 173, 173, 185, 185, 182, 172,
			174, 158, 141, 166, 189, 161, 191, 175, 135, 138,
			187, 173, 170, 184, 160, 131, 191, 163, 162, 163,
			177, 173, 94, 105, 71, 81, 113, 124, 73, 95,
			84, 70, 82, 113, 73, 85, 80, 122, 123, 88,
			81, 82, 82, 94, 81, 92, 92, 70, 93, 84,
			68, 94, 87, 96, 122, 79, 103, 126, 96, 80,
			95, 104, 112, 117, 101, 115, 86, 104, 118, 113,
			69, 75, 119, 107, 106, 81, 115, 126, 122, 118,
			115, 122, 84, 120, 108, 74, 57, 14, 26, 31,
			11, 29, 60, 2, 16, 23, 63, 32, 13, 19,
			13, 3, 22, 26, 26, 28, 18, 32, 50, 20,
			25, 48, 31, 28, 41, 39, 27, 7, 62, 5,
			39, 25, 33, 61, 56, 109, 12, 44, 96, 123,
			42, 38, 38, 32, 54, 105, 109, 29, 59, 44,
			63, 47, 59, 35, 36, 56, 57, 57, 116, 111,
			198, 202, 202, 204, 194, 157, 154, 253, 205, 209,
			212, 129, 231, 196, 208, 204, 204, 222, 152, 131,
			218, 222, 200, 220, 245, 193, 217, 213, 224, 222,
			209, 194, 213, 216, 237, 251, 248, 234, 254, 221,
			237, 241, 244, 222, 202, 238, 247, 241, 255, 232,
			241, 208, 218, 204, 232, 252, 230, 230, 227, 194,
			243, 229, 226, 240, 152, 180, 172, 156, 156, 154,
			129, 169, 135, 144, 131, 147, 143, 151, 144, 140,
			149, 149, 171, 156, 140, 137, 153, 143, 173, 178,
			147, 152, 157, 155, 149, 152, 171, 155, 167, 187,
			186, 239, 130, 162, 145, 166, 178, 183, 163, 181,
			155, 149, 181, 169, 172, 151, 177, 189, 169, 169,
			166, 188, 190, 142, 133, 178, 166, 163, 79, 89,
			120, 70, 92, 91, 115, 126, 75, 79, 66, 84,
			82, 83, 75, 75, 101, 104, 93, 75, 72, 90,
			78, 109, 93, 65, 68, 110, 115, 92, 88, 80,
			126, 106, 106, 89, 111, 104, 105, 82, 67, 104,
			116, 104, 112, 102, 119, 124, 117, 117, 89, 122,
			106, 118, 106, 124, 102, 122, 127, 127, 102, 126,
			119, 97, 31, 25, 13, 43, 1, 23, 94, 29,
			11, 0, 20, 20, 20, 2, 38, 10, 2, 74,
			20, 24, 28, 26, 16, 79, 74, 56, 21, 8,
			86, 77, 50, 7, 47, 46, 7, 39, 34, 54,
			108, 25, 1, 19, 6, 52, 42, 43, 39, 42,
			55, 57, 55, 27, 49, 39, 3, 17, 59, 32,
			49, 63, 37, 53, 33, 33, 222, 196, 198, 246,
			239, 193, 205, 197, 214, 194, 210, 254, 255, 198,
			212, 204, 201, 207, 209, 203, 238, 222, 207, 201,
			215, 190, 186, 242, 217, 211, 209, 193, 239, 243,
			252, 203, 225, 247, 211, 204, 233, 247, 233, 247,
			231, 244, 253, 234, 244, 216, 247, 253, 251, 253,
			233, 233, 230, 252, 254, 206, 215, 249, 245, 253,
			158, 138, 154, 182, 189, 138, 143, 190, 135, 143,
			133, 130, 146, 199, 175, 128, 131, 153, 141, 141,
			138, 144, 146, 162, 179, 157, 145, 153, 130, 150,
			134, 170, 129, 164, 184, 176, 175, 163, 173, 142,
			173, 179, 185, 225, 141, 162, 189, 169, 187, 185,
			189, 181, 236, 230, 157, 190, 166, 186, 166, 176,
			162, 190, 187, 187, 39, 33, 107, 70, 74, 74,
			12, 23, 86, 70, 88, 85, 100, 72, 92, 122,
			123, 85, 89, 81, 74, 94, 78, 95, 71, 71,
			68, 94, 88, 104, 117, 94, 126, 98, 110, 86,
			75, 123, 77, 110, 118, 106, 118, 96, 114, 98,
			104, 100, 120, 126, 116, 40, 82, 118, 127, 120,
			124, 96, 117, 49, 66, 110, 100, 112, 74, 81,
			28, 8, 12, 63, 13, 10, 7, 60, 39, 20,
			16, 2, 10, 9, 19, 16, 43, 28, 29, 10,
			14, 20, 6, 10, 23, 3, 25, 2, 4, 55,
			37, 51, 127, 37, 47, 45, 41, 33, 29, 4,
			53, 55, 35, 41, 40, 44, 49, 4, 21, 60,
			45, 62, 54, 16, 55, 32, 35, 48, 49, 50,
			32, 48, 210, 223, 234, 198, 214, 240, 255, 196,
			196, 209, 197, 198, 212, 200, 209, 213, 248, 212,
			192, 129, 220, 202, 200, 201, 221, 221, 239, 246,
			223, 205, 216, 208, 194, 226, 236, 236, 236, 250,
			248, 249, 237, 237, 223, 194, 234, 232, 247, 224,
			217, 247, 247, 234, 251, 241, 243, 233, 251, 245,
			233, 216, 245, 248, 250, 202, 164, 130, 131, 170,
			129, 130, 194, 164, 129, 140, 142, 175, 143, 140,
			167, 138, 151, 152, 151, 151, 138, 154, 132, 137,
			191, 150, 158, 132, 165, 131, 134, 156, 186, 250,
			184, 187, 161, 168, 190, 172, 175, 170, 129, 2,
			97, 147, 171, 170, 182, 136, 172, 171, 183, 175,
			145, 184, 188, 166, 153, 165, 179, 186, 132, 167,
			69, 76, 90, 72, 67, 70, 12, 106, 77, 81,
			85, 79, 82, 82, 72, 64, 78, 84, 87, 85,
			109, 75, 78, 84, 66, 126, 85, 95, 67, 126,
			64, 80, 103, 56, 111, 96, 116, 99, 105, 89,
			109, 108, 108, 82, 114, 117, 109, 117, 87, 126,
			118, 108, 87, 107, 121, 112, 85, 122, 106, 125,
			115, 124, 117, 101, 11, 31, 60, 6, 1, 3,
			63, 25, 16, 10, 16, 44, 3, 9, 17, 44,
			14, 30, 21, 50, 31, 15, 29, 9, 30, 18,
			18, 20, 26, 40, 32, 16, 57, 63, 36, 40,
			44, 42, 32, 18, 22, 38, 51, 53, 102, 125,
			40, 36, 56, 62, 52, 6, 24, 45, 57, 56,
			20, 1, 21, 20, 118, 27, 29, 22, 239, 229,
			251, 236, 194, 206, 206, 200, 206, 252, 225, 205,
			199, 213, 201, 228, 246, 250, 234, 244, 154, 203,
			212, 212, 193, 157, 249, 210, 217, 217, 213, 219,
			235, 205, 231, 251, 227, 223, 224, 232, 227, 240,
			229, 161, 203, 230, 239, 224, 186, 250, 184, 202,
			251, 243, 249, 254, 230, 250, 255, 255, 197, 242,
			248, 240, 137, 159, 160, 173, 170, 207, 191, 136,
			144, 138, 129, 141, 198, 169, 145, 136, 152, 158,
			138, 217, 178, 150, 143, 137, 222, 211, 160, 157,
			147, 150, 135, 144, 234, 152, 173, 165, 171, 172,
			184, 237, 141, 173, 165, 165, 167, 179, 165, 130,
			168, 178, 188, 143, 183, 186, 171, 130, 129, 182,
			188, 180, 181, 163, 150, 186, 82, 104, 71, 69,
			91, 66, 66, 114, 102, 70, 71, 68, 84, 69,
			81, 81, 78, 84, 86, 102, 124, 80, 79, 120,
			95, 67, 68, 72, 119, 89, 85, 93, 126, 106,
			122, 86, 93, 106, 111, 82, 68, 108, 114, 108,
			114, 98, 124, 113, 88, 116, 96, 70, 71, 122,
			114, 116, 86, 118, 119, 116, 100, 78, 113, 123,
			3, 75, 44, 12, 170, 240, 9, 31, 66, 89,
			52, 0, 11, 6, 9, 161, 202, 11, 12, 24,
			18, 27, 25, 26, 23, 1, 52, 20, 17, 30,
			7, 1, 35, 57, 14, 38, 60, 34, 5, 35,
			52, 34, 44, 40, 34, 103, 5, 33, 62, 41,
			61, 42, 45, 43, 57, 37, 38, 17, 63, 41,
			9, 3, 53, 50, 235, 200, 193, 194, 194, 206,
			193, 204, 192, 214, 212, 213, 201, 201, 251, 224,
			209, 215, 221, 252, 213, 211, 217, 201, 215, 203,
			196, 243, 217, 207, 235, 225, 235, 236, 201, 237,
			252, 234, 255, 228, 238, 226, 226, 228, 234, 181,
			208, 228, 253, 187, 217, 90, 57, 91, 45, 246,
			254, 242, 253, 240, 182, 173, 192, 244, 141, 203,
			169, 141, 156, 138, 159, 132, 194, 217, 135, 132,
			133, 142, 135, 140, 174, 154, 159, 188, 149, 147,
			153, 186, 151, 48, 87, 152, 149, 158, 212, 161,
			171, 172, 232, 140, 165, 163, 169, 241, 176, 172,
			175, 181, 248, 251, 131, 170, 180, 191, 189, 171,
			179, 186, 131, 150, 189, 190, 165, 165, 152, 184,
			234, 228, 26, 27, 24, 24, 18, 0, 107, 66,
			76, 71, 69, 83, 75, 66, 123, 110, 85, 86,
			77, 77, 112, 80, 2, 1, 123, 119, 14, 13,
			25, 126, 112, 11, 54, 64, 103, 100, 123, 123,
			90, 104, 112, 106, 62, 61, 41, 76, 107, 104,
			111, 111, 78, 124, 108, 118, 34, 33, 89, 124,
			125, 100, 98, 80, 113, 118, 15, 25, 4, 0,
			2, 6, 7, 83, 41, 12, 13, 20, 18, 32,
			1, 6, 31, 9, 20, 16, 66, 80, 55, 18,
			31, 6, 4, 54, 19, 20, 17, 7, 38, 34,
			36, 32, 37, 113, 112, 98, 48, 44, 47, 53,
			120, 123, 54, 42, 53, 47, 102, 101, 25, 48,
			50, 57, 55, 33, 61, 52, 9, 28, 59, 56,
			223, 223, 230, 198, 144, 158, 156, 157, 146, 145,
			156, 142, 225, 200, 202, 193, 223, 201, 213, 220,
			225, 244, 211, 208, 199, 199, 254, 222, 136, 139,
			253, 241, 180, 183, 167, 192, 202, 177, 176, 198,
			237, 238, 245, 245, 208, 226, 246, 236, 164, 167,
			183, 210, 241, 242, 233, 233, 196, 246, 226, 248,
			168, 171, 223, 250, 135, 158, 156, 174, 139, 140,
			137, 159, 142, 138, 140, 136, 141, 217, 175, 138,
			151, 142, 140, 190, 155, 156, 153, 143, 158, 154,
			204, 222, 189, 152, 153, 128, 190, 140, 173, 170,
			171, 189, 160, 164, 174, 170, 171, 255, 250, 232,
			182, 170, 181, 175, 230, 229, 172, 176, 179, 169,
			236, 239, 151, 190, 184, 179, 177, 167, 71, 78,
			119, 98, 65, 66, 89, 89, 108, 76, 30, 16,
			22, 23, 20, 22, 6, 20, 127, 86, 80, 91,
			89, 79, 95, 86, 111, 122, 89, 90, 65, 65,
			68, 100, 54, 53, 71, 75, 50, 49, 45, 74,
			68, 63, 58, 76, 107, 104, 111, 111, 78, 124,
			108, 118, 34, 33, 61, 88, 127, 124, 99, 99,
			66, 112, 24, 2, 86, 85, 37, 0, 1, 24,
			22, 36, 5, 2, 3, 21, 8, 12, 22, 18,
			19, 71, 53, 16, 17, 8, 6, 52, 21, 18,
			19, 5, 24, 28, 118, 100, 3, 38, 35, 58,
			56, 10, 39, 32, 37, 51, 42, 46, 40, 44,
			49, 101, 100, 118, 44, 48, 51, 41, 108, 111,
			34, 62, 57, 35, 106, 105, 237, 196, 198, 205,
			203, 221, 193, 200, 253, 232, 207, 204, 211, 211,
			234, 202, 132, 138, 136, 137, 142, 139, 128, 146,
			245, 220, 222, 213, 211, 197, 217, 208, 213, 192,
			231, 228, 251, 251, 194, 226, 188, 191, 201, 197,
			184, 187, 171, 204, 222, 165, 164, 210, 241, 242,
			233, 233, 196, 246, 226, 248, 168, 171, 187, 222,
			133, 134, 157, 157, 184, 138, 158, 132, 220, 223,
			171, 142, 139, 146, 144, 162, 159, 152, 157, 139,
			146, 150, 144, 148, 153, 205, 187, 158, 155, 130,
			128, 178, 175, 168, 173, 187, 162, 166, 240, 226,
			137, 172, 173, 180, 178, 128, 161, 166, 191, 169,
			180, 176, 178, 182, 183, 227, 238, 252, 162, 190,
			185, 163, 234, 228, 26, 27, 24, 24, 88, 74,
			94, 68, 86, 66, 71, 104, 98, 83, 69, 66,
			123, 95, 74, 92, 77, 86, 72, 92, 85, 119,
			85, 86, 83, 69, 93, 4, 58, 59, 56, 59,
			63, 63, 60, 61, 49, 50, 48, 49, 54, 51,
			14, 57, 37, 99, 117, 117, 34, 32, 100, 112,
			126, 51, 102, 116, 100, 100, 125, 122, 4, 86,
			74, 88, 64, 95, 78, 77, 7, 13, 3, 14,
			2, 14, 10, 2, 71, 89, 17, 10, 17, 82,
			68, 69, 71, 74, 93, 72, 84, 87, 75, 75,
			118, 119, 109, 4, 43, 60, 45, 39, 29, 2,
			44, 40, 40, 35, 45, 96, 100, 57, 40, 6,
			21, 48, 49, 40, 38, 18, 60, 14, 17, 50,
			58, 48, 198, 201, 216, 246, 230, 226, 229, 201,
			195, 205, 255, 234, 201, 202, 209, 209, 251, 215,
			231, 233, 242, 252, 227, 216, 237, 247, 217, 195,
			211, 220, 192, 234, 220, 238, 250, 224, 209, 214,
			227, 225, 238, 226, 226, 241, 217, 207, 201, 204,
			197, 250, 199, 207, 251, 237, 245, 194, 213, 252,
			254, 245, 243, 229, 249, 240, 136, 155, 183, 186,
			139, 157, 154, 136, 144, 179, 143, 147, 146, 184,
			134, 149, 165, 188, 157, 151, 155, 147, 163, 188,
			139, 146, 130, 161, 186, 180, 171, 188, 154, 148,
			137, 173, 188, 170, 191, 252, 249, 130, 172, 160,
			180, 170, 255, 244, 234, 235, 235, 226, 254, 213,
			252, 143, 183, 180, 185, 162, 162, 178, 166, 176,
			78, 11, 120, 101, 109, 15, 101, 125, 2, 66,
			68, 69, 84, 66, 87, 86, 26, 83, 89, 74,
			30, 92, 84, 92, 92, 84, 85, 85, 24, 23,
			100, 89, 111, 106, 123, 108, 46, 125, 105, 126,
			118, 98, 114, 117, 38, 126, 107, 112, 104, 59,
			123, 118, 115, 111, 105, 105, 119, 97, 48, 126,
			100, 55, 90, 124, 1, 40, 7, 4, 64, 61,
			13, 14, 9, 48, 12, 14, 18, 52, 52, 69,
			44, 30, 10, 16, 94, 69, 92, 65, 4, 22,
			2, 24, 72, 75, 0, 20, 45, 10, 44, 59,
			43, 60, 37, 115, 126, 108, 52, 32, 33, 6,
			32, 55, 63, 40, 49, 103, 98, 43, 61, 58,
			22, 54, 55, 52, 36, 62, 106, 105, 133, 223,
			201, 206, 234, 202, 203, 200, 208, 202, 158, 157,
			137, 209, 193, 215, 211, 133, 152, 179, 130, 244,
			211, 208, 199, 199, 247, 212, 213, 210, 198, 217,
			227, 231, 225, 226, 176, 196, 227, 224, 247, 247,
			199, 228, 229, 226, 246, 233, 243, 167, 183, 210,
			241, 242, 233, 233, 213, 246, 243, 244, 228, 251,
			253, 249, 131, 128, 214, 213, 165, 128, 129, 152,
			150, 164, 133, 130, 131, 149, 136, 140, 150, 146,
			147, 199, 181, 144, 145, 136, 134, 180, 149, 146,
			147, 133, 152, 156, 149, 141, 186, 172, 171, 243,
			227, 134, 173, 174, 181, 181, 129, 162, 167, 160,
			168, 183, 177, 181, 183, 180, 226, 253, 242, 243,
			225, 234, 151, 187, 181, 167, 71, 16, 26, 25,
			30, 30, 23, 13, 2, 111, 73, 82, 71, 73,
			87, 5, 114, 90, 76, 88, 77, 251, 141, 29,
			30, 19, 124, 88, 69, 86, 90, 70, 206, 186,
			102, 205, 191, 117, 44, 75, 112, 102, 101, 33,
			75, 104, 96, 97, 123, 127, 220, 168, 108, 63,
			45, 47, 33, 39, 37, 39, 33, 47, 37, 37,
			90, 90, 88, 88, 171, 241, 5, 11, 16, 6,
			12, 4, 8, 2, 7, 0, 17, 91, 14, 28,
			12, 22, 92, 4, 29, 24, 94, 61, 181, 203,
			0, 19, 47, 37, 104, 14, 43, 140, 235, 40,
			48, 47, 41, 97, 4, 46, 54, 101, 19, 11,
			120, 56, 58, 45, 57, 46, 59, 115, 23, 56,
			36, 62, 58, 60, 208, 252, 193, 199, 224, 251,
			150, 197, 214, 215, 208, 155, 137, 136, 211, 210,
			205, 149, 223, 214, 209, 216, 208, 216, 156, 208,
			223, 220, 150, 151, 148, 244, 188, 238, 252, 225,
			235, 253, 226, 232, 246, 245, 233, 243, 242, 242,
			229, 233, 255, 245, 235, 170, 173, 174, 174, 170,
			188, 163, 190, 161, 184, 166, 180, 181, 202, 170,
			223, 201, 189, 134, 138, 159, 135, 204, 132, 132,
			144, 200, 128, 140, 137, 144, 215, 155, 135, 210,
			149, 153, 173, 160, 181, 189, 179, 180, 160, 213,
			224, 235, 142, 155, 129, 130, 236, 154, 171, 173,
			243, 243, 153, 131, 173, 182, 177, 159, 170, 176,
			168, 186, 145, 178, 182, 182, 188, 152, 184, 163,
			177, 167, 76, 74, 75, 76, 122, 86, 92, 72,
			97, 66, 80, 85, 79, 72, 74, 118, 95, 73,
			81, 88, 82, 113, 73, 80, 80, 86, 66, 66,
			83, 84, 93, 89, 99, 84, 64, 77, 74, 90,
			98, 105, 103, 101, 105, 111, 99, 99, 36, 77,
			94, 95, 56, 106, 123, 109, 117, 124, 126, 51,
			126, 100, 123, 117, 113, 103, 62, 40, 56, 54,
			62, 0, 30, 25, 50, 47, 35, 62, 2, 2,
			10, 58, 44, 30, 10, 16, 33, 62, 16, 16,
			19, 44, 56, 24, 12, 30, 58, 26, 106, 57,
			39, 62, 61, 111, 42, 34, 55, 45, 36, 97,
			47, 41, 100, 49, 50, 62, 120, 53, 55, 44,
			40, 13, 62, 54, 49, 34, 51, 119, 57, 52,
			193, 206, 136, 200, 142, 220, 201, 193, 199, 192,
			212, 200, 201, 201, 229, 215, 223, 155, 193, 214,
			203, 159, 207, 200, 192, 214, 144, 200, 217, 194,
			148, 194, 235, 229, 252, 169, 250, 224, 172, 233,
			231, 239, 229, 245, 227, 167, 187, 193, 255, 247,
			253, 237, 251, 191, 211, 237, 247, 225, 241, 229,
			255, 248, 250, 187, 156, 152, 128, 134, 157, 155,
			186, 136, 144, 138, 192, 163, 159, 147, 129, 197,
			57, 124, 157, 143, 140, 150, 144, 152, 159, 150,
			138, 204, 190, 150, 128, 148, 234, 138, 249, 233,
			244, 239, 236, 142, 176, 166, 161, 181, 163, 231,
			176, 173, 191, 251, 190, 176, 178, 186, 128, 242,
			142, 138, 181, 181, 179, 188, 136, 245, 32, 11,
			105, 26, 14, 15, 106, 68, 78, 70, 0, 100,
			84, 85, 75, 87, 67, 94, 92, 92, 85, 14,
			78, 82, 93, 71, 108, 104, 83, 83, 81, 94,
			42, 43, 40, 41, 79, 59, 117, 104, 102, 102,
			107, 53, 127, 98, 96, 96, 113, 40, 97, 124,
			122, 122, 119, 47, 65, 114, 102, 116, 54, 88,
			100, 112, 24, 10, 28, 0, 1, 1, 76, 46,
			13, 22, 12, 5, 70, 41, 11, 17, 90, 57,
			29, 89, 61, 16, 17, 13, 30, 22, 4, 20,
			18, 87, 126, 85, 106, 107, 66, 105, 110, 14,
			121, 109, 2, 135, 240, 8, 130, 246, 45, 33,
			56, 54, 14, 13, 1, 110, 101, 100, 98, 126,
			96, 96, 123, 103, 101, 100, 147, 156, 152, 132,
			158, 158, 129, 157, 147, 131, 144, 145, 156, 151,
			148, 159, 138, 139, 254, 216, 210, 204, 217, 129,
			141, 203, 221, 221, 150, 193, 209, 199, 249, 226,
			231, 231, 179, 173, 189, 163, 178, 161, 160, 228,
			232, 228, 235, 225, 243, 245, 255, 164, 188, 246,
			239, 242, 191, 171, 168, 164, 175, 186, 173, 183,
			213, 213, 212, 155, 129, 128, 152, 211, 222, 181,
			133, 147, 143, 179, 133, 135, 155, 149, 145, 184,
			154, 150, 194, 193, 161, 146, 146, 157, 153, 153,
			202, 201, 153, 190, 188, 188, 160, 239, 191, 184,
			182, 182, 174, 128, 162, 174, 249, 231, 172, 190,
			170, 176, 151, 155, 254, 253, 164, 182, 162, 184,
			130, 190, 164, 188, 23, 9, 24, 11, 14, 102,
			104, 114, 113, 86, 84, 84, 72, 82, 25, 7,
			78, 73, 77, 92, 28, 31, 19, 3, 14, 96,
			69, 69, 67, 89, 20, 70, 127, 127, 125, 103,
			79, 107, 101, 48, 32, 66, 99, 104, 109, 107,
			101, 104, 123, 57, 56, 111, 123, 109, 117, 73,
			123, 99, 121, 44, 52, 39, 54, 53, 60, 10,
			26, 26, 15, 22, 5, 1, 3, 13, 63, 37,
			3, 0, 1, 23, 71, 89, 90, 89, 81, 65,
			64, 46, 7, 7, 5, 31, 86, 4, 1, 1,
			63, 37, 9, 45, 39, 114, 110, 40, 44, 34,
			34, 45, 35, 101, 100, 51, 63, 41, 49, 13,
			55, 47, 53, 96, 112, 99, 114, 113, 0, 54,
			38, 38, 203, 210, 193, 197, 207, 193, 243, 233,
			199, 196, 197, 211, 155, 133, 208, 215, 207, 222,
			154, 153, 145, 129, 128, 238, 199, 199, 197, 223,
			150, 196, 193, 193, 255, 229, 201, 237, 231, 178,
			174, 251, 231, 241, 233, 192, 234, 230, 234, 236,
			197, 207, 241, 233, 247, 189, 188, 235, 247, 225,
			249, 197, 255, 231, 253, 168, 200, 219, 202, 201,
			184, 142, 158, 158, 131, 154, 137, 141, 135, 137,
			187, 161, 159, 156, 157, 139, 195, 221, 204, 223,
			210, 220, 206, 205, 165, 150, 128, 156, 184, 235,
			155, 166, 160, 138, 167, 161, 167, 173, 165, 175,
			143, 131, 249, 231, 232, 249, 248, 246, 224, 227,
			243, 142, 179, 177, 188, 190, 184, 233, 232, 134,
			75, 95, 65, 91, 14, 89, 73, 95, 75, 106,
			100, 28, 4, 23, 6, 5, 123, 88, 81, 82,
			82, 94, 81, 92, 15, 17, 113, 82, 95, 91,
			107, 102, 126, 100, 120, 86, 76, 110, 127, 201,
			179, 111, 196, 176, 36, 39, 97, 107, 123, 121,
			116, 124, 35, 61, 72, 111, 103, 118, 50, 49,
			96, 114, 102, 124, 43, 7, 9, 7, 7, 48,
			56, 4, 18, 10, 93, 67, 87, 69, 68, 74,
			68, 71, 43, 24, 10, 22, 14, 93, 4, 22,
			2, 24, 63, 51, 73, 87, 123, 105, 104, 8,
			45, 38, 39, 33, 35, 46, 33, 124, 100, 5,
			37, 55, 51, 34, 61, 43, 59, 0, 27, 52,
			32, 58, 60, 53, 63, 117, 116, 48, 196, 202,
			202, 197, 203, 146, 142, 249, 208, 214, 197, 131,
			134, 209, 193, 215, 211, 250, 212, 216, 208, 214,
			227, 233, 219, 195, 217, 140, 148, 134, 150, 149,
			165, 181, 180, 218, 239, 251, 229, 255, 162, 245,
			229, 243, 239, 206, 192, 184, 184, 169, 186, 185,
			223, 252, 245, 246, 254, 242, 253, 240, 171, 181,
			219, 231, 132, 142, 131, 182, 167, 129, 152, 207,
			194, 134, 142, 128, 132, 139, 129, 216, 216, 175,
			138, 140, 155, 221, 220, 139, 151, 129, 153, 176,
			154, 150, 154, 156, 149, 159, 161, 185, 167, 242,
			238, 252, 224, 227, 239, 255, 250, 232, 146, 160,
			168, 178, 140, 184, 188, 190, 178, 180, 147, 183,
			185, 239, 234, 132, 177, 167, 92, 78, 90, 121,
			65, 93, 88, 19, 30, 112, 65, 67, 74, 72,
			74, 27, 6, 104, 77, 77, 75, 81, 28, 78,
			71, 71, 69, 95, 119, 83, 93, 8, 40, 125,
			109, 123, 103, 70, 72, 47, 34, 117, 101, 115,
			111, 83, 109, 117, 115, 38, 58, 41, 60, 63,
			85, 89, 77, 64, 101, 101, 99, 121, 97, 40,
			72, 31, 26, 28, 11, 77, 76, 66, 92, 95,
			51, 20, 18, 18, 10, 69, 9, 14, 12, 12,
			16, 62, 24, 20, 79, 81, 49, 18, 31, 28,
			24, 20, 39, 42, 106, 105, 56, 42, 62, 36,
			22, 42, 48, 40, 123, 101, 116, 103, 122, 13,
			57, 43, 45, 62, 37, 52, 62, 50, 62, 14,
			18, 50, 51, 48, 216, 150, 138, 235, 193, 220,
			140, 253, 208, 204, 202, 196, 132, 135, 139, 155,
			134, 232, 205, 205, 203, 209, 156, 206, 199, 199,
			197, 223, 247, 211, 221, 136, 168, 202, 227, 253,
			231, 233, 174, 173, 244, 230, 242, 232, 210, 238,
			244, 236, 167, 185, 168, 187, 190, 201, 253, 239,
			225, 242, 233, 248, 250, 246, 250, 202, 174, 142,
			143, 140, 156, 210, 206, 153, 144, 150, 133, 195,
			198, 200, 218, 217, 169, 142, 140, 140, 144, 223,
			143, 136, 134, 134, 158, 176, 146, 158, 201, 215,
			154, 164, 186, 189, 128, 160, 238, 237, 180, 166,
			178, 168, 146, 174, 180, 172, 231, 249, 232, 251,
			254, 137, 189, 175, 161, 178, 169, 184, 186, 182,
			186, 138, 110, 78, 79, 76, 92, 18, 14, 0,
			19, 1, 0, 14, 24, 27, 119, 68, 78, 82,
			74, 25, 109, 80, 82, 120, 89, 95, 85, 95,
			83, 89, 125, 113, 55, 41, 57, 43, 46, 32,
			50, 49, 45, 80, 97, 99, 106, 104, 106, 59,
			38, 72, 121, 109, 119, 109, 60, 107, 119, 97,
			121, 88, 82, 42, 54, 36, 72, 75, 41, 10,
			7, 4, 0, 12, 15, 2, 93, 67, 45, 6,
			9, 0, 8, 26, 88, 59, 31, 187, 227, 17,
			19, 29, 4, 181, 199, 4, 176, 196, 106, 143,
			248, 138, 233, 38, 34, 109, 18, 44, 50, 53,
			100, 103, 5, 46, 46, 50, 62, 100, 124, 25,
			61, 49, 33, 54, 114, 113, 6, 56, 38, 33,
			228, 196, 149, 139, 155, 159, 157, 157, 128, 131,
			143, 159, 154, 136, 247, 192, 200, 205, 221, 203,
			238, 208, 206, 201, 140, 143, 159, 195, 217, 216,
			192, 139, 182, 249, 231, 230, 250, 177, 129, 135,
			162, 163, 188, 210, 227, 228, 237, 233, 243, 196,
			208, 221, 218, 161, 160, 178, 193, 246, 243, 248,
			250, 254, 203, 221, 174, 175, 214, 228, 228, 207,
			204, 209, 163, 188, 163, 142, 130, 130, 218, 217,
			213, 186, 167, 186, 145, 155, 153, 195, 255, 249,
			208, 209, 202, 182, 141, 148, 184, 245, 140, 172,
			169, 170, 190, 241, 237, 130, 185, 160, 180, 249,
			201, 207, 230, 244, 170, 182, 177, 171, 226, 208,
			216, 239, 162, 190, 185, 163, 234, 216, 32, 11,
			8, 21, 105, 64, 66, 73, 71, 81, 77, 68,
			103, 75, 73, 68, 101, 112, 87, 84, 75, 75,
			2, 13, 14, 28, 119, 94, 88, 83, 81, 71,
			103, 110, 73, 101, 99, 110, 83, 70, 109, 110,
			117, 117, 56, 10, 14, 37, 58, 39, 76, 120,
			121, 83, 117, 110, 102, 45, 48, 49, 54, 55,
			52, 53, 74, 102, 98, 73, 78, 83, 67, 57,
			3, 4, 44, 8, 21, 19, 90, 104, 112, 71,
			87, 11, 17, 16, 8, 67, 82, 126, 122, 124,
			124, 75, 6, 26, 37, 63, 118, 68, 68, 111,
			108, 113, 5, 44, 46, 37, 35, 53, 41, 32,
			27, 55, 53, 56, 1, 20, 51, 48, 39, 39,
			110, 96, 106, 120, 19, 58, 196, 207, 205, 219,
			195, 202, 237, 193, 207, 194, 255, 234, 201, 202,
			209, 209, 132, 182, 178, 153, 158, 131, 232, 220,
			213, 255, 217, 194, 194, 137, 148, 149, 170, 171,
			168, 169, 174, 130, 134, 173, 162, 191, 175, 213,
			231, 224, 200, 236, 233, 239, 166, 148, 148, 163,
			179, 239, 253, 252, 228, 175, 182, 154, 158, 164,
			211, 217, 198, 216, 216, 215, 194, 221, 204, 210,
			209, 216, 212, 201, 213, 211, 194, 213, 200, 215,
			204, 163, 189, 158, 134, 154, 134, 144, 130, 158,
			155, 155, 228, 179, 165, 165, 146, 151, 129, 129,
			157, 149, 148, 239, 190, 170, 168, 164, 184, 184,
			188, 233, 238, 158, 236, 130, 229, 230, 224, 224,
			137, 228, 228, 224, 111, 116, 16, 30, 107, 25,
			2, 108, 96, 96, 115, 22, 100, 112, 106, 105,
			10, 99, 12, 15, 15, 13, 4, 13, 98, 2,
			1, 1, 4, 6, 7, 101, 72, 69, 58, 57,
			61, 60, 95, 61, 79, 90, 90, 89, 81, 116,
			101, 103, 118, 116, 118, 37, 33, 103, 113, 113,
			50, 101, 117, 99, 101, 126, 123, 123, 87, 73,
			89, 71, 94, 77, 76, 8, 12, 0, 15, 5,
			15, 9, 3, 88, 88, 18, 11, 22, 94, 82,
			92, 69, 74, 70, 73, 81, 91, 87, 77, 87,
			117, 117, 27, 40, 58, 38, 62, 4, 6, 28,
			19, 52, 50, 50, 42, 48, 46, 41, 45, 60,
			45, 42, 40, 40, 60, 18, 52, 56, 5, 34,
			32, 32, 196, 253, 201, 219, 221, 206, 213, 196,
			206, 194, 206, 254, 226, 194, 195, 192, 200, 200,
			205, 205, 203, 209, 239, 196, 193, 199, 213, 220,
			152, 228, 192, 199, 227, 229, 239, 214, 189, 186,
			181, 189, 178, 220, 223, 222, 229, 232, 234, 235,
			255, 248, 236, 198, 173, 170, 165, 174, 163, 204,
			207, 206, 245, 229, 251, 230, 153, 180, 131, 156,
			141, 154, 135, 178, 209, 214, 217, 214, 213, 184,
			187, 186, 158, 146, 139, 154, 145, 145, 146, 152,
			145, 135, 175, 194, 195, 206, 195, 193, 149, 148,
			151, 173, 167, 188, 167, 146, 177, 162, 182, 164,
			153, 244, 242, 247, 227, 236, 135, 134, 129, 175,
			189, 186, 183, 140, 160, 176, 165, 163, 177, 138,
			93, 67, 65, 93, 75, 112, 26, 25, 18, 19,
			21, 126, 121, 120, 71, 73, 83, 75, 90, 86,
			95, 77, 88, 98, 81, 92, 64, 72, 105, 84,
			65, 65, 85, 61, 60, 63, 59, 61, 83, 82,
			93, 112, 104, 96, 118, 98, 91, 118, 107, 110,
			121, 107, 123, 64, 42, 41, 37, 38, 36, 78,
			73, 72, 117, 113, 14, 52, 28, 8, 12, 3,
			9, 50, 84, 87, 87, 84, 80, 56, 59, 58,
			30, 30, 20, 28, 10, 26, 35, 9, 19, 17,
			28, 20, 41, 65, 64, 66, 124, 125, 23, 22,
			17, 36, 41, 52, 29, 55, 33, 35, 42, 34,
			27, 115, 110, 108, 96, 104, 1, 0, 3, 47,
			61, 36, 15, 34, 51, 59, 49, 54, 222, 244,
			220, 200, 204, 195, 201, 242, 148, 151, 151, 152,
			148, 248, 251, 250, 219, 223, 220, 230, 220, 211,
			201, 216, 237, 199, 209, 214, 233, 129, 128, 141,
			178, 187, 215, 214, 209, 251, 229, 238, 233, 220,
			182, 181, 190, 191, 180, 218, 197, 196, 236, 240,
			253, 244, 195, 246, 231, 240, 229, 250, 201, 161,
			160, 173, 210, 219, 183, 182, 177, 155, 133, 142,
			137, 188, 139, 148, 133, 146, 143, 212, 165, 204,
			201, 201, 207, 207, 163, 162, 173, 157, 149, 133,
			129, 152, 134, 158, 149, 242, 251, 248, 255, 249,
			147, 146, 157, 168, 165, 184, 153, 180, 171, 169,
			179, 191, 154, 182, 173, 128, 136, 188, 181, 140,
			131, 176, 178, 178, 139, 133, 100, 108, 119, 66,
			91, 76, 89, 70, 102, 66, 84, 64, 100, 75,
			75, 78, 83, 75, 76, 88, 82, 114, 93, 79,
			89, 86, 66, 11, 10, 18, 121, 80, 121, 106,
			98, 86, 79, 99, 101, 99, 102, 106, 37, 63,
			58, 34, 79, 106, 119, 110, 108, 70, 81, 84,
			57, 35, 50, 67, 127, 99, 98, 89, 123, 53,
			80, 75, 84, 76, 35, 10, 31, 12, 8, 60,
			33, 13, 15, 9, 0, 12, 95, 69, 68, 92,
			53, 16, 17, 8, 6, 44, 62, 62, 61, 82,
			74, 85, 26, 36, 58, 61, 0, 32, 108, 119,
			98, 127, 101, 12, 35, 52, 37, 47, 5, 26,
			52, 48, 48, 59, 53, 120, 108, 111, 117, 26,
			57, 58, 33, 33, 245, 229, 231, 226, 139, 145,
			252, 225, 225, 131, 227, 206, 200, 201, 193, 198,
			206, 210, 215, 215, 158, 236, 200, 220, 198, 198,
			195, 139, 150, 244, 219, 219, 228, 238, 235, 253,
			235, 235, 220, 193, 193, 163, 195, 238, 232, 233,
			225, 230, 238, 242, 247, 247, 190, 204, 232, 252,
			230, 230, 227, 171, 182, 214, 224, 225, 143, 134,
			152, 157, 135, 129, 139, 189, 174, 160, 192, 162,
			137, 137, 138, 128, 153, 143, 145, 150, 144, 223,
			175, 137, 147, 135, 133, 130, 204, 215, 183, 157,
			175, 168, 163, 160, 160, 168, 144, 157, 176, 164,
			131, 174, 168, 161, 173, 162, 244, 191, 185, 173,
			241, 143, 174, 186, 145, 188, 190, 183, 191, 176,
			250, 177, 75, 95, 120, 101, 109, 123, 77, 74,
			110, 74, 83, 85, 82, 70, 67, 105, 83, 72,
			76, 102, 74, 94, 91, 116, 118, 2, 11, 112,
			90, 86, 70, 88, 49, 58, 56, 57, 63, 52,
			44, 73, 99, 119, 97, 67, 106, 104, 103, 110,
			58, 72, 113, 99, 123, 63, 89, 111, 125, 97,
			48, 27, 54, 83, 86, 53, 62, 10, 15, 37,
			7, 28, 24, 77, 32, 26, 20, 4, 70, 52,
			13, 31, 31, 91, 17, 10, 94, 24, 14, 24,
			19, 7, 21, 3, 86, 3, 28, 20, 36, 107,
			24, 5, 13, 111, 8, 44, 54, 34, 2, 45,
			41, 36, 47, 101, 9, 50, 34, 60, 126, 85,
			124, 25, 16, 115, 30, 36, 59, 53, 49, 39,
			207, 207, 136, 237, 207, 219, 205, 141, 224, 207,
			207, 194, 205, 135, 199, 202, 207, 215, 220, 153,
			208, 208, 200, 157, 208, 214, 144, 195, 211, 214,
			208, 149, 236, 249, 231, 228, 174, 251, 228, 232,
			162, 211, 204, 194, 170, 167, 244, 233, 255, 250,
			235, 252, 190, 252, 244, 248, 241, 248, 176, 229,
			254, 242, 180, 246, 133, 134, 152, 136, 154, 134,
			142, 132, 142, 138, 148, 152, 198, 136, 130, 197,
			142, 147, 157, 217, 186, 158, 136, 156, 210, 177,
			156, 158, 149, 156, 212, 156, 164, 235, 188, 161,
			171, 239, 156, 129, 129, 227, 183, 168, 178, 175,
			228, 177, 178, 190, 248, 182, 176, 186, 252, 180,
			188, 243, 164, 185, 179, 247, 128, 180, 77, 103,
			65, 90, 90, 37, 124, 65, 71, 66, 83, 68,
			6, 70, 64, 79, 79, 72, 76, 25, 74, 87,
			89, 29, 102, 82, 87, 125, 95, 68, 64, 21,
			107, 101, 108, 41, 124, 106, 127, 121, 99, 113,
			116, 33, 72, 110, 111, 70, 117, 118, 54, 57,
			80, 106, 113, 127, 119, 97, 117, 117, 54, 83,
			117, 97, 11, 75, 42, 5, 1, 12, 7, 77,
			1, 12, 21, 13, 2, 71, 10, 10, 14, 91,
			26, 28, 94, 13, 25, 28, 22, 83, 22, 3,
			25, 26, 84, 1, 34, 46, 104, 25, 2, 12,
			96, 109, 50, 47, 37, 32, 53, 34, 100, 38,
			50, 62, 59, 50, 126, 43, 52, 56, 114, 48,
			63, 60, 38, 54, 32, 60, 200, 194, 196, 192,
			218, 214, 140, 194, 196, 131, 212, 201, 195, 135,
			224, 196, 206, 218, 152, 251, 210, 208, 223, 214,
			146, 218, 222, 145, 194, 223, 209, 149, 218, 199,
			203, 169, 249, 230, 248, 229, 162, 247, 232, 228,
			166, 232, 234, 224, 186, 242, 246, 185, 234, 247,
			249, 189, 198, 242, 247, 221, 255, 228, 224, 174,
			142, 138, 156, 136, 188, 138, 141, 137, 167, 145,
			146, 142, 148, 221, 238, 181, 150, 158, 153, 138,
			155, 223, 157, 153, 152, 134, 131, 133, 214, 131,
			156, 144, 234, 159, 169, 174, 130, 166, 191, 185,
			226, 162, 174, 165, 230, 181, 161, 182, 174, 186,
			170, 173, 254, 145, 181, 182, 145, 188, 189, 255,
			231, 236, 149, 185, 75, 89, 69, 18, 31, 31,
			28, 31, 25, 3, 112, 109, 101, 7, 103, 74,
			84, 85, 93, 90, 74, 86, 83, 83, 18, 118,
			66, 67, 89, 69, 20, 63, 42, 79, 74, 41,
			71, 105, 44, 116, 109, 118, 32, 96, 116, 98,
			36, 117, 127, 105, 126, 118, 108, 114, 117, 115,
			117, 51, 113, 49, 82, 120, 99, 123, 6, 4,
			9, 13, 78, 27, 3, 77, 22, 11, 5, 65,
			54, 43, 39, 73, 90, 11, 20, 28, 31, 12,
			25, 93, 27, 20, 30, 30, 4, 18, 84, 1,
			34, 34, 59, 105, 43, 61, 62, 34, 48, 109,
			96, 122, 34, 38, 48, 36, 8, 62, 57, 61,
			27, 45, 46, 50, 32, 105, 112, 113, 118, 119,
			101, 110, 235, 199, 201, 219, 195, 148, 157, 157,
			146, 146, 155, 129, 226, 198, 208, 196, 248, 215,
			215, 218, 213, 159, 239, 212, 200, 214, 144, 244,
			196, 216, 198, 149, 170, 207, 202, 169, 218, 238,
			235, 193, 235, 240, 244, 161, 196, 254, 240, 224,
			186, 200, 241, 227, 251, 191, 245, 238, 178, 244,
			226, 244, 247, 227, 241, 231, 202, 159, 128, 136,
			128, 207, 188, 161, 161, 195, 164, 128, 146, 134,
			166, 137, 149, 152, 147, 217, 173, 150, 134, 152,
			210, 211, 180, 179, 214, 215, 212, 196, 241, 138,
			164, 168, 188, 162, 247, 252, 242, 243, 242, 250,
			230, 151, 136, 134, 250, 152, 183, 183, 176, 186,
			191, 169, 187, 188, 190, 241, 147, 165, 166, 186,
			88, 11, 34, 9, 106, 109, 105, 95, 80, 76,
			82, 1, 103, 21, 4, 31, 26, 22, 67, 9,
			67, 18, 71, 12, 79, 19, 75, 2, 75, 13,
			79, 1, 119, 49, 115, 60, 115, 52, 101, 126,
			109, 46, 56, 57, 51, 62, 41, 60, 58, 79,
			91, 73, 62, 92, 115, 115, 124, 118, 115, 101,
			127, 120, 122, 53, 57, 31, 9, 29, 27, 28,
			86, 77, 44, 12, 64, 34, 9, 9, 10, 0,
			25, 15, 17, 22, 16, 43, 63, 45, 82, 48,
			31, 31, 24, 18, 23, 1, 35, 36, 38, 105,
			29, 59, 45, 57, 55, 48, 122, 97, 5, 40,
			42, 43, 63, 56, 44, 60, 58, 11, 31, 13,
			114, 16, 63, 63, 56, 50, 55, 33, 195, 196,
			198, 137, 253, 219, 205, 217, 215, 208, 154, 129,
			231, 211, 208, 192, 215, 203, 204, 208, 208, 216,
			232, 254, 226, 147, 243, 222, 216, 217, 209, 214,
			254, 226, 231, 231, 174, 220, 248, 236, 246, 246,
			243, 187, 166, 196, 236, 224, 249, 240, 241, 247,
			249, 249, 253, 241, 225, 246, 233, 232, 239, 238,
			185, 216, 167, 198, 140, 141, 206, 223, 220, 215,
			210, 211, 218, 209, 214, 200, 150, 138, 149, 143,
			215, 173, 159, 152, 176, 148, 129, 135, 223, 131,
			153, 152, 128, 161, 171, 172, 132, 160, 189, 187,
			152, 172, 165, 236, 178, 174, 169, 179, 235, 145,
			187, 188, 148, 176, 173, 171, 243, 137, 179, 180,
			163, 176, 162, 190, 166, 233, 88, 68, 71, 93,
			16, 19, 3, 95, 77, 76, 84, 31, 26, 96,
			75, 75, 94, 94, 74, 84, 91, 126, 80, 80,
			83, 108, 123, 94, 91, 66, 64, 11, 58, 55,
			39, 78, 97, 97, 104, 104, 112, 110, 101, 64,
			106, 106, 101, 90, 81, 116, 117, 108, 106, 33
		};

		/// <summary>
		/// One slot per accessor, indices 0 through 544, matching GetString0 through GetString544
		/// exactly. A null slot means that string has not been decoded yet; nothing in this class
		/// ever clears a slot once Decode has set it.
		/// </summary>
		internal static string[] CachedStrings = new string[545];
	}
}
