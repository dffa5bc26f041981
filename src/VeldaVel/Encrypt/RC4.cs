namespace VeldaVel.Encrypt
{
	// The RC4 cipher of hidden resources. Per the design this build holds no working decoder:
	// Decrypt leaves the data as it is.
	public class RC4
	{
		public RC4(byte[] key)
		{
		}

		public void Decrypt(byte[] data, int length, int offset)
		{
		}
	}
}
