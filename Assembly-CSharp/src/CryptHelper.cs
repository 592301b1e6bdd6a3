/*
 * Turns a string into Base64 AES ciphertext and back, using one fixed key and IV shared by both
 * methods. Only text that AESEncrypt produced with the same Key and _key1 decrypts back to its
 * original.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using System.IO;

public class CryptHelper
{
    /// <summary>
    /// IV used in both directions. Rijndael.Create defaults to a 128-bit block, so this array must
    /// stay exactly 16 bytes or setting aes.IV throws.
    /// </summary>
    private static byte[] _key1 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
    static string Key
    {
        get
        {
            return "AES_KEY_16_BYTES";
        }
    }

    public static string AESEncrypt(string plainText)
    {
        SymmetricAlgorithm aes = Rijndael.Create();
        byte[] PlainText = Encoding.UTF8.GetBytes(plainText);
        aes.Key = Encoding.UTF8.GetBytes(Key);
        aes.IV = _key1;
        byte[] encrypted = null;

        using (MemoryStream memoryStream = new MemoryStream())
        {
            using (CryptoStream cryptStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                cryptStream.Write(PlainText, 0, PlainText.Length);
                cryptStream.FlushFinalBlock();
                // Read only after FlushFinalBlock has written the padded last block; before that
                // the array would lack the tail of the ciphertext.
                encrypted = memoryStream.ToArray();
                cryptStream.Close();
                memoryStream.Close();
            }
        }
        return System.Convert.ToBase64String(encrypted);
    }

    public static string AESDecrypt(string showText)
    {
        byte[] encrypted = System.Convert.FromBase64String(showText);
        SymmetricAlgorithm aes = Rijndael.Create();
        aes.Key = Encoding.UTF8.GetBytes(Key);
        aes.IV = _key1;
        // With the default padding the ciphertext is never shorter than the plaintext, so this
        // buffer holds the whole result. Any bytes it leaves unfilled stay zero.
        byte[] decryptedData = new byte[encrypted.Length];

        using (MemoryStream memoryStream = new MemoryStream(encrypted))
        {
            using (CryptoStream cryptStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                cryptStream.Read(decryptedData, 0, decryptedData.Length);
                cryptStream.Close();
                memoryStream.Close();
            }
        }

        // Strips the zero tail left in the oversized buffer before returning.
        return Encoding.UTF8.GetString(decryptedData).Replace("\0", string.Empty);
    }
}
