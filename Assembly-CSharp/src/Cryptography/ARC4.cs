/*
 * Implements the RC4 stream cipher: the constructor scrambles a 256-byte state from the key, and
 * each Process call XORs the bytes in place with the keystream. The state and the x and y pointers
 * persist between calls, so later calls continue the same keystream, and encrypting and decrypting
 * are the same operation.
 */
namespace Cryptography
{
	public class ARC4
	{
		readonly private byte[] state;  // 盒子数组 
		private byte x, y;  // 置换指针
		
		public ARC4(byte[] key) {
			state = new byte[256];  // 盒子数组
			x = y = 0;  // 置换指针
			KeySetup(key);  // KSA
		}
		
		public int Process(byte[] buffer, int start, int count) {
			return InternalTransformBlock(buffer, start, count, buffer, start); // in-place
		} 
		
		private void KeySetup(byte[] key) {
			// 用key和它的长度初始化盒子
			byte index1 = 0;
			byte index2 = 0;
			for (int counter = 0; counter < 256; counter++)
				state[counter] = (byte) counter;
			x = 0;
			y = 0;
			for (int counter = 0; counter < 256; counter++)
			{
				index2 = (byte) ((key[index1] + state[counter] + index2) % 256);
				byte temp = state[counter];
				state[counter] = state[index2];
				state[index2] = temp;
				// index1 cycles through the key, so a 3-byte key repeats every three steps.
				index1 = (byte) ((index1 + 1) % key.Length);
			}
		}
		
		private int InternalTransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) {
			for (int counter = 0; counter < inputCount; counter++)
			{
				x = (byte) ((x + 1) % 256);
				y = (byte) ((state[x] + y) % 256);
				byte temp = state[x];
				state[x] = state[y];
				state[y] = temp;
				// The byte cast wraps the sum, e.g. 200 + 100 gives index 44.
				byte xorIndex = (byte) (state[x] + (state[y] % 256));
				outputBuffer[outputOffset + counter] = (byte) (inputBuffer[(inputOffset + counter)] ^ state[xorIndex]);
			}
			return inputCount;
		}
	} 
}
