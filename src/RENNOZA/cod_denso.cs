/*
 * Builds and checks fixed-length correction code strings. trova_nuova_codifica_DENSO starts from a
 * calibration id, clamps each value in P to a symmetric limit, and renders it as fixed-width
 * digits with ib. It then pads the text to a length set per type and appends a check value, the
 * XOR of the parsed bytes. VERIFICA_CODICE splits such a string into bytes using the same field
 * width and base, recomputes the XOR over the slot range for the named type, and compares it with
 * the stored check slot. Each method works on its own local byte buffer, so calls share no state.
 */
using System;
using ConstantResolver = NumericConstants;
using StringDecoder = EmbeddedStringTable;

namespace RENNOZA
{
	public class cod_denso
	{
		public bool CODING_IMPOSSIBLE;

		public cod_denso()
		{
		}

		/// <summary>
		/// Picks a layout by comparing CodeType with four looked-up strings. Each layout sets the
		/// expected length, how many slots are parsed, and which slot holds the check byte.
		/// </summary>
		public bool VERIFICA_CODICE(string CodeType, string codice, string calibration_id)
		{
			// Scratch buffer for the parsed slots; every layout indexes into it, so its size
			// bounds the slot indices used below.
			byte[] array = new byte[ConstantResolver.GetInt(23)];
			// This value is returned on every checksum mismatch and for an unknown type, while the
			// success paths return a separate expression.
			bool result = ConstantResolver.GetInt(1) != 0;
			if (CodeType == StringDecoder.LookupString(33231))
			{
				// A wrong length is rejected before any parsing is tried.
				if (codice.Length != ConstantResolver.GetInt(42))
				{
					return ConstantResolver.GetInt(1) != 0;
				}
				for (int i = ConstantResolver.GetInt(1); i < ConstantResolver.GetInt(17); i += ConstantResolver.GetInt(2))
				{
					// Each slot is parsed from a fixed-width substring. A character that is not a
					// digit in that base makes the code invalid.
					try
					{
						array[i] = Convert.ToByte(codice.Substring(i * ConstantResolver.GetInt(6), ConstantResolver.GetInt(6)), ConstantResolver.GetInt(18));
					}
					catch (FormatException)
					{
						return result;
					}
				}
				// The check is the XOR of all data slots, seeded with a constant. For example,
				// slots holding 18 and 52 contribute 18 ^ 52 = 38. The slot at the loop's end
				// bound must equal the result.
				byte b = (byte)ConstantResolver.GetInt(1);
				for (int j = ConstantResolver.GetInt(1); j < ConstantResolver.GetInt(16); j += ConstantResolver.GetInt(2))
				{
					b ^= array[j];
				}
				if (b != array[ConstantResolver.GetInt(16)])
				{
					return result;
				}
				return ConstantResolver.GetInt(2) != 0;
			}
			if (CodeType == StringDecoder.LookupString(33225))
			{
				if (codice.Length != ConstantResolver.GetInt(18))
				{
					return ConstantResolver.GetInt(1) != 0;
				}
				// In this layout and the next two, a character that is not a digit in the base
				// makes Convert.ToByte throw, and the exception reaches the caller.
				for (int k = ConstantResolver.GetInt(1); k < ConstantResolver.GetInt(0); k += ConstantResolver.GetInt(2))
				{
					array[k] = Convert.ToByte(codice.Substring(k * ConstantResolver.GetInt(6), ConstantResolver.GetInt(6)), ConstantResolver.GetInt(18));
				}
				byte b2 = (byte)ConstantResolver.GetInt(1);
				for (int l = ConstantResolver.GetInt(1); l < ConstantResolver.GetInt(5); l += ConstantResolver.GetInt(2))
				{
					b2 ^= array[l];
				}
				if (b2 != array[ConstantResolver.GetInt(5)])
				{
					return result;
				}
				return ConstantResolver.GetInt(2) != 0;
			}
			if (CodeType == StringDecoder.LookupString(33227))
			{
				if (codice.Length != ConstantResolver.GetInt(31))
				{
					return ConstantResolver.GetInt(1) != 0;
				}
				for (int m = ConstantResolver.GetInt(1); m < ConstantResolver.GetInt(14); m += ConstantResolver.GetInt(2))
				{
					array[m] = Convert.ToByte(codice.Substring(m * ConstantResolver.GetInt(6), ConstantResolver.GetInt(6)), ConstantResolver.GetInt(18));
				}
				byte b3 = (byte)ConstantResolver.GetInt(1);
				for (int n = ConstantResolver.GetInt(1); n < ConstantResolver.GetInt(13); n += ConstantResolver.GetInt(2))
				{
					b3 ^= array[n];
				}
				if (b3 != array[ConstantResolver.GetInt(13)])
				{
					return result;
				}
				return ConstantResolver.GetInt(2) != 0;
			}
			if (CodeType == StringDecoder.LookupString(33221))
			{
				if (codice.Length != ConstantResolver.GetInt(27))
				{
					return ConstantResolver.GetInt(1) != 0;
				}
				for (int num = ConstantResolver.GetInt(1); num < ConstantResolver.GetInt(13); num += ConstantResolver.GetInt(2))
				{
					array[num] = Convert.ToByte(codice.Substring(num * ConstantResolver.GetInt(6), ConstantResolver.GetInt(6)), ConstantResolver.GetInt(18));
				}
				// This layout seeds the XOR with the parsed calibration_id instead of a constant.
				// The same codice checked against a different calibration byte therefore gives a
				// different checksum and fails.
				byte b4 = Convert.ToByte(calibration_id, ConstantResolver.GetInt(18));
				for (int num2 = ConstantResolver.GetInt(1); num2 < ConstantResolver.GetInt(12); num2 += ConstantResolver.GetInt(2))
				{
					b4 ^= array[num2];
				}
				if (b4 != array[ConstantResolver.GetInt(12)])
				{
					return result;
				}
				return ConstantResolver.GetInt(2) != 0;
			}
			// Reached only when CodeType matches none of the four strings.
			return result;
		}

