/*
 * Runs a substitution–permutation block cipher. Assigning Key expands it into the roundKeys table,
 * and EncryptData or DecryptData then split a buffer into blocks and send each through
 * EncryptBlock or DecryptBlock. Each encryption round substitutes bytes through sBox, moves
 * positions with ShiftRows, mixes columns with Xtime arithmetic and XORs in the next round key.
 * Decryption applies the inverse steps with inverseSBox, InverseShiftRows and the GfMultiply-based
 * InverseMixColumns, taking the keys in reverse order. The round-key table is shared state, so Key
 * must be assigned with an accepted length before any data call; sizes and indices come from
 * NumericConstants.GetInt.
 */
using System;

internal class AesCipher
{
	public const int BlockSize = 16;
	public const int KeySize = 16;
	public const int RoundCount = 10;
	public const byte ReductionByte = 27;
	public const ushort ReductionPolynomial = 283;
	private readonly byte[] sBox;
	private readonly byte[] inverseSBox;
	private readonly byte[] roundConstants;
	private byte[] key;
	private byte[][] roundKeys;
	private byte[] reductionTable;
	private byte[] inverseMixCoefficients;
	public AesCipher()
	{
		sBox = new byte[256]
		{
			0x63, 0x7C, 0x77, 0x7B, 0xF2, 0x6B, 0x6F, 0xC5, 0x30, 0x01, 0x67, 0x2B, 0xFE, 0xD7, 0xAB, 0x76,
			0xCA, 0x82, 0xC9, 0x7D, 0xFA, 0x59, 0x47, 0xF0, 0xAD, 0xD4, 0xA2, 0xAF, 0x9C, 0xA4, 0x72, 0xC0,
			0xB7, 0xFD, 0x93, 0x26, 0x36, 0x3F, 0xF7, 0xCC, 0x34, 0xA5, 0xE5, 0xF1, 0x71, 0xD8, 0x31, 0x15,
			0x04, 0xC7, 0x23, 0xC3, 0x18, 0x96, 0x05, 0x9A, 0x07, 0x12, 0x80, 0xE2, 0xEB, 0x27, 0xB2, 0x75,
			0x09, 0x83, 0x2C, 0x1A, 0x1B, 0x6E, 0x5A, 0xA0, 0x52, 0x3B, 0xD6, 0xB3, 0x29, 0xE3, 0x2F, 0x84,
			0x53, 0xD1, 0x00, 0xED, 0x20, 0xFC, 0xB1, 0x5B, 0x6A, 0xCB, 0xBE, 0x39, 0x4A, 0x4C, 0x58, 0xCF,
			0xD0, 0xEF, 0xAA, 0xFB, 0x43, 0x4D, 0x33, 0x85, 0x45, 0xF9, 0x02, 0x7F, 0x50, 0x3C, 0x9F, 0xA8,
			0x51, 0xA3, 0x40, 0x8F, 0x92, 0x9D, 0x38, 0xF5, 0xBC, 0xB6, 0xDA, 0x21, 0x10, 0xFF, 0xF3, 0xD2,
			0xCD, 0x0C, 0x13, 0xEC, 0x5F, 0x97, 0x44, 0x17, 0xC4, 0xA7, 0x7E, 0x3D, 0x64, 0x5D, 0x19, 0x73,
			0x60, 0x81, 0x4F, 0xDC, 0x22, 0x2A, 0x90, 0x88, 0x46, 0xEE, 0xB8, 0x14, 0xDE, 0x5E, 0x0B, 0xDB,
			0xE0, 0x32, 0x3A, 0x0A, 0x49, 0x06, 0x24, 0x5C, 0xC2, 0xD3, 0xAC, 0x62, 0x91, 0x95, 0xE4, 0x79,
			0xE7, 0xC8, 0x37, 0x6D, 0x8D, 0xD5, 0x4E, 0xA9, 0x6C, 0x56, 0xF4, 0xEA, 0x65, 0x7A, 0xAE, 0x08,
			0xBA, 0x78, 0x25, 0x2E, 0x1C, 0xA6, 0xB4, 0xC6, 0xE8, 0xDD, 0x74, 0x1F, 0x4B, 0xBD, 0x8B, 0x8A,
			0x70, 0x3E, 0xB5, 0x66, 0x48, 0x03, 0xF6, 0x0E, 0x61, 0x35, 0x57, 0xB9, 0x86, 0xC1, 0x1D, 0x9E,
			0xE1, 0xF8, 0x98, 0x11, 0x69, 0xD9, 0x8E, 0x94, 0x9B, 0x1E, 0x87, 0xE9, 0xCE, 0x55, 0x28, 0xDF,
			0x8C, 0xA1, 0x89, 0x0D, 0xBF, 0xE6, 0x42, 0x68, 0x41, 0x99, 0x2D, 0x0F, 0xB0, 0x54, 0xBB, 0x16
		};
		// Inverts sBox by storing each index at the position of its value, so inverseSBox[sBox[i]]
		// equals i; if sBox repeated a value, the later index would win.
		inverseSBox = new byte[256];
		for (int i = 0; i < 256; i++)
		{
			inverseSBox[sBox[i]] = (byte)i;
		}
		// KeyScheduleCore indexes this by round number, so any round it accepts must stay within
		// these ten entries.
		roundConstants = new byte[] { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80, 0x1B, 0x36 };
		// One slot per round plus the initial whitening key, each BlockSize bytes; only the Key
		// setter fills them, so data calls made before a valid key is set use the freshly
		// allocated contents.
		roundKeys = new byte[RoundCount + 1][];
		for (int i = 0; i <= RoundCount; i++)
		{
			roundKeys[i] = new byte[BlockSize];
		}
		// GfMultiply picks a correction byte from here using the high part of its product; with
		// eight entries, that shifted index must stay below eight.
		reductionTable = new byte[] { 0x00, 0x1B, 0x36, 0x2D, 0x6C, 0x77, 0x5A, 0x41 };
		// InverseMixColumns reads this as a sliding window: each output byte starts at a different
		// offset, so the same four coefficients appear rotated across the column.
		inverseMixCoefficients = new byte[] { 11, 13, 9, 14, 11, 13, 9 };
	}
	/// <summary>
	/// The getter returns the array that was assigned, not a copy, so later edits by the caller
	/// change Key but not the round keys already expanded from it.
	/// </summary>
	public byte[] Key
	{
		get
		{
			return key;
		}
		set
		{
			// Null or a wrong-length value is ignored silently, which leaves the previous key and
			// round keys in place.
			if (value == null)
			{
				return;
			}
			if (value.Length != NumericConstants.GetInt(18))
			{
				return;
			}
			this.key = value;
			// The raw key becomes the first round key; each later slot starts as a copy of the one
			// before and is then transformed, so slots must be derived in ascending order.
			Array.Copy(this.key, this.roundKeys[NumericConstants.GetInt(1)], NumericConstants.GetInt(18));
			for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(12); i += NumericConstants.GetInt(2))
			{
				Array.Copy(this.roundKeys[i], this.roundKeys[i + NumericConstants.GetInt(2)], NumericConstants.GetInt(18));
				this.ExpandRoundKey(this.roundKeys[i + NumericConstants.GetInt(2)], i);
			}
		}
	}
	/// <summary>
	/// Exposes the live round-key arrays, so writing into them changes what EncryptBlock and
	/// DecryptBlock use.
	/// </summary>
	public byte[][] RoundKeyTable
	{
		get
		{
			return roundKeys;
		}
	}
	/// <summary>
	/// Moves four positions' bytes one place toward the first, each through sBox. The saved first
	/// byte wraps to the last position, and the round constant is XORed into the new first byte.
	/// </summary>
	private void KeyScheduleCore(ref byte[] word, int round)
	{
		// An out-of-range round returns with the word unchanged instead of failing, so no constant
		// is mixed in for that round.
		if (round < NumericConstants.GetInt(1) || round > NumericConstants.GetInt(11))
		{
			return;
		}
		// Saved because the next assignment overwrites this position before the wrap-around needs
		// it.
		byte first = word[NumericConstants.GetInt(1)];
		word[NumericConstants.GetInt(1)] = (byte)(sBox[(int)word[NumericConstants.GetInt(2)]] ^ roundConstants[round]);
		word[NumericConstants.GetInt(2)] = sBox[(int)word[NumericConstants.GetInt(6)]];
		word[NumericConstants.GetInt(6)] = sBox[(int)word[NumericConstants.GetInt(7)]];
		word[NumericConstants.GetInt(7)] = sBox[(int)first];
	}
	private void ExpandRoundKey(byte[] roundKey, int round)
	{
		// Copies the key's tail word, starting at GetInt(14), so KeyScheduleCore can transform it
		// without disturbing the key being updated.
		byte[] word = new byte[NumericConstants.GetInt(8)];
		Array.Copy(roundKey, NumericConstants.GetInt(14), word, NumericConstants.GetInt(1), NumericConstants.GetInt(8));
		KeyScheduleCore(ref word, round);
		for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(8); i += NumericConstants.GetInt(2))
		{
			roundKey[i] ^= word[i];
		}
		// Each later byte is XORed with the byte GetInt(8) positions before it. Running forward
		// means each word builds on the already updated word before it, which the chained schedule
		// depends on.
		for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(14); i += NumericConstants.GetInt(2))
		{
			roundKey[i + NumericConstants.GetInt(8)] ^= roundKey[i];
		}
	}
	/// <summary>
	/// Permutes state positions in place: one four-position cycle, two swaps and a second
	/// four-position cycle.
	/// </summary>
	private void ShiftRows(ref byte[] a)
	{
		byte b = a[NumericConstants.GetInt(2)];
		a[NumericConstants.GetInt(2)] = a[NumericConstants.GetInt(9)];
		a[NumericConstants.GetInt(9)] = a[NumericConstants.GetInt(11)];
		a[NumericConstants.GetInt(11)] = a[NumericConstants.GetInt(15)];
		a[NumericConstants.GetInt(15)] = b;
		b = a[NumericConstants.GetInt(6)];
		a[NumericConstants.GetInt(6)] = a[NumericConstants.GetInt(12)];
		a[NumericConstants.GetInt(12)] = b;
		b = a[NumericConstants.GetInt(10)];
		a[NumericConstants.GetInt(10)] = a[NumericConstants.GetInt(16)];
		a[NumericConstants.GetInt(16)] = b;
		b = a[NumericConstants.GetInt(17)];
		a[NumericConstants.GetInt(17)] = a[NumericConstants.GetInt(13)];
		a[NumericConstants.GetInt(13)] = a[NumericConstants.GetInt(5)];
		a[NumericConstants.GetInt(5)] = a[NumericConstants.GetInt(7)];
		a[NumericConstants.GetInt(7)] = b;
	}
	/// <summary>
	/// Undoes ShiftRows: the two swaps reverse themselves and each cycle moves bytes the opposite
	/// way, so both methods must be changed together.
	/// </summary>
	private void InverseShiftRows(ref byte[] a)
	{
		byte b = a[NumericConstants.GetInt(2)];
		a[NumericConstants.GetInt(2)] = a[NumericConstants.GetInt(15)];
		a[NumericConstants.GetInt(15)] = a[NumericConstants.GetInt(11)];
		a[NumericConstants.GetInt(11)] = a[NumericConstants.GetInt(9)];
		a[NumericConstants.GetInt(9)] = b;
		b = a[NumericConstants.GetInt(6)];
		a[NumericConstants.GetInt(6)] = a[NumericConstants.GetInt(12)];
		a[NumericConstants.GetInt(12)] = b;
		b = a[NumericConstants.GetInt(10)];
		a[NumericConstants.GetInt(10)] = a[NumericConstants.GetInt(16)];
		a[NumericConstants.GetInt(16)] = b;
		b = a[NumericConstants.GetInt(17)];
		a[NumericConstants.GetInt(17)] = a[NumericConstants.GetInt(7)];
		a[NumericConstants.GetInt(7)] = a[NumericConstants.GetInt(5)];
		a[NumericConstants.GetInt(5)] = a[NumericConstants.GetInt(13)];
		a[NumericConstants.GetInt(13)] = b;
	}
	/// <summary>
	/// Shifts a left by GetInt(2), and XORs in e when a is at or above GetInt(179); the byte cast
	/// drops bits shifted past the top. MixColumns passes its own e instead of the default.
	/// </summary>
	private byte Xtime(byte a, byte e = 27)
	{
		if (a < NumericConstants.GetInt(179))
		{
			return (byte)(a << NumericConstants.GetInt(2));
		}
		return (byte)(a << NumericConstants.GetInt(2) ^ e);
	}
	/// <summary>
	/// Builds the product by XORing shifted copies of a, chosen by tests on e. It then reduces the
	/// result with the reductionTable entry at num &gt;&gt; GetInt(0); a zero entry means the value
	/// is only truncated to a byte.
	/// </summary>
	private byte GfMultiply(byte a, byte e)
	{
		int num = (int)a << NumericConstants.GetInt(7);
		if (e != NumericConstants.GetInt(16))
		{
			num ^= (int)a;
		}
		if (e > NumericConstants.GetInt(14))
		{
			num ^= (int)a << NumericConstants.GetInt(6);
		}
		if ((e & NumericConstants.GetInt(6)) > NumericConstants.GetInt(1))
		{
			num ^= (int)a << NumericConstants.GetInt(2);
		}
		byte b = this.reductionTable[num >> NumericConstants.GetInt(0)];
		if (b != 0)
		{
			return (byte)(num ^ (int)b);
		}
		return (byte)num;
	}
	private void MixColumns(ref byte[] a)
	{
		// Scratch column, so every output byte is computed from the original column before any is
		// written back.
		byte[] array = new byte[NumericConstants.GetInt(8)];
		int i = NumericConstants.GetInt(1);
		while (i < NumericConstants.GetInt(8))
		{
			int num = i * NumericConstants.GetInt(8);
			// Each output byte combines Xtime of one input, Xtime plus the plain value of the next
			// input, and the other two plain; this pattern rotates by one input across the four
			// outputs.
			array[NumericConstants.GetInt(1)] = (byte)(Xtime(a[num], (byte)NumericConstants.GetInt(37)) ^ (Xtime(a[num + NumericConstants.GetInt(2)], (byte)NumericConstants.GetInt(37)) ^ a[num + NumericConstants.GetInt(2)]) ^ a[num + NumericConstants.GetInt(6)] ^ a[num + NumericConstants.GetInt(7)]);
			array[NumericConstants.GetInt(2)] = (byte)(Xtime(a[num + NumericConstants.GetInt(2)], (byte)NumericConstants.GetInt(37)) ^ (Xtime(a[num + NumericConstants.GetInt(6)], (byte)NumericConstants.GetInt(37)) ^ a[num + NumericConstants.GetInt(6)]) ^ a[num + NumericConstants.GetInt(7)] ^ a[num]);
			array[NumericConstants.GetInt(6)] = (byte)(Xtime(a[num + NumericConstants.GetInt(6)], (byte)NumericConstants.GetInt(37)) ^ (Xtime(a[num + NumericConstants.GetInt(7)], (byte)NumericConstants.GetInt(37)) ^ a[num + NumericConstants.GetInt(7)]) ^ a[num] ^ a[num + NumericConstants.GetInt(2)]);
			array[NumericConstants.GetInt(7)] = (byte)(Xtime(a[num + NumericConstants.GetInt(7)], (byte)NumericConstants.GetInt(37)) ^ (Xtime(a[num], (byte)NumericConstants.GetInt(37)) ^ a[num]) ^ a[num + NumericConstants.GetInt(2)] ^ a[num + NumericConstants.GetInt(6)]);
			Array.Copy(array, NumericConstants.GetInt(1), a, num, NumericConstants.GetInt(8));
			i += NumericConstants.GetInt(2);
		}
	}
	private void InverseMixColumns(ref byte[] a)
	{
		byte[] array = new byte[NumericConstants.GetInt(8)];
		for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(8); i += NumericConstants.GetInt(2))
		{
			int num = i * NumericConstants.GetInt(8);
			for (int j = NumericConstants.GetInt(1); j < NumericConstants.GetInt(8); j += NumericConstants.GetInt(2))
			{
				// The coefficient window starts further left for each later j, which gives the
				// rotated matrix row for each output byte.
				int c = NumericConstants.GetInt(7) - j;
				array[j] = (byte)(GfMultiply(a[num], this.inverseMixCoefficients[c]) ^ GfMultiply(a[num + NumericConstants.GetInt(2)], this.inverseMixCoefficients[c + NumericConstants.GetInt(2)]) ^ GfMultiply(a[num + NumericConstants.GetInt(6)], this.inverseMixCoefficients[c + NumericConstants.GetInt(6)]) ^ GfMultiply(a[num + NumericConstants.GetInt(7)], this.inverseMixCoefficients[c + NumericConstants.GetInt(7)]));
			}
			Array.Copy(array, NumericConstants.GetInt(1), a, num, NumericConstants.GetInt(8));
		}
	}
	/// <summary>
	/// Copies a into e and XORs in the first round key. Each loop pass then substitutes, shifts
	/// rows, mixes columns except in the final pass, and XORs in the next round key. Passing one
	/// array as both a and e works because the copy comes first. Returns the index last written by
	/// the final key loop, which callers ignore.
	/// </summary>
	private int EncryptBlock(byte[] a, ref byte[] e)
	{
		int num2 = NumericConstants.GetInt(1);
		a.CopyTo(e, NumericConstants.GetInt(1));
		for (int num3 = NumericConstants.GetInt(1); num3 < NumericConstants.GetInt(18); num3 += NumericConstants.GetInt(2))
		{
			e[num3] ^= this.RoundKeyTable[NumericConstants.GetInt(1)][num3];
		}
		for (int num4 = NumericConstants.GetInt(1); num4 < NumericConstants.GetInt(12); num4 += NumericConstants.GetInt(2))
		{
			for (int num5 = NumericConstants.GetInt(1); num5 < NumericConstants.GetInt(18); num5 += NumericConstants.GetInt(2))
			{
				e[num5] = this.sBox[(int)e[num5]];
			}
			this.ShiftRows(ref e);
			// The final pass skips MixColumns, so its shifted output goes straight to the last
			// round-key XOR.
			if (num4 < NumericConstants.GetInt(11))
			{
				this.MixColumns(ref e);
			}
			for (int num6 = NumericConstants.GetInt(1); num6 < NumericConstants.GetInt(18); num6 += NumericConstants.GetInt(2))
			{
				e[num6] ^= this.RoundKeyTable[num4 + NumericConstants.GetInt(2)][num6];
				num2 = num6;
			}
		}
		return num2;
	}
	/// <summary>
	/// Runs EncryptBlock's steps backwards: XOR the round key counted down from the top, undo the
	/// mixing, undo the row shift and the substitution, then finish with the first round key.
	/// Mixing is skipped on the first pass, where i still equals its start value.
	/// </summary>
	private int DecryptBlock(byte[] a, ref byte[] e)
	{
		int num2 = NumericConstants.GetInt(1);
		a.CopyTo(e, NumericConstants.GetInt(1));
		for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(12); i += NumericConstants.GetInt(2))
		{
			for (int num4 = NumericConstants.GetInt(1); num4 < NumericConstants.GetInt(18); num4 += NumericConstants.GetInt(2))
			{
				e[num4] ^= this.RoundKeyTable[NumericConstants.GetInt(12) - i][num4];
			}
			if (i > NumericConstants.GetInt(1))
			{
				this.InverseMixColumns(ref e);
			}
			this.InverseShiftRows(ref e);
			for (int j = NumericConstants.GetInt(1); j < NumericConstants.GetInt(18); j += NumericConstants.GetInt(2))
			{
				e[j] = this.inverseSBox[(int)e[j]];
			}
		}
		// This closing XOR with the first round key undoes EncryptBlock's opening whitening.
		for (int k = NumericConstants.GetInt(1); k < NumericConstants.GetInt(18); k += NumericConstants.GetInt(2))
		{
			e[k] ^= this.RoundKeyTable[NumericConstants.GetInt(1)][k];
		}
		return num2;
	}
	/// <summary>
	/// Returns GetInt(1) for null buffers, for output shorter than input, or for output without
	/// room for the padded block count; otherwise it encrypts full blocks and then pads any tail.
	/// </summary>
	public int EncryptData(byte[] a, ref byte[] e)
	{
		if (a == null || e == null)
		{
			return NumericConstants.GetInt(1);
		}
		if (e.Length < a.Length)
		{
			return NumericConstants.GetInt(1);
		}
		int num2 = a.Length % NumericConstants.GetInt(18);
		// The required block count is the full blocks plus an extra term that depends on whether a
		// tail remains; it is compared with how many whole blocks fit in e.
		int num = a.Length / NumericConstants.GetInt(18) + (num2 > NumericConstants.GetInt(1) ? NumericConstants.GetInt(2) : NumericConstants.GetInt(1));
		int num3 = e.Length / NumericConstants.GetInt(18);
		if (num3 < num)
		{
			return NumericConstants.GetInt(1);
		}
		// Recounts only the full blocks; the tail is handled separately below.
		num = a.Length / NumericConstants.GetInt(18);
		byte[] array = new byte[NumericConstants.GetInt(18)];
		int num4 = NumericConstants.GetInt(1);
		for (int i = NumericConstants.GetInt(1); i < num; i += NumericConstants.GetInt(2))
		{
			num4 = i * NumericConstants.GetInt(18);
			Array.Copy(a, num4, array, NumericConstants.GetInt(1), NumericConstants.GetInt(18));
			this.EncryptBlock(array, ref array);
			Array.Copy(array, NumericConstants.GetInt(1), e, num4, NumericConstants.GetInt(18));
		}
		if (num2 > NumericConstants.GetInt(1))
		{
			num4 = num * NumericConstants.GetInt(18);
			Array.Copy(a, num4, array, NumericConstants.GetInt(1), num2);
			// Fills the rest of the tail block with the GetInt(1) value before encrypting, so the
			// output always holds a whole block for the tail.
			for (int j = num2; j < NumericConstants.GetInt(18); j += NumericConstants.GetInt(2))
			{
				array[j] = (byte)NumericConstants.GetInt(1);
			}
			this.EncryptBlock(array, ref array);
			Array.Copy(array, NumericConstants.GetInt(1), e, num4, NumericConstants.GetInt(18));
		}
		// The result is the offset of the last block written plus one block length. With neither
		// full blocks nor a tail, num4 keeps its initial value.
		return num4 + NumericConstants.GetInt(18);
	}
	/// <summary>
	/// Decrypts whole blocks only: trailing bytes of a that do not fill a block are skipped, and
	/// padding added by EncryptData stays in the output for the caller to handle.
	/// </summary>
	public int DecryptData(byte[] a, ref byte[] e)
	{
		if (e == null || a == null)
		{
			return NumericConstants.GetInt(1);
		}
		int num2 = a.Length / NumericConstants.GetInt(18);
		int num3 = e.Length / NumericConstants.GetInt(18);
		if (num3 < num2)
		{
			return NumericConstants.GetInt(1);
		}
		byte[] array = new byte[NumericConstants.GetInt(18)];
		int num = NumericConstants.GetInt(1);
		for (int i = NumericConstants.GetInt(1); i < num2; i += NumericConstants.GetInt(2))
		{
			num = i * NumericConstants.GetInt(18);
			Array.Copy(a, num, array, NumericConstants.GetInt(1), NumericConstants.GetInt(18));
			this.DecryptBlock(array, ref array);
			Array.Copy(array, NumericConstants.GetInt(1), e, num, NumericConstants.GetInt(18));
		}
		// Returns the end offset of the last block decrypted, computed the same way as in
		// EncryptData.
		return num + NumericConstants.GetInt(18);
	}
}
