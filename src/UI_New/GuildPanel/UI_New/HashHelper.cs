/*
 * Static helpers that hash a file's bytes with MD5, CRC32 or SHA1 and return the digest as
 * lower-case hex. Each reads the file once through a read-only stream and returns an empty string
 * when File.Exists is false.
 */
using System.Text;
using System.IO;
using System.Security.Cryptography;

public sealed class HashHelper {

    public static string ComputeMD5(string fileName) {
        string hashMD5 = string.Empty;

        //文件存在才进行MD5验证
        if (File.Exists(fileName)) {
            // The using block closes the stream even if hashing throws; a file that exists but
            // can't be opened still throws to the caller.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                MD5 oMD5 = MD5.Create();
                byte[] hash = oMD5.ComputeHash(fs);
                oMD5.Clear();

                //把MD5字节数组转换成字符串
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++) {
                    // Format x2 writes each byte as two lower-case hex digits, e.g. 10 becomes 0a,
                    // so MD5's 16 bytes give 32 characters.
                    sb.Append(hash[i].ToString("x2"));
                }

                hashMD5 = sb.ToString();
            }
        }

        return hashMD5;
    }

    public static string ComputeCRC32(string fileName) {
        string hashCRC32 = string.Empty;

        //文件存在才进行CRC32验证
        if (File.Exists(fileName)) {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                Crc32 crc32 = new Crc32();
                byte[] hash = crc32.ComputeHash(fs);
                // The digest bytes come from the Crc32 object's ComputeHash and are written out
                // the same way as in ComputeMD5.
                crc32.Clear();

                //把字节数组转换成字符串
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++) {
                    sb.Append(hash[i].ToString("x2"));
                }

                hashCRC32 = sb.ToString();
            }
        }

        return hashCRC32;
    }

    public static string ComputeSHA1(string fileName) {
        string hashSHA1 = string.Empty;

        //文件存在才进行SHA1验证
        if (File.Exists(fileName)) {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                SHA1 oSHA1 = SHA1.Create();
                byte[] hash = oSHA1.ComputeHash(fs);
                oSHA1.Clear();

                //把SHA1字节数组转换成字符串
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++) {
                    // SHA1's 20 bytes give a 40-character string.
                    sb.Append(hash[i].ToString("x2"));
                }

                hashSHA1 = sb.ToString();
            }
        }

        return hashSHA1;
    }
}