		/// <summary>
		/// Builds a code for integer CodeType 0 to 3; any other value returns Calibration_Id
		/// unchanged and not uppercased. Clamping writes back into the caller's P array.
		/// </summary>
		public string trova_nuova_codifica_DENSO(int CodeType, int PUNTI, string Calibration_Id, int CorrezioneMassima, int[] P)
		{
			byte[] array = new byte[ConstantResolver.GetInt(23)];
			string text2 = "";
			text2 += Calibration_Id;
			// The calibration id is parsed into the slot where the checksum loops start, so it is
			// covered by the check value along with the corrections.
			byte b = Convert.ToByte(Calibration_Id, ConstantResolver.GetInt(18));
			array[ConstantResolver.GetInt(1)] = b;
			// num tracks the next buffer slot. It steps forward while the P index steps backward
			// from PUNTI, so P is encoded from its highest index down.
			int num = ConstantResolver.GetInt(1);
			switch (CodeType)
			{
			case 0:
			{
				for (int num3 = PUNTI; num3 > ConstantResolver.GetInt(1); num3 -= ConstantResolver.GetInt(2))
				{
					num += ConstantResolver.GetInt(2);
					// Clamp to plus or minus CorrezioneMassima. With a limit of 20, 35 becomes 20
					// and -35 becomes -20, and the clamped value replaces the caller's entry.
					if (P[num3] > CorrezioneMassima)
					{
						P[num3] = CorrezioneMassima;
					}
					if (P[num3] < -CorrezioneMassima)
					{
						P[num3] = -CorrezioneMassima;
					}
					// The appended text and the stored byte both come from ib, so the string and
					// the checksum describe the same digits.
					array[num] = Convert.ToByte(ib(P[num3]), ConstantResolver.GetInt(18));
					text2 += ib(P[num3]);
				}
				// Appends a looked-up filler string a number of times derived from the shortfall
				// against this type's target length. Nothing is added unless the shortfall exceeds
				// the threshold.
				int num4 = ConstantResolver.GetInt(38) - text2.Length;
				if (num4 > ConstantResolver.GetInt(1))
				{
					for (int num5 = ConstantResolver.GetInt(2); num5 < num4 + ConstantResolver.GetInt(2); num5 += ConstantResolver.GetInt(2))
					{
						text2 += StringDecoder.LookupString(33223);
					}
				}
				byte b2 = (byte)ConstantResolver.GetInt(1);
				for (int num6 = ConstantResolver.GetInt(1); num6 < ConstantResolver.GetInt(16); num6 += ConstantResolver.GetInt(2))
				{
					b2 ^= array[num6];
				}
				// The check byte is rendered in the same base; a result of the short length gets a
				// filler prefix so it keeps a fixed width.
				string text3 = Convert.ToString(b2, ConstantResolver.GetInt(18));
				if (text3.Length == ConstantResolver.GetInt(2))
				{
					text3 = StringDecoder.LookupString(33223) + text3;
				}
				text2 += text3;
				// Uppercasing makes any letter digits uniform in the returned code.
				text2 = text2.ToUpper();
				break;
			}
			case 1:
			{
				num = ConstantResolver.GetInt(1);
				for (int num7 = PUNTI; num7 > ConstantResolver.GetInt(1); num7 -= ConstantResolver.GetInt(2))
				{
					num += ConstantResolver.GetInt(2);
					if (P[num7] > CorrezioneMassima)
					{
						P[num7] = CorrezioneMassima;
					}
					if (P[num7] < -CorrezioneMassima)
					{
						P[num7] = -CorrezioneMassima;
					}
					array[num] = Convert.ToByte(ib(P[num7]), ConstantResolver.GetInt(18));
					text2 += ib(P[num7]);
				}
				// Same steps as type 0, with a different target length and checksum range.
				int num8 = ConstantResolver.GetInt(16) - text2.Length;
				if (num8 > ConstantResolver.GetInt(1))
				{
					for (int num9 = ConstantResolver.GetInt(2); num9 < num8 + ConstantResolver.GetInt(2); num9 += ConstantResolver.GetInt(2))
					{
						text2 += StringDecoder.LookupString(33223);
					}
				}
				byte b3 = (byte)ConstantResolver.GetInt(1);
				for (int num10 = ConstantResolver.GetInt(1); num10 < ConstantResolver.GetInt(5); num10 += ConstantResolver.GetInt(2))
				{
					b3 ^= array[num10];
				}
				string text4 = Convert.ToString(b3, ConstantResolver.GetInt(18));
				if (text4.Length == ConstantResolver.GetInt(2))
				{
					text4 = StringDecoder.LookupString(33223) + text4;
				}
				text2 += text4;
				text2 = text2.ToUpper();
				break;
			}
			case 2:
			{
				num = ConstantResolver.GetInt(1);
				for (int num11 = PUNTI; num11 > ConstantResolver.GetInt(1); num11 -= ConstantResolver.GetInt(2))
				{
					num += ConstantResolver.GetInt(2);
					if (P[num11] > CorrezioneMassima)
					{
						P[num11] = CorrezioneMassima;
					}
					if (P[num11] < -CorrezioneMassima)
					{
						P[num11] = -CorrezioneMassima;
					}
					array[num] = Convert.ToByte(ib(P[num11]), ConstantResolver.GetInt(18));
					text2 += ib(P[num11]);
				}
				int num12 = ConstantResolver.GetInt(27) - text2.Length;
				if (num12 > ConstantResolver.GetInt(1))
				{
					for (int num13 = ConstantResolver.GetInt(2); num13 < num12 + ConstantResolver.GetInt(2); num13 += ConstantResolver.GetInt(2))
					{
						text2 += StringDecoder.LookupString(33223);
					}
				}
				byte b4 = (byte)ConstantResolver.GetInt(1);
				for (int num14 = ConstantResolver.GetInt(1); num14 < ConstantResolver.GetInt(13); num14 += ConstantResolver.GetInt(2))
				{
					b4 ^= array[num14];
				}
				string text5 = Convert.ToString(b4, ConstantResolver.GetInt(18));
				if (text5.Length == ConstantResolver.GetInt(2))
				{
					text5 = StringDecoder.LookupString(33223) + text5;
				}
				text2 += text5;
				text2 = text2.ToUpper();
				break;
			}
			case 3:
			{
				num = ConstantResolver.GetInt(1);
				for (int num15 = PUNTI; num15 > ConstantResolver.GetInt(1); num15 -= ConstantResolver.GetInt(2))
				{
					num += ConstantResolver.GetInt(2);
					if (P[num15] > CorrezioneMassima)
					{
						P[num15] = CorrezioneMassima;
					}
					if (P[num15] < -CorrezioneMassima)
					{
						P[num15] = -CorrezioneMassima;
					}
					array[num] = Convert.ToByte(ib(P[num15]), ConstantResolver.GetInt(18));
					text2 += ib(P[num15]);
				}
				// Type 3 skips padding; its checksum covers the same slot range as the last
				// verification layout's calibration-seeded check.
				byte b5 = (byte)ConstantResolver.GetInt(1);
				for (int num16 = ConstantResolver.GetInt(1); num16 < ConstantResolver.GetInt(13); num16 += ConstantResolver.GetInt(2))
				{
					b5 ^= array[num16];
				}
				string text6 = Convert.ToString(b5, ConstantResolver.GetInt(18));
				if (text6.Length == ConstantResolver.GetInt(2))
				{
					text6 = StringDecoder.LookupString(33223) + text6;
				}
				text2 += text6;
				// Instead of padding, cuts a fixed-length window starting at an offset equal to
				// the slot field width. Substring throws if the text is too short for that window.
				text2 = text2.Substring(ConstantResolver.GetInt(6), ConstantResolver.GetInt(27));
				text2 = text2.ToUpper();
				break;
			}
			}
			return text2;
		}

		/// <summary>
		/// Renders a in the shared base and prefixes a looked-up string when the rendering has the
		/// short length. Keeping only the trailing field-width characters cuts longer renderings to
		/// their low-order digits, and Substring throws if the text is still shorter than the
		/// width.
		/// </summary>
		private string ib(int a)
		{
			string text2 = Convert.ToString(a, ConstantResolver.GetInt(18));
			if (text2.Length == ConstantResolver.GetInt(2))
			{
				text2 = StringDecoder.LookupString(33217) + text2;
			}
			return text2.Substring(text2.Length - ConstantResolver.GetInt(6), ConstantResolver.GetInt(6));
		}
	}
}
