using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Cryptography
{
	/// <summary>
	/// Hash helpers of the login: the MD5 password of the device, the SRP hashes H(...) over byte
	/// arrays, strings and BigIntegers, and byte-array conversions.
	/// </summary>
	public static class HashUtilities
	{
		/// <summary>
		/// One argument of a hash: the bytes it contributes. Strings give their UTF-8 bytes,
		/// BigIntegers their getBytes() bytes.
		/// </summary>
		public class HashDataBroker
		{
			readonly private byte[] data;

			public HashDataBroker(byte[] data) {
				this.data = data;
			}

			public byte[] RawData { get { return data; } }

			public static implicit operator HashDataBroker(byte[] data) {
				return new HashDataBroker(data);
			}

			public static implicit operator HashDataBroker(string str) {
				return new HashDataBroker(Encoding.UTF8.GetBytes(str));
			}

			public static implicit operator HashDataBroker(BigInteger integer) {
				return new HashDataBroker(integer.getBytes());
			}
		}

		/// <summary>
		/// Hashes the brokers' bytes, in order, as one message; the digest is read as a positive
		/// big-endian number.
		/// </summary>
		public static BigInteger HashToBigInteger(HashAlgorithm algorithm, params HashDataBroker[] brokers) {
			List<byte> all = new List<byte>();
			foreach (HashDataBroker broker in brokers)
				all.AddRange(broker.RawData);
			byte[] hash;
			lock (algorithm) {
				hash = algorithm.ComputeHash(all.ToArray());
			}
			return new BigInteger(AddZeroFirst(hash));
		}

		/// <summary>
		/// Lower-case hex MD5 of the UTF-8 bytes of input.
		/// </summary>
		public static string CalculateMD5Hash(string input) {
			using (MD5 md5 = MD5.Create()) {
				return ArrayToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
			}
		}

		/// <summary>
		/// Puts a 0 byte before data, so that a big-endian number read from it stays positive.
		/// </summary>
		public static byte[] AddZeroFirst(byte[] data) {
			byte[] ret = new byte[data.Length + 1];
			Array.Copy(data, 0, ret, 1, data.Length);
			return ret;
		}

		/// <summary>
		/// Lower-case hex of the bytes, two digits each.
		/// </summary>
		public static string ArrayToString(byte[] data) {
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.Length; ++i)
				sb.Append(data[i].ToString("x2"));
			return sb.ToString();
		}
	}
}
