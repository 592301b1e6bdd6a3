namespace Cryptography
{
	/// <summary>
	/// Encryption of the game-server traffic after Enter_Game: one ARC4 stream for what is sent
	/// and one for what is received, both keyed with the session key of the SRP login. Each
	/// stream runs on over every packet in order, so both ends must process the same bytes.
	/// </summary>
	public class PacketCrypt
	{
		readonly private ARC4 encryptStream;  // 发送
		readonly private ARC4 decryptStream;  // 接收

		public PacketCrypt(byte[] sessionKey) {
			encryptStream = new ARC4(sessionKey);
			decryptStream = new ARC4(sessionKey);
		}

		public void Encrypt(byte[] data, int start, int count) {
			encryptStream.Process(data, start, count);
		}

		public void Decrypt(byte[] data, int start, int count) {
			decryptStream.Process(data, start, count);
		}
	}
}
