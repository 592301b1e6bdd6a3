/*
 * Runs the client's SRP login against a server side computed here with System.Numerics.BigInteger,
 * aliased Num, then checks PacketCrypt with the keys each side derives. Bytes and FromBytes
 * convert between Num and unsigned big-endian bytes, H hashes byte strings into a Num, and Server
 * holds the salt, verifier and ephemeral values. Every test builds a fresh Server and gives its B
 * and salt to the client before reading any of the client's values.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Cryptography;
using Xunit;
using Num = System.Numerics.BigInteger;

namespace Game.Tests
{
    /// <summary>
    /// The login's numbers: the client's SecureRemotePassword, fed as LSNetManager feeds it, against the
    /// SRP-6 server side computed here (v = g^x, B = k·v + g^b, S = (A·v^u)^b mod N); and PacketCrypt,
    /// keyed with the session key, both ways.
    /// </summary>
    public class LoginCryptoTests
    {
        /// <summary>
        /// N is the modulus, G the base and K the multiplier in every ModPow and in B, so the keys
        /// only match if the client uses the same ones.
        /// </summary>
        static readonly Num N = Num.Parse("0894B645E89E1535BBDAD5B8B290650530801B18EBFBF5E8FAB3C82872A3E9BB7", System.Globalization.NumberStyles.HexNumber);
        static readonly Num G = 7;
        static readonly Num K = 3;

        /// <summary>Big-endian magnitude without leading zeros.</summary>
        static byte[] Bytes(Num n)
        {
            // ToByteArray gives little-endian two's complement, so the bytes are reversed and the
            // leading zero sign byte is dropped. For example, 255 gives {0xFF, 0x00}, which
            // reverses to {0x00, 0xFF} and keeps {0xFF}. Zero would leave nothing, hence the
            // single 0 byte.
            byte[] b = n.ToByteArray().Reverse().SkipWhile(x => x == 0).ToArray();
            return b.Length == 0 ? new byte[] { 0 } : b;
        }

        static Num FromBytes(byte[] bigEndian)
        {
            // The appended zero byte stops the top bit from being read as a sign, so {0xFF}
            // becomes 255, not -1.
            return new Num(bigEndian.Reverse().Concat(new byte[] { 0 }).ToArray());
        }

        static Num H(params byte[][] parts)
        {
            // The parts are concatenated before hashing, so H(a, b) equals the hash of a followed
            // by b.
            using (var sha = SHA256.Create())
                return FromBytes(sha.ComputeHash(parts.SelectMany(p => p).ToArray()));
        }

        static byte[] Random(int n)
        {
            var b = new byte[n];
            new RNGCryptoServiceProvider().GetBytes(b);
            // Setting the top bit makes the first byte nonzero, so the value keeps its full n
            // bytes and Bytes never strips any of them.
            b[0] |= 0x80;
            return b;
        }

        sealed class Server
        {
            public byte[] Salt = Random(32);
            public Num V, Bsecret, B;

            public Server(string password)
            {
                Num x = H(Salt, Encoding.UTF8.GetBytes(password));
                V = Num.ModPow(G, x, N);
                Bsecret = FromBytes(Random(32));
                B = (K * V + Num.ModPow(G, Bsecret, N)) % N;
            }

            public Num SessionKey(Num A)
            {
                Num u = H(Bytes(A), Bytes(B));
                // A·V^u is reduced mod N before the outer exponent is applied.
                return Num.ModPow(A * Num.ModPow(V, u, N) % N, Bsecret, N);
            }
        }

        /// <summary>The client's side of the challenge, as LSNetManager.ReceiveLoginChallenge does it.</summary>
        static SecureRemotePassword Client(string account, string password, Server server)
        {
            // The account is uppercased as in the login, and B and the salt are given only after
            // construction.
            var srp = new SecureRemotePassword(account.ToUpper(), password);
            srp.PublicEphemeralValueB = new BigInteger(HashUtilities.AddZeroFirst(Bytes(server.B)));
            srp.Salt = new BigInteger(HashUtilities.AddZeroFirst(server.Salt));
            return srp;
        }

        [Fact]
        public void The_client_and_an_SRP6_server_agree_on_the_session_key_and_both_proofs()
        {
            string password = HashUtilities.CalculateMD5Hash("device-id" + "salt" + "evi");
            var server = new Server(password);
            SecureRemotePassword srp = Client("player1", password, server);

            // A and the proof M are read from the client as big-endian bytes and turned into
            // numbers for the server-side checks.
            Num A = FromBytes(srp.PublicEphemeralValueA.getBytes());
            byte[] m1 = srp.ClientSessionKeyProof_M.getBytes();

            Num S = server.SessionKey(A);
            Assert.Equal(Bytes(S), srp.SessionKeyRaw.getBytes());
            Assert.Equal(H(Bytes(A), Bytes(server.B), Bytes(S)), FromBytes(m1));

            // Bytes(FromBytes(m1)) drops any leading zero bytes of m1, so M2 is hashed over the
            // same minimal form used for A and S.
            Num m2 = H(Bytes(A), Bytes(FromBytes(m1)), Bytes(S));
            srp.ServerProof = new BigInteger(HashUtilities.AddZeroFirst(Bytes(m2)));
            Assert.True(srp.ServerProofValid);
        }

        [Fact]
        public void A_wrong_password_gives_another_key_and_a_proof_the_server_refuses()
        {
            var server = new Server(HashUtilities.CalculateMD5Hash("right"));
            SecureRemotePassword srp = Client("player1", HashUtilities.CalculateMD5Hash("wrong"), server);

            Num A = FromBytes(srp.PublicEphemeralValueA.getBytes());
            Num S = server.SessionKey(A);
            // The server holds the verifier of the right password, so neither its key nor the
            // proof it would accept matches the client's.
            Assert.NotEqual(Bytes(S), srp.SessionKeyRaw.getBytes());
            Assert.NotEqual(H(Bytes(A), Bytes(server.B), Bytes(S)), FromBytes(srp.ClientSessionKeyProof_M.getBytes()));
        }

        [Fact]
        public void Packets_encrypted_with_the_session_key_decrypt_at_the_other_end_in_both_directions()
        {
            string password = HashUtilities.CalculateMD5Hash("pw");
            var server = new Server(password);
            SecureRemotePassword srp = Client("player1", password, server);
            byte[] clientKey = srp.SessionKeyRaw.getBytes();   // as LSNetManager hands it to GSNetManager
            byte[] serverKey = Bytes(server.SessionKey(FromBytes(srp.PublicEphemeralValueA.getBytes())));
            var client = new PacketCrypt(clientKey);
            var peer = new PacketCrypt(serverKey);

            byte[] frame = { 9, 0, 7, 0, 1, 2, 3, 4, 5 };
            // The client and the peer make matching calls in the same order, and the second pass
            // carries on from the stream positions the first pass left.
            for (int i = 0; i < 2; i++)
            {
                // The client encrypts header and body in two calls (NetManager.SendPacket); the stream runs on.
                byte[] sent = (byte[])frame.Clone();
                client.Encrypt(sent, 0, 4);
                client.Encrypt(sent, 4, sent.Length - 4);
                Assert.NotEqual(frame, sent);
                peer.Decrypt(sent, 0, sent.Length);
                Assert.Equal(frame, sent);

                byte[] answer = (byte[])frame.Clone();
                peer.Encrypt(answer, 0, answer.Length);
                client.Decrypt(answer, 0, 4);
                client.Decrypt(answer, 4, answer.Length - 4);
                Assert.Equal(frame, answer);
            }

            byte[] other = (byte[])frame.Clone();
            new PacketCrypt(clientKey).Encrypt(other, 0, other.Length);
            // A PacketCrypt with another key cannot undo the encryption.
            new PacketCrypt(Encoding.ASCII.GetBytes("another key")).Decrypt(other, 0, other.Length);
            Assert.NotEqual(frame, other);
        }

        [Fact]
        public void PacketCrypt_is_RC4()
        {
            // The RC4 test vector: key "Key", plaintext "Plaintext".
            byte[] data = Encoding.ASCII.GetBytes("xxPlaintext");
            // Only the nine bytes from offset 2 change, and the two leading 'x' bytes stay 0x78.
            new PacketCrypt(Encoding.ASCII.GetBytes("Key")).Encrypt(data, 2, 9);
            Assert.Equal(new byte[] { 0x78, 0x78, 0xBB, 0xF3, 0x16, 0xE8, 0xD9, 0x40, 0xAF, 0x0A, 0xD3 }, data);
        }
    }
}
