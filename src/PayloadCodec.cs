/*
 * Turns packed payload streams back into plain bytes, and runs Rijndael encryption and decryption
 * over whole streams. UnpackFile and the non-zero branch of DecryptTrimmedText share one path:
 * read every byte, pass it through RENNOZA.Comp.Mydeshrink and then MyDecompress, and decrypt with
 * the static AesCipher. Only the (seed, type) constructor keys that cipher, so it must run before
 * either call. Each DecryptWithKey method undoes the EncryptWithKey method of the same number,
 * since both use the same key, IV and Rijndael.Create defaults. The Encrypt methods leave their
 * output closed; every other method rewinds the stream it writes.
 */
using System;
using System.Text;

class PayloadCodec
{
    /// <summary>
    /// Every key array is 32 bytes long, so CreateEncryptor and CreateDecryptor receive a 256-bit
    /// key whatever the field name says. The IV arrays are 16 bytes, matching Rijndael's default
    /// 128-bit block.
    /// </summary>
    byte[] key64bit = new byte[32]; // placeholder
    byte[] key128bit = new byte[32]; // placeholder
    byte[] key192bit = new byte[32]; // placeholder
    byte[] key256bit = new byte[32]; // placeholder
    byte[] keyText = new byte[32]; // placeholder
    byte[] IV = new byte[16]; // placeholder
    byte[] IV256bit = new byte[16]; // placeholder
    /// <summary>
    /// The cipher is static, so constructing any PayloadCodec with a seed rekeys it for all
    /// instances. Until that happens it is null, and UnpackFile and DecryptTrimmedText fail on it.
    /// </summary>
    private static AesCipher test;
    public PayloadCodec()
    {
    }
    /// <summary>
    /// Keys the shared AES cipher of UnpackFile and DecryptTrimmedText: the four bytes of seed, each
    /// xored with type, repeated to a 16-byte key.
    /// </summary>
    public PayloadCodec(int seed, byte type)
    {
        byte[] seedBytes = BitConverter.GetBytes(seed);
        byte[] aesKey = new byte[AesCipher.KeySize];
        // The seed bytes are cycled with i % 4. On a little-endian machine, seed 0x01020304 and
        // type 0x10 give key bytes 0x14, 0x13, 0x12, 0x11, repeated.
        for (int i = 0; i < aesKey.Length; i++) aesKey[i] = (byte)(seedBytes[i % seedBytes.Length] ^ type);
        test = new AesCipher();
        test.Key = aesKey;
    }
    public void UnpackFile(System.IO.FileStream myFile, System.IO.MemoryStream myOutStream)
    {
        // The whole file is read into memory in one Read call, starting at the stream's current
        // position.
        byte[] MyBytes = new byte[myFile.Length];
        int a = myFile.Read(MyBytes, 0, MyBytes.Length);
        byte[] Compressed = RENNOZA.Comp.Mydeshrink(MyBytes);
        byte[] MainData = RENNOZA.Comp.MyDecompress(Compressed);
        // MainData's length is used as an upper bound for the decrypted size. Only the first Len
        // bytes, as reported by DecryptData, are written out.
        byte[] OutputData = new byte[MainData.Length];
        int Len = test.DecryptData(MainData, ref OutputData);
        myOutStream.Write(OutputData, 0, Len);
        // Rewinds the output so the caller can read the result from its start.
        myOutStream.Position = 0;
    }
    public void EncryptWithKeyOne(System.IO.Stream myClearStream, System.IO.Stream myEncryptedSaveStream)
    {
        // Encrypts everything in the clear stream, reading from position 0 regardless of where it
        // was. The stream must support Length and seeking.
        byte[] bytesToBeEncrypted = new byte[myClearStream.Length];
        myClearStream.Position = 0;
        myClearStream.Read(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        System.Security.Cryptography.Rijndael rijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream encryptedStream = new System.Security.Cryptography.CryptoStream(myEncryptedSaveStream, rijndaelCipher.CreateEncryptor(key64bit, IV), System.Security.Cryptography.CryptoStreamMode.Write);
        encryptedStream.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        // Closing the CryptoStream flushes the final padded block, which would otherwise be lost.
        // It also closes myEncryptedSaveStream, so the caller cannot write to that stream
        // afterwards.
        encryptedStream.Close();
    }
    /// <summary>
    /// Same as EncryptWithKeyOne, but keyed with key128bit and IV.
    /// </summary>
    public void EncryptWithKeyTwo(System.IO.Stream myClearStream, System.IO.Stream myEncryptedSaveStream)
    {
        byte[] bytesToBeEncrypted = new byte[myClearStream.Length];
        myClearStream.Position = 0;
        myClearStream.Read(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        System.Security.Cryptography.Rijndael rijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream encryptedStream = new System.Security.Cryptography.CryptoStream(myEncryptedSaveStream, rijndaelCipher.CreateEncryptor(key128bit, IV), System.Security.Cryptography.CryptoStreamMode.Write);
        encryptedStream.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        encryptedStream.Close();
    }
    /// <summary>
    /// Same as EncryptWithKeyOne, but keyed with key192bit and IV.
    /// </summary>
    public void EncryptWithKeyThree(System.IO.Stream myClearStream, System.IO.Stream myEncryptedSaveStream)
    {
        byte[] bytesToBeEncrypted = new byte[myClearStream.Length];
        myClearStream.Position = 0;
        myClearStream.Read(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        System.Security.Cryptography.Rijndael rijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream encryptedStream = new System.Security.Cryptography.CryptoStream(myEncryptedSaveStream, rijndaelCipher.CreateEncryptor(key192bit, IV), System.Security.Cryptography.CryptoStreamMode.Write);
        encryptedStream.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        encryptedStream.Close();
    }
    /// <summary>
    /// Same as EncryptWithKeyOne, but keyed with key256bit and IV256bit.
    /// </summary>
    public void EncryptWithKeyFour(System.IO.Stream myClearStream, System.IO.Stream myEncryptedSaveStream)
    {
        byte[] bytesToBeEncrypted = new byte[myClearStream.Length];
        myClearStream.Position = 0;
        myClearStream.Read(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        System.Security.Cryptography.Rijndael rijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream encryptedStream = new System.Security.Cryptography.CryptoStream(myEncryptedSaveStream, rijndaelCipher.CreateEncryptor(key256bit, IV256bit), System.Security.Cryptography.CryptoStreamMode.Write);
        encryptedStream.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        encryptedStream.Close();
    }
    /// <summary>
    /// Despite the parameter names, myClearStream is the ciphertext, read from its current
    /// position. myEncryptedLoadStream receives the plaintext. Padding is stripped on the final
    /// read, and a wrong key usually fails there with CryptographicException.
    /// </summary>
    public void DecryptWithKeyOne(System.IO.Stream myClearStream, System.IO.Stream myEncryptedLoadStream)
    {
        byte[] bytesToBeDeEncrypted = new byte[NumericConstants.GetInt(130)];
        System.Security.Cryptography.Rijndael deRijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream deEncryptedStream = new System.Security.Cryptography.CryptoStream(myClearStream, deRijndaelCipher.CreateDecryptor(key64bit, IV), System.Security.Cryptography.CryptoStreamMode.Read);
        int n_read = 0;
        // The loop copies in buffers of GetInt(130) bytes until the decrypting stream returns 0.
        while ((n_read = deEncryptedStream.Read(bytesToBeDeEncrypted, 0, bytesToBeDeEncrypted.Length)) > 0)
        {
            myEncryptedLoadStream.Write(bytesToBeDeEncrypted, 0, n_read);
        }
        myEncryptedLoadStream.Position = 0;
        // Closing the CryptoStream also closes myClearStream.
        deEncryptedStream.Close();
    }
    /// <summary>
    /// Same as DecryptWithKeyOne, but keyed with key128bit and IV.
    /// </summary>
    public void DecryptWithKeyTwo(System.IO.Stream myClearStream, System.IO.Stream myEncryptedLoadStream)
    {
        byte[] bytesToBeDeEncrypted = new byte[NumericConstants.GetInt(130)];
        System.Security.Cryptography.Rijndael deRijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream deEncryptedStream = new System.Security.Cryptography.CryptoStream(myClearStream, deRijndaelCipher.CreateDecryptor(key128bit, IV), System.Security.Cryptography.CryptoStreamMode.Read);
        int n_read = 0;
        while ((n_read = deEncryptedStream.Read(bytesToBeDeEncrypted, 0, bytesToBeDeEncrypted.Length)) > 0)
        {
            myEncryptedLoadStream.Write(bytesToBeDeEncrypted, 0, n_read);
        }
        myEncryptedLoadStream.Position = 0;
        deEncryptedStream.Close();
    }
    /// <summary>
    /// Same as DecryptWithKeyOne, but keyed with key192bit and IV.
    /// </summary>
    public void DecryptWithKeyThree(System.IO.Stream myClearStream, System.IO.Stream myEncryptedLoadStream)
    {
        byte[] bytesToBeDeEncrypted = new byte[NumericConstants.GetInt(130)];
        System.Security.Cryptography.Rijndael deRijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream deEncryptedStream = new System.Security.Cryptography.CryptoStream(myClearStream, deRijndaelCipher.CreateDecryptor(key192bit, IV), System.Security.Cryptography.CryptoStreamMode.Read);
        int n_read = 0;
        while ((n_read = deEncryptedStream.Read(bytesToBeDeEncrypted, 0, bytesToBeDeEncrypted.Length)) > 0)
        {
            myEncryptedLoadStream.Write(bytesToBeDeEncrypted, 0, n_read);
        }
        myEncryptedLoadStream.Position = 0;
        deEncryptedStream.Close();
    }
    /// <summary>
    /// Same as DecryptWithKeyOne, but keyed with key256bit and IV256bit.
    /// </summary>
    public void DecryptWithKeyFour(System.IO.Stream myClearStream, System.IO.Stream myEncryptedLoadStream)
    {
        byte[] bytesToBeDeEncrypted = new byte[NumericConstants.GetInt(130)];
        System.Security.Cryptography.Rijndael deRijndaelCipher = System.Security.Cryptography.Rijndael.Create();
        System.Security.Cryptography.CryptoStream deEncryptedStream = new System.Security.Cryptography.CryptoStream(myClearStream, deRijndaelCipher.CreateDecryptor(key256bit, IV256bit), System.Security.Cryptography.CryptoStreamMode.Read);
        int n_read = 0;
        while ((n_read = deEncryptedStream.Read(bytesToBeDeEncrypted, 0, bytesToBeDeEncrypted.Length)) > 0)
        {
            myEncryptedLoadStream.Write(bytesToBeDeEncrypted, 0, n_read);
        }
        myEncryptedLoadStream.Position = 0;
        deEncryptedStream.Close();
    }
    public void DecryptTrimmedText(System.IO.Stream myClearStream, System.IO.Stream myEncryptedLoadStream)
    {
        // The path is chosen by RENNOZA.Form1.info_cr at call time: 0 means Rijndael with keyText,
        // and any other value means the unpack path used by UnpackFile.
        byte MainType = RENNOZA.Form1.info_cr;
        int TempLen = 0;
        switch (MainType)
        {
            case 0:
                byte[] bytesToBeDeEncrypted = new byte[NumericConstants.GetInt(130)];
                System.Security.Cryptography.Rijndael deRijndaelCipher = System.Security.Cryptography.Rijndael.Create();
                // Works like DecryptWithKeyOne but uses keyText, so myClearStream is closed
                // afterwards.
                System.Security.Cryptography.CryptoStream deEncryptedStream = new System.Security.Cryptography.CryptoStream(myClearStream, deRijndaelCipher.CreateDecryptor(keyText, IV), System.Security.Cryptography.CryptoStreamMode.Read);
                while ((TempLen = deEncryptedStream.Read(bytesToBeDeEncrypted, 0, bytesToBeDeEncrypted.Length)) > 0)
                {
                    myEncryptedLoadStream.Write(bytesToBeDeEncrypted, 0, TempLen);
                }
                myEncryptedLoadStream.Position = 0;
                deEncryptedStream.Close();
                break;
            default:
                byte[] MyBytes = new byte[myClearStream.Length];
                int a = myClearStream.Read(MyBytes, 0, MyBytes.Length);
                byte[] Compressed = RENNOZA.Comp.Mydeshrink(MyBytes);
                byte[] MainData = RENNOZA.Comp.MyDecompress(Compressed);
                byte[] OutputData = new byte[MainData.Length];
                // Len is not used in this branch; the full OutputData buffer is decoded below.
                int Len = test.DecryptData(MainData, ref OutputData);
                // Decodes with the system default encoding, then re-encodes below as ASCII, which
                // turns any character above 127 into '?'.
                string MyString = System.Text.Encoding.Default.GetString(OutputData);
                // Because the whole buffer is decoded rather than the first Len bytes, NUL
                // characters at either end are trimmed off. Zero bytes inside the text remain.
                MyString = MyString.Trim((char)0);
                byte[] MyOutData = System.Text.Encoding.ASCII.GetBytes(MyString);
                myEncryptedLoadStream.Write(MyOutData, 0, MyOutData.Length);
                myEncryptedLoadStream.Position = 0;
                break;
        }
    }
}
