using System;
using System.Numerics;
using System.Security.Cryptography;

namespace RoutePro3000
{
	/// <summary>
	/// Immutable big integer of the RSA key classes (NetworkList, OutlineType, PcitureSettings,
	/// VectorOptions). The arithmetic is done by System.Numerics.BigInteger. Byte arrays are
	/// unsigned and big-endian, with the sign given apart.
	/// </summary>
	internal sealed class DockingPaneAttribute
	{
		/// <summary>The value one.</summary>
		internal static readonly DockingPaneAttribute j = new DockingPaneAttribute(BigInteger.One);

		private readonly BigInteger value;

		private DockingPaneAttribute(BigInteger value)
		{
			this.value = value;
		}

		/// <summary>
		/// Builds a value from its sign (negative, zero or positive) and its unsigned big-endian
		/// magnitude.
		/// </summary>
		internal DockingPaneAttribute(int sign, byte[] magnitude)
		{
			byte[] littleEndian = new byte[magnitude.Length + 1];
			for (int i = 0; i < magnitude.Length; i++)
			{
				littleEndian[i] = magnitude[magnitude.Length - 1 - i];
			}
			BigInteger number = new BigInteger(littleEndian);
			this.value = sign < 0 ? -number : (sign == 0 ? BigInteger.Zero : number);
		}

		/// <summary>
		/// Draws random odd values of exactly bitLength bits until one passes the primality test
		/// at the given certainty.
		/// </summary>
		internal DockingPaneAttribute(int bitLength, int certainty, RNGCryptoServiceProvider random)
		{
			byte[] bytes = new byte[(bitLength + 7) / 8];
			while (true)
			{
				random.GetBytes(bytes);
				int excess = bytes.Length * 8 - bitLength;
				bytes[0] &= (byte)(0xFF >> excess);
				bytes[0] |= (byte)(0x80 >> excess);
				bytes[bytes.Length - 1] |= 1;
				DockingPaneAttribute candidate = new DockingPaneAttribute(1, bytes);
				if (candidate.DetachCommand(certainty))
				{
					this.value = candidate.value;
					return;
				}
			}
		}

		/// <summary>Returns the value of a long.</summary>
		internal static DockingPaneAttribute SplitDisk(long number)
		{
			return new DockingPaneAttribute(new BigInteger(number));
		}

		/// <summary>The number of bits of the magnitude, without a sign bit.</summary>
		internal int a_
		{
			get
			{
				BigInteger magnitude = BigInteger.Abs(value);
				int bits = 0;
				while (magnitude > BigInteger.Zero)
				{
					magnitude >>= 1;
					bits++;
				}
				return bits;
			}
		}

		/// <summary>The unsigned big-endian magnitude, without leading zero bytes.</summary>
		internal byte[] bsf()
		{
			byte[] littleEndian = BigInteger.Abs(value).ToByteArray();
			int length = littleEndian.Length;
			while (length > 1 && littleEndian[length - 1] == 0)
			{
				length--;
			}
			byte[] result = new byte[length];
			for (int i = 0; i < length; i++)
			{
				result[i] = littleEndian[length - 1 - i];
			}
			return result;
		}

		/// <summary>Sum.</summary>
		internal DockingPaneAttribute DetachCommand(DockingPaneAttribute other)
		{
			return new DockingPaneAttribute(value + other.value);
		}

		/// <summary>Difference.</summary>
		internal DockingPaneAttribute ExitGroup(DockingPaneAttribute other)
		{
			return new DockingPaneAttribute(value - other.value);
		}

		/// <summary>Product.</summary>
		internal DockingPaneAttribute GenerateConnection(DockingPaneAttribute other)
		{
			return new DockingPaneAttribute(value * other.value);
		}

		/// <summary>Remainder of the division, with the sign of this value.</summary>
		internal DockingPaneAttribute CleanFile(DockingPaneAttribute divisor)
		{
			return new DockingPaneAttribute(BigInteger.Remainder(value, divisor.value));
		}

