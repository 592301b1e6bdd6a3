// Stand-in for the game's login server (part: the server side of the SRP-6 login), not a rebuilt
// server. It uses the client's own parameters (Cryptography.SecureRemotePassword: N, g, k, the
// SHA-256 hash over the getBytes() of each value) and the client's password, the MD5 hex that
// LSNetManager derives from the device id, so that the session key S matches the client's.
using System.Reflection;
using Cryptography;

namespace GameServer
{
    public sealed class SrpServer
    {
        // The client's parameters, read from the client's own class.
        static readonly SecureRemotePassword Client = new SecureRemotePassword();
        static readonly BigInteger N = Client.Modulus;
        static readonly BigInteger g = Client.Generator;
        static readonly BigInteger k = Client.Multiplier;

        readonly BigInteger salt;
        readonly BigInteger v;
        readonly BigInteger b;
        readonly BigInteger B;

        /// <summary>Salt, verifier v = g^x (x = H(s, P)), secret b and B = k*v + g^b mod N.</summary>
        public SrpServer(string password)
        {
            salt = SecureRemotePassword.RandomNumber();
            BigInteger x = H(salt, password);
            v = g.modPow(x, N);
            b = SecureRemotePassword.RandomNumber();
            B = (k * v + g.modPow(b, N)).modPow(1, N);
        }

        public byte[] Salt { get { return salt.getBytes(); } }
        public byte[] PublicB { get { return B.getBytes(); } }

        /// <summary>The password the client derives from its device id (LSNetManager.RequestLoginChallenge).</summary>
        public static string PasswordOf(string deviceId)
        {
            FieldInfo f = typeof(LSNetManager).GetField("sandHashKey", BindingFlags.NonPublic | BindingFlags.Static);
            string sandHashKey = (string)f.GetValue(null);
            return HashUtilities.CalculateMD5Hash(deviceId + sandHashKey + deviceId.Substring(1, 3));
        }

        /// <summary>
        /// Checks M1 = H(A, B, S) with S = (A * v^u)^b mod N, u = H(A, B); on success gives
        /// M2 = H(A, M1, S) and the session key bytes (S.getBytes(), as GSNetManager keys PacketCrypt).
        /// </summary>
        public bool Verify(byte[] a, byte[] m1, out byte[] m2, out byte[] sessionKey)
        {
            m2 = null;
            sessionKey = null;
            BigInteger A = new BigInteger(HashUtilities.AddZeroFirst(a));
            BigInteger u = H(A, B);
            BigInteger S = (A * v.modPow(u, N)).modPow(b, N);
            BigInteger M1 = new BigInteger(HashUtilities.AddZeroFirst(m1));
            if (M1 != H(A, B, S))
                return false;
            m2 = H(A, M1, S).getBytes();
            sessionKey = S.getBytes();
            return true;
        }

        static BigInteger H(params HashUtilities.HashDataBroker[] brokers)
        {
            return HashUtilities.HashToBigInteger(SecureRemotePassword.SRPParameters.Hash, brokers);
        }
    }
}
