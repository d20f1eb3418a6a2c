/*
 * Generates repeatable pseudo-random integers: a 48-bit linear congruential state is seeded once,
 * advanced by Next, and NextInt maps its top bits into [0, n).
 */
using System;

public class GameRandom
{
    private ulong seed;

    public GameRandom(ulong seed) 
    {
        this.seed = (seed ^ 0x5DEECE66DUL) & ((1UL << 48) - 1);
    }

    public int NextInt(int n)
    {
        if (n <= 0)
        {
            throw new ArgumentException("n must be positive");
        }

        if ((n & -n) == n)  // i.e., n is a power of 2
        {
            // For a power of two, scaling 31 random bits by n and shifting right by 31 keeps only
            // the top bits, so n=8 yields the high 3 bits.
            return (int)((n * (long)Next(31)) >> 31);
        }

        long bits, val;
        do
        {
            bits = Next(31);
            val = bits % (uint)n;
        }
        while (bits - val + (n - 1) < 0);
        return (int)val;
    }

    protected uint Next(int bits)
    {
        seed = (seed * 0x5DEECE66DUL + 0xBUL) & ((1UL << 48) - 1);
        // Returns the state's top bits, which vary more between steps than its low bits.
        return ((uint)(seed >> (48 - bits)));
    }

}
