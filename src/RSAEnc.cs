/*
 * Converts an RSA public key to and from DER bytes. Encoding exports the public parameters, wraps
 * modulus and exponent each as an INTEGER, joins them and wraps the result as a SEQUENCE. Decoding
 * walks the same headers in the same order, strips sign padding and imports the numbers into a new
 * provider. Both sides use the helpers below, so any change to one side must be mirrored on the
 * other.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace OSM_General
{
	/// <summary>
	/// Carries RSA public keys between the configurator and the service as the DER of a
	/// PKCS#1 RSAPublicKey: SEQUENCE { INTEGER modulus, INTEGER publicExponent }.
	/// </summary>
	public static class RSAEnc
	{
		/// <summary>
		/// Returns the public key of the provider, DER-encoded.
		/// </summary>
		public static byte[] EncodeRSAPublicKey(RSACryptoServiceProvider rsa)
		{
			RSAParameters p = rsa.ExportParameters(false);
			byte[] modulus = DerElement(0x02, UnsignedInteger(p.Modulus));
			byte[] exponent = DerElement(0x02, UnsignedInteger(p.Exponent));
			byte[] body = new byte[modulus.Length + exponent.Length];
			Array.Copy(modulus, body, modulus.Length);
			Array.Copy(exponent, 0, body, modulus.Length, exponent.Length);
			return DerElement(0x30, body);
		}

		/// <summary>
		/// Returns a provider holding the DER-encoded public key, ready for Encrypt.
		/// </summary>
		public static RSACryptoServiceProvider DecodeRSA(byte[] der)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(der));
			ReadHeader(reader, 0x30);
			RSAParameters p = new RSAParameters();
			// Modulus is read before exponent because the encoder writes them in that order; the
			// reader has no tag names to match on.
			p.Modulus = TrimLeadingZero(reader.ReadBytes(ReadHeader(reader, 0x02)));
			p.Exponent = TrimLeadingZero(reader.ReadBytes(ReadHeader(reader, 0x02)));
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
			rsa.ImportParameters(p);
			return rsa;
		}

		private static byte[] UnsignedInteger(byte[] value)
		{
			// A set top bit would make DER read the integer as negative, so one zero byte is
			// prepended; e.g. a 128-byte modulus starting 0xC3 becomes 129 bytes starting 00 C3.
			// An empty array throws here.
			if ((value[0] & 0x80) == 0)
			{
				return value;
			}
			byte[] padded = new byte[value.Length + 1];
			Array.Copy(value, 0, padded, 1, value.Length);
			return padded;
		}

		private static byte[] TrimLeadingZero(byte[] value)
		{
			// Undoes the padding above but leaves a lone zero byte intact.
			if (value.Length > 1 && value[0] == 0)
			{
				byte[] trimmed = new byte[value.Length - 1];
				Array.Copy(value, 1, trimmed, 0, trimmed.Length);
				return trimmed;
			}
			return value;
		}

		private static byte[] DerElement(byte tag, byte[] content)
		{
			MemoryStream ms = new MemoryStream();
			ms.WriteByte(tag);
			int len = content.Length;
			if (len < 0x80)
			{
				ms.WriteByte((byte)len);
			}
			else
			{
				// Long form: 0x80 plus the number of length bytes, then the length big-endian;
				// e.g. 129 gives 81 81, and 270 gives 82 01 0E.
				int count = len > 0xFF ? (len > 0xFFFF ? 3 : 2) : 1;
				ms.WriteByte((byte)(0x80 | count));
				for (int i = count - 1; i >= 0; i--)
				{
					ms.WriteByte((byte)(len >> (8 * i)));
				}
			}
			ms.Write(content, 0, content.Length);
			return ms.ToArray();
		}

		private static int ReadHeader(BinaryReader reader, byte tag)
		{
			if (reader.ReadByte() != tag)
			{
				throw new CryptographicException("Unexpected DER tag");
			}
			int len = reader.ReadByte();
			// Mirrors the long form above; e.g. 82 01 0E yields 270.
			if ((len & 0x80) != 0)
			{
				int count = len & 0x7F;
				len = 0;
				for (int i = 0; i < count; i++)
				{
					len = (len << 8) | reader.ReadByte();
				}
			}
			return len;
		}
	}
}
