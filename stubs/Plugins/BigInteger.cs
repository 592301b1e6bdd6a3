// Stand-in for the big-integer class (global namespace) that the login's SRP code uses, written
// from how the game's code calls it (Cryptography/SecureRemotePassword.cs, LSNetManager.cs):
// new BigInteger(long), new BigInteger(byte[]), new BigInteger(string, radix), getBytes(),
// modPow(exponent, modulus), + - * <, == and the conversion from int. It hands on to
// System.Numerics.BigInteger.
// Byte order, as the callers imply: byte arrays are big-endian (HashUtilities.AddZeroFirst puts a
// zero byte at the front, the most significant end) and read as unsigned magnitudes (RandomNumber
// only keeps the first byte non-zero, yet needs a positive secret); getBytes gives the big-endian
// magnitude without leading zero bytes, so new BigInteger(x.getBytes()) == x for x >= 0.
using System;
using System.Globalization;
using Num = System.Numerics.BigInteger;

public class BigInteger
{
    readonly Num value;

    BigInteger(Num value)
    {
        this.value = value;
    }

    public BigInteger(long value)
    {
        this.value = new Num(value);
    }

    public BigInteger(byte[] bigEndian)
    {
        var little = new byte[bigEndian.Length + 1];
        for (int i = 0; i < bigEndian.Length; i++)
            little[i] = bigEndian[bigEndian.Length - 1 - i];
        value = new Num(little);
    }

    public BigInteger(string text, int radix)
    {
        Num result = Num.Zero;
        bool negative = false;
        text = text.Trim();
        int start = 0;
        if (text.StartsWith("-"))
        {
            negative = true;
            start = 1;
        }
        for (int i = start; i < text.Length; i++)
        {
            int digit;
            if (char.IsDigit(text[i]))
                digit = text[i] - '0';
            else if (char.IsLetter(text[i]))
                digit = char.ToUpperInvariant(text[i]) - 'A' + 10;
            else
                throw new FormatException("bad digit in " + text);
            if (digit >= radix)
                throw new FormatException("bad digit in " + text);
            result = result * radix + digit;
        }
        value = negative ? -result : result;
    }

    public byte[] getBytes()
    {
        byte[] little = value.ToByteArray();
        int length = little.Length;
        if (value.Sign >= 0)
        {
            while (length > 1 && little[length - 1] == 0)
                length--;
        }
        var big = new byte[length];
        for (int i = 0; i < length; i++)
            big[i] = little[length - 1 - i];
        return big;
    }

    public BigInteger modPow(BigInteger exponent, BigInteger modulus)
    {
        return new BigInteger(Num.ModPow(value, exponent.value, modulus.value));
    }

    public static implicit operator BigInteger(int value)
    {
        return new BigInteger(value);
    }

    public static BigInteger operator +(BigInteger a, BigInteger b)
    {
        return new BigInteger(a.value + b.value);
    }

    public static BigInteger operator -(BigInteger a, BigInteger b)
    {
        return new BigInteger(a.value - b.value);
    }

    public static BigInteger operator *(BigInteger a, BigInteger b)
    {
        return new BigInteger(a.value * b.value);
    }

    public static bool operator <(BigInteger a, BigInteger b)
    {
        return a.value < b.value;
    }

    public static bool operator >(BigInteger a, BigInteger b)
    {
        return a.value > b.value;
    }

    public static bool operator ==(BigInteger a, BigInteger b)
    {
        if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            return ReferenceEquals(a, b);
        return a.value == b.value;
    }

    public static bool operator !=(BigInteger a, BigInteger b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        var other = obj as BigInteger;
        return !ReferenceEquals(other, null) && other.value == value;
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public override string ToString()
    {
        return value.ToString(CultureInfo.InvariantCulture);
    }
}
