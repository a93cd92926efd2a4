using System;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// Encrypts strings to bytes and back with one key and IV; failures are reported through
    /// ErrorString and a null or empty result instead of an exception.
    /// </summary>
    public class Crypto
    {
            private string _CryptKey;
            private string _CryptIV;
            /// <summary>
            /// 256 bits is 32 bytes, which matches the 32-byte arrays GetBytes builds for both key
            /// and IV.
            /// </summary>
            private int BlockSize = 256;
            private int KeySize = 256;

            /// <summary>
            /// Never cleared on success, so it holds the message of the last failure.
            /// </summary>
            public string ErrorString = "";
            public Crypto(string Key,string IV)
            {
                _CryptKey = Key;
                _CryptIV = IV;
            }
            public byte[] EncryptData(string ClearPassword)
            {
                try
                {
                    SymmetricAlgorithm Symm = SymmetricAlgorithm.Create();

                    Symm.BlockSize = BlockSize;
                    Symm.KeySize = KeySize;

                    MemoryStream msEncrypt = new MemoryStream();
                    ICryptoTransform ct = Symm.CreateEncryptor(GetBytes(_CryptKey), GetBytes(_CryptIV));

                    CryptoStream csEncrypt = new CryptoStream(msEncrypt, ct, CryptoStreamMode.Write);

                    // The value we want to encrypt gets written to the CryptoStream
                    // and subsequently to our original MemoryStream "msEncrypt":
                    StreamWriter swEncrypt = new StreamWriter(csEncrypt);
                    // StreamWriter and StreamReader both use their default UTF-8 encoding, so the
                    // two methods must keep matching encodings.
                    swEncrypt.Write(ClearPassword);
                    // The writer buffers characters, so it must be flushed before FlushFinalBlock
                    // or the tail of the text would be lost.
                    swEncrypt.Flush();
                    // Pads and writes the last block; without it the output is short a block.
                    csEncrypt.FlushFinalBlock();

                    // Read encrypted value back out of the MemoryStream
                    byte[] bytOut = new byte[msEncrypt.Length];
                    // Writing left the position at the end; rewind before reading.
                    msEncrypt.Position = 0;
                    msEncrypt.Read(bytOut, 0, Convert.ToInt32(msEncrypt.Length));

                    // Clean things up:
                    Symm.Clear();
                    msEncrypt.Close();
                    csEncrypt.Close();
                    swEncrypt.Close();
                    ct.Dispose();

                    return bytOut;
                }
                catch (Exception ex)
                {
                    ErrorString = ex.Message;
                    return null;
                }
            }
       
            public string DecryptData(byte[] EncryptedPassword)
            {
                try
                {
                    // Declare a Symmetric Algorithm:
                    SymmetricAlgorithm Symm = SymmetricAlgorithm.Create();



                    Symm.BlockSize = BlockSize;
                    Symm.KeySize = KeySize;

                    // Create a MemoryStream over the encrypted bytes,
                    // this is the data that will be manipulated:
                    MemoryStream msDecrypt = new MemoryStream(EncryptedPassword);

                    // Move to the first byte in the MemoryStream:
                    msDecrypt.Position = 0;

                    // Create a CrytoStream to push the data in the MemoryStream
                    // through our decryptor:
                    ICryptoTransform ct = Symm.CreateDecryptor(GetBytes(_CryptKey), GetBytes(_CryptIV));

                    CryptoStream csDecrypt = new CryptoStream(msDecrypt, ct, CryptoStreamMode.Read);

                    // Create a StreamReader to sit on top of the CryptoStream,
                    // freeing us from having to mess with the byte[] until we
                    // call ReadToEnd:
                    StreamReader srDecrypt = new StreamReader(csDecrypt);

                    // Read the clear data back in from the decryptor using the
                    // StreamReader.ReadToEnd method:
                    string ClearPassword = srDecrypt.ReadToEnd();

                    // Since we're all done with our crytography, we can clean up
                    // the SymmetricAlgorithm:

                    Symm.Clear();
                    msDecrypt.Close();
                    csDecrypt.Close();
                    srDecrypt.Close();

                    ct.Dispose();

                    return ClearPassword;
                }
                catch (Exception ex)
                {
                    ErrorString = ex.Message;
                    // Returns an empty string on failure, not null, unlike EncryptData.
                    return "";
                }
            }
            /// <summary>
            /// Always returns 32 bytes: a 10-character string fills bytes 0 to 9 and leaves the
            /// rest zero, and characters past 32 are dropped.
            /// </summary>
            private byte[] GetBytes(string ConvertVar)
            {
                int IntFixedChar = 32;
                byte[] TempArr = new byte[IntFixedChar];
                int intMax;
                int count;
                if (!(ConvertVar.Length >= 1))
                {
                    return TempArr;
                }
                 intMax = ConvertVar.Length;
                if (intMax > IntFixedChar)
                     intMax = IntFixedChar;
                 count = 0; 
                while (count < intMax)
                    {
                    // Throws for characters above 255; the callers catch it and set ErrorString.
                    TempArr[count] = Convert.ToByte(ConvertVar[count]);
                    count++;
                    }
                    return TempArr;
            }
        }
    }
