using System;
using System.Security.Cryptography;
using System.Text;
using OSM_General;
using Xunit;

namespace TalreTro.Tests
{
	public class ModelTests
	{
		[Fact]
		public void HexHelpersRoundTripEitherCase()
		{
			byte[] bytes = Common.ConvertHexToByteArray("00aBfF10");
			Assert.Equal(new byte[] { 0x00, 0xAB, 0xFF, 0x10 }, bytes);
			Assert.Equal("00ABFF10", Common.ConvertArrayBytesToHex(bytes));
		}

		[Fact]
		public void RsaPublicKeyTravelsAndEncryptsForItsOwner()
		{
			RSACryptoServiceProvider owner = new RSACryptoServiceProvider(2048);
			RSACryptoServiceProvider received = RSAEnc.DecodeRSA(RSAEnc.EncodeRSAPublicKey(owner));
			byte[] secret = received.Encrypt(Encoding.ASCII.GetBytes("s3cret"), false);
			Assert.Equal("s3cret", Encoding.ASCII.GetString(owner.Decrypt(secret, false)));
		}
	}
}
