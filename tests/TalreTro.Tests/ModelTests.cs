/*
 * Checks the configuration model and its helpers without any connection. It covers the TalreTro
 * object filled from XML elements and from buffer strings, the hex conversions in Common, and the
 * RSA key exchange in RSAEnc. Element builds each input element from alternating attribute names
 * and values.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using OSM_General;
using Xunit;

namespace TalreTro.Tests
{
	public class ModelTests
	{
		static MyXMLElement Element(params string[] nameValues)
		{
			MyXMLElement element = new MyXMLElement(null);
			// Pairs are read two at a time, so an odd number of strings throws on the missing
			// value.
			for (int i = 0; i < nameValues.Length; i += 2)
				element.SetAttribute(nameValues[i], nameValues[i + 1]);
			return element;
		}

		[Fact]
		public void BackupElementFillsTheModel()
		{
			RSACryptoServiceProvider own = new RSACryptoServiceProvider(1024);
			// The share password arrives as 0x followed by the hex of the password encrypted with
			// the public part of own, so addBackup needs the same key to get sharepw back.
			string pass = "0x" + Common.ConvertArrayBytesToHex(own.Encrypt(Encoding.ASCII.GetBytes("sharepw"), false));
			global::TalreTro.TalreTro cfg = new global::TalreTro.TalreTro();
			cfg.addBackup(Element("device", "usb0", "intervalSeconds", "3600", "compression", "false", "sharePass", pass,
				"availableDevicesCount", "2", "backupDevice1", "usb0", "backupDevice2", "share"), own);
			Assert.Equal(3600, cfg.backupInterval);
			Assert.False(cfg.backupCompression);
			Assert.Equal("sharepw", cfg.sharePass);
			// availableDevicesCount 2 makes backupDevice1 and backupDevice2 both read, which is
			// how share gets into backupDevices.
			Assert.True(cfg.backupDevices.ContainsKey("share"));
		}

		[Fact]
		public void GroupElementKeepsSizeInMegabytesAndMandatoryMembers()
		{
			global::TalreTro.TalreTro cfg = new global::TalreTro.TalreTro();
			cfg.addGroup(Element("name", "G1", "maxSize", "512k", "analysersCount", "2",
				"analyserRef1", "A1", "analyserRefMandatory1", "true", "analyserRef2", "A2", "analyserRefMandatory2", "false"));
			cfg.addGroup(Element("name", "G2", "maxSize", "3145728", "analysersCount", "0"));
			global::TalreTro.TalreTro.Group g1 = (global::TalreTro.TalreTro.Group)cfg.getGroupsHashTable()["G1"];
			// 512k is half a megabyte yet is kept as 1. Likewise 3145728 bytes, which is 3 times
			// 1048576, is kept as 3. A2 is assigned but not mandatory.
			Assert.Equal("1", g1.maxSize);
			Assert.True(g1.hasAnalyserAssigned("A2"));
			Assert.True(g1.getAnalysersMandatoryTable().ContainsKey("A1"));
			Assert.False(g1.getAnalysersMandatoryTable().ContainsKey("A2"));
			// A group just read in is not marked changed.
			Assert.False(g1.isChanged());
			Assert.Equal("3", ((global::TalreTro.TalreTro.Group)cfg.getGroupsHashTable()["G2"]).maxSize);
		}

		[Fact]
		public void BufferSizesReadTheirUnits()
		{
			global::TalreTro.TalreTro cfg = new global::TalreTro.TalreTro();
			cfg.setBuffers("", "10M", "1610612736");
			Assert.Equal("(working directory)", cfg.GetBuffersLocation());
			// 10M is 10 times 1048576 bytes, and 1610612736 bytes is 1.5 times 1073741824, shown
			// as 1.50GB; the comma is swapped so a culture with a decimal comma passes too.
			Assert.Equal(10485760, cfg.GetBuffersMaxSizeBytes());
			Assert.Equal("1.50GB", cfg.getBuffersDiskSpaceFriendly().Replace(',', '.'));
			cfg.setBuffers("/var", "64k", "0");
			Assert.Equal(65536, cfg.GetBuffersMaxSizeBytes());
			// Setting buffers this way does not mark them changed.
			Assert.False(cfg.isBufferChanged);
		}

		[Fact]
		public void HexHelpersRoundTripEitherCase()
		{
			byte[] bytes = Common.ConvertHexToByteArray("00aBfF10");
			Assert.Equal(new byte[] { 0x00, 0xAB, 0xFF, 0x10 }, bytes);
			// Input of either case is read, and the output comes back in upper case.
			Assert.Equal("00ABFF10", Common.ConvertArrayBytesToHex(bytes));
		}

		[Fact]
		public void RsaPublicKeyTravelsAndEncryptsForItsOwner()
		{
			RSACryptoServiceProvider owner = new RSACryptoServiceProvider(2048);
			RSACryptoServiceProvider received = RSAEnc.DecodeRSA(RSAEnc.EncodeRSAPublicKey(owner));
			byte[] secret = received.Encrypt(Encoding.ASCII.GetBytes("s3cret"), false);
			// Only the private key of owner can read what the decoded public key encrypted; false
			// selects PKCS#1 v1.5 padding rather than OAEP.
			Assert.Equal("s3cret", Encoding.ASCII.GetString(owner.Decrypt(secret, false)));
		}
	}
}