		/// <summary>This value modulo a positive modulus, never negative.</summary>
		internal DockingPaneAttribute ListWindow(DockingPaneAttribute modulus)
		{
			BigInteger result = BigInteger.Remainder(value, modulus.value);
			return new DockingPaneAttribute(result.Sign < 0 ? result + modulus.value : result);
		}

		/// <summary>This value raised to the exponent, modulo the modulus.</summary>
		internal DockingPaneAttribute HideToolbox(DockingPaneAttribute exponent, DockingPaneAttribute modulus)
		{
			BigInteger number = BigInteger.Remainder(value, modulus.value);
			if (number.Sign < 0)
			{
				number += modulus.value;
			}
			return new DockingPaneAttribute(BigInteger.ModPow(number, exponent.value, modulus.value));
		}

		/// <summary>Greatest common divisor.</summary>
		internal DockingPaneAttribute ReplaceBuilder(DockingPaneAttribute other)
		{
			return new DockingPaneAttribute(BigInteger.GreatestCommonDivisor(value, other.value));
		}

		/// <summary>
		/// The inverse of this value modulo the modulus. Throws ArithmeticException when none
		/// exists.
		/// </summary>
		internal DockingPaneAttribute AllocateDirectory(DockingPaneAttribute modulus)
		{
			BigInteger a = BigInteger.Remainder(value, modulus.value), m = modulus.value;
			if (a.Sign < 0)
			{
				a += m;
			}
			BigInteger x0 = BigInteger.Zero, x1 = BigInteger.One, b = m;
			while (a > BigInteger.One)
			{
				if (b.IsZero)
				{
					throw new ArithmeticException("Not invertible");
				}
				BigInteger quotient = BigInteger.Divide(a, b);
				BigInteger t = b;
				b = BigInteger.Remainder(a, b);
				a = t;
				t = x0;
				x0 = x1 - quotient * x0;
				x1 = t;
			}
			if (!a.IsOne)
			{
				throw new ArithmeticException("Not invertible");
			}
			return new DockingPaneAttribute(x1.Sign < 0 ? x1 + m : x1);
		}

		/// <summary>The larger of the two values.</summary>
		internal DockingPaneAttribute TestPage(DockingPaneAttribute other)
		{
			return value >= other.value ? this : other;
		}

		/// <summary>Negative, zero or positive as this value is below, equal to or above the other.</summary>
		internal int bsb(DockingPaneAttribute other)
		{
			return value.CompareTo(other.value);
		}

		/// <summary>
		/// Miller-Rabin test with certainty / 2 random bases, so a composite passes with a chance
		/// of at most 2^-certainty.
		/// </summary>
		internal bool DetachCommand(int certainty)
		{
			BigInteger n = BigInteger.Abs(value);
			if (n < 2)
			{
				return false;
			}
			if (n < 4)
			{
				return true;
			}
			if (n.IsEven)
			{
				return false;
			}
			BigInteger d = n - 1;
			int s = 0;
			while (d.IsEven)
			{
				d >>= 1;
				s++;
			}
			byte[] bytes = n.ToByteArray();
			using (RandomNumberGenerator random = new RNGCryptoServiceProvider())
			{
				for (int round = 0; round < Math.Max(1, (certainty + 1) / 2); round++)
				{
					BigInteger a;
					do
					{
						random.GetBytes(bytes);
						bytes[bytes.Length - 1] &= 0x7F;
						a = new BigInteger(bytes);
					}
					while (a < 2 || a > n - 2);
					BigInteger x = BigInteger.ModPow(a, d, n);
					if (x.IsOne || x == n - 1)
					{
						continue;
					}
					bool witness = true;
					for (int r = 1; r < s && witness; r++)
					{
						x = BigInteger.ModPow(x, 2, n);
						if (x == n - 1)
						{
							witness = false;
						}
					}
					if (witness)
					{
						return false;
					}
				}
			}
			return true;
		}

		public override bool Equals(object obj)
		{
			DockingPaneAttribute other = obj as DockingPaneAttribute;
			return other != null && value == other.value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}
	}
}
