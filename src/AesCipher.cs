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
	public byte[] Key
	{
		get
		{
			return key;
		}
		set
		{
			if (value == null)
			{
				return;
			}
			if (value.Length != NumericConstants.GetInt(18))
			{
				return;
			}
			this.key = value;
			Array.Copy(this.key, this.roundKeys[NumericConstants.GetInt(1)], NumericConstants.GetInt(18));
			for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(12); i += NumericConstants.GetInt(2))
			{
				Array.Copy(this.roundKeys[i], this.roundKeys[i + NumericConstants.GetInt(2)], NumericConstants.GetInt(18));
				this.ExpandRoundKey(this.roundKeys[i + NumericConstants.GetInt(2)], i);
			}
		}
	}
	public byte[][] RoundKeyTable
	{
		get
		{
			return roundKeys;
		}
	}
	private void KeyScheduleCore(ref byte[] word, int round)
	{
		if (round < NumericConstants.GetInt(1) || round > NumericConstants.GetInt(11))
		{
			return;
		}
		byte first = word[NumericConstants.GetInt(1)];
		word[NumericConstants.GetInt(1)] = (byte)(sBox[(int)word[NumericConstants.GetInt(2)]] ^ roundConstants[round]);
		word[NumericConstants.GetInt(2)] = sBox[(int)word[NumericConstants.GetInt(6)]];
		word[NumericConstants.GetInt(6)] = sBox[(int)word[NumericConstants.GetInt(7)]];
		word[NumericConstants.GetInt(7)] = sBox[(int)first];
	}
	private void ExpandRoundKey(byte[] roundKey, int round)
	{
		byte[] word = new byte[NumericConstants.GetInt(8)];
		Array.Copy(roundKey, NumericConstants.GetInt(14), word, NumericConstants.GetInt(1), NumericConstants.GetInt(8));
		KeyScheduleCore(ref word, round);
		for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(8); i += NumericConstants.GetInt(2))
		{
			roundKey[i] ^= word[i];
		}
		for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(14); i += NumericConstants.GetInt(2))
		{
			roundKey[i + NumericConstants.GetInt(8)] ^= roundKey[i];
		}
	}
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
	private byte Xtime(byte a, byte e = 27)
	{
		if (a < NumericConstants.GetInt(179))
		{
			return (byte)(a << NumericConstants.GetInt(2));
		}
		return (byte)(a << NumericConstants.GetInt(2) ^ e);
	}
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
		byte[] array = new byte[NumericConstants.GetInt(8)];
		int i = NumericConstants.GetInt(1);
		while (i < NumericConstants.GetInt(8))
		{
			int num = i * NumericConstants.GetInt(8);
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
				int c = NumericConstants.GetInt(7) - j;
				array[j] = (byte)(GfMultiply(a[num], this.inverseMixCoefficients[c]) ^ GfMultiply(a[num + NumericConstants.GetInt(2)], this.inverseMixCoefficients[c + NumericConstants.GetInt(2)]) ^ GfMultiply(a[num + NumericConstants.GetInt(6)], this.inverseMixCoefficients[c + NumericConstants.GetInt(6)]) ^ GfMultiply(a[num + NumericConstants.GetInt(7)], this.inverseMixCoefficients[c + NumericConstants.GetInt(7)]));
			}
			Array.Copy(array, NumericConstants.GetInt(1), a, num, NumericConstants.GetInt(8));
		}
	}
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
		for (int k = NumericConstants.GetInt(1); k < NumericConstants.GetInt(18); k += NumericConstants.GetInt(2))
		{
			e[k] ^= this.RoundKeyTable[NumericConstants.GetInt(1)][k];
		}
		return num2;
	}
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
		int num = a.Length / NumericConstants.GetInt(18) + (num2 > NumericConstants.GetInt(1) ? NumericConstants.GetInt(2) : NumericConstants.GetInt(1));
		int num3 = e.Length / NumericConstants.GetInt(18);
		if (num3 < num)
		{
			return NumericConstants.GetInt(1);
		}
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
			for (int j = num2; j < NumericConstants.GetInt(18); j += NumericConstants.GetInt(2))
			{
				array[j] = (byte)NumericConstants.GetInt(1);
			}
			this.EncryptBlock(array, ref array);
			Array.Copy(array, NumericConstants.GetInt(1), e, num4, NumericConstants.GetInt(18));
		}
		return num4 + NumericConstants.GetInt(18);
	}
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
		return num + NumericConstants.GetInt(18);
	}
}
