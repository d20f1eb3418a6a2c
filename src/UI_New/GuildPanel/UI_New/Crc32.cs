/*
 * Computes a CRC-32 through the HashAlgorithm pipeline: HashCore folds each byte into the running
 * register using a 256-entry table built once per type, and HashFinal inverts the register and
 * emits it as four bytes.
 */
using System.Security.Cryptography;

// CRC-32 (多项式0xEDB88320, 与zip相同), 结果按大端的4个字节
public sealed class Crc32 : HashAlgorithm {

    private static readonly uint[] table = CreateTable();

    private uint crc = 0xFFFFFFFF;

    public Crc32() {
        HashSizeValue = 32;
    }

    private static uint[] CreateTable() {
        uint[] result = new uint[256];
        for (uint i = 0; i < 256; i++) {
            uint value = i;
            for (int j = 0; j < 8; j++) {
                // Shifts one bit per pass and XORs in the polynomial when the low bit was set, so
                // each entry is the register change caused by one byte.
                value = (value & 1) != 0 ? (value >> 1) ^ 0xEDB88320 : value >> 1;
            }
            result[i] = value;
        }
        return result;
    }

    public override void Initialize() {
        crc = 0xFFFFFFFF;
    }

    protected override void HashCore(byte[] array, int ibStart, int cbSize) {
        for (int i = ibStart; i < ibStart + cbSize; i++) {
            crc = (crc >> 8) ^ table[(crc ^ array[i]) & 0xFF];
        }
    }

    protected override byte[] HashFinal() {
        uint value = ~crc;
        // Resetting here lets the same instance hash again without calling Initialize; a result of
        // 0x12345678 is returned as bytes 12 34 56 78.
        crc = 0xFFFFFFFF;
        return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }
}
