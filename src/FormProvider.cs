namespace RoutePro3000
{
	/// <summary>
	/// A generated RSA key pair (NetworkList.GenerateKeyPair): the public key and the private key.
	/// </summary>
	internal sealed class FormProvider
	{
		internal readonly OutlineType publicKey;

		internal readonly PcitureSettings privateKey;

		internal FormProvider(OutlineType publicKey, PcitureSettings privateKey)
		{
			this.publicKey = publicKey;
			this.privateKey = privateKey;
		}
	}
}
