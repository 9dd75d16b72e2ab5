using System;
using System.Security.Cryptography;
using System.Text;

namespace RoutePro3000
{
	/// <summary>
	/// Hashes, signs and checks licence data for VectorConverter. Hash kinds are CryptoAPI
	/// algorithm ids (CALG_MD5, CALG_SHA1, CALG_SHA_256, ...). A licence code is the licence
	/// record followed by its RSA signature, as short code text or as Base64; the signature is the
	/// SHA-1 hash of the record, encoded with the private key, and is checked with the public key.
	/// </summary>
	internal static class XmlFileProvider
	{
		private const uint CALG_SHA1 = 0x8004;

		private static HashAlgorithm Algorithm(uint algorithm)
		{
			switch (algorithm)
			{
				case 0x8003:
					return MD5.Create();
				case 0x8004:
					return SHA1.Create();
				case 0x800c:
					return SHA256.Create();
				case 0x800d:
					return SHA384.Create();
				case 0x800e:
					return SHA512.Create();
				default:
					throw new NotSupportedException(algorithm.ToString("X"));
			}
		}

		/// <summary>Hash of the bytes with the given algorithm.</summary>
		internal static byte[] DetachCommand(byte[] data, uint algorithm)
		{
			using (HashAlgorithm hash = Algorithm(algorithm))
			{
				return hash.ComputeHash(data);
			}
		}

		/// <summary>Hash of the UTF-8 bytes of the text.</summary>
		internal static byte[] DetachCommand(string text, uint algorithm)
		{
			return DetachCommand(Encoding.UTF8.GetBytes(text), algorithm);
		}

		/// <summary>Hash of the arrays taken one after the other.</summary>
		internal static byte[] DetachCommand(byte[][] parts, uint algorithm)
		{
			return DetachCommand(MethodSettings.DetachCommand(parts), algorithm);
		}

		/// <summary>The key as DomainSettings reads it: byte 0 zero is a public key.</summary>
		private static OutlineType Key(byte[] key)
		{
			if (key[0] == 0)
			{
				return OutlineType.DetachCommand(key);
			}
			return PcitureSettings.DetachCommand(key);
		}

		/// <summary>Size of the key's modulus in bits.</summary>
		internal static int SplitDisk(byte[] key)
		{
			return Key(key).BasePart.a_;
		}

		/// <summary>Signature of the data: its SHA-1 hash encoded with the (private) key.</summary>
		internal static byte[] bvk(byte[] key, byte[] data)
		{
			return DomainSettings.DetachCommand(DetachCommand(data, CALG_SHA1), key);
		}

		/// <summary>Licence code as short code text: record and signature, encoded by MethodSettings.</summary>
		internal static string SplitDisk(byte[] data, byte[] signature)
		{
			return MethodSettings.SplitDisk(MethodSettings.DetachCommand(new byte[][] { data, signature }));
		}

		/// <summary>Licence code as Base64 text: record and signature.</summary>
		internal static string DetachCommand(byte[] data, byte[] signature)
		{
			return Convert.ToBase64String(MethodSettings.DetachCommand(new byte[][] { data, signature }));
		}

		private static byte[] Decode(string code)
		{
			byte[] bytes = MethodSettings.bvb(code);
			if (bytes != null)
			{
				return bytes;
			}
			try
			{
				return Convert.FromBase64String(code);
			}
			catch (FormatException)
			{
				return null;
			}
		}

		private static byte[] Trim(byte[] data)
		{
			int start = 0;
			while (start < data.Length - 1 && data[start] == 0)
			{
				start++;
			}
			byte[] result = new byte[data.Length - start];
			Array.Copy(data, start, result, 0, result.Length);
			return result;
		}

		/// <summary>
		/// Checks the licence code of the licence against the public key. Only a code whose
		/// signature matches is read into the licence fields; any other code gives false.
		/// </summary>
		internal static bool DetachCommand(VectorConverter license, byte[] key)
		{
			byte[] bytes = Decode(license.sessionSet);
			int length = (SplitDisk(key) + 7) / 8;
			if (bytes == null || bytes.Length <= length)
			{
				return false;
			}
			byte[] record = new byte[bytes.Length - length];
			byte[] signature = new byte[length];
			Array.Copy(bytes, 0, record, 0, record.Length);
			Array.Copy(bytes, record.Length, signature, 0, length);
			byte[] expected = Trim(DetachCommand(record, CALG_SHA1));
			byte[] actual = Trim(DomainSettings.SplitDisk(signature, key));
			if (expected.Length != actual.Length)
			{
				return false;
			}
			for (int i = 0; i < expected.Length; i++)
			{
				if (expected[i] != actual[i])
				{
					return false;
				}
			}
			license.ConnectDockingPane(record);
			return true;
		}
	}
}
