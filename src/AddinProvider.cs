using System;
using System.Security.Cryptography;

namespace RoutePro3000
{
	/// <summary>
	/// Key-generation settings. The constructor rejects a null random source and a strength below
	/// the configured minimum, so both values always hold after construction.
	/// </summary>
	internal class AddinProvider
	{
		private RNGCryptoServiceProvider random;

		private int strength;

		internal AddinProvider(RNGCryptoServiceProvider random, int strength)
		{
			if(random == null)
			{
				throw new ArgumentNullException(StreamInvoker.DetachCommand(196538));
			}

			// The check applies before any field is set, so a rejected call leaves no partial
			// object.
			if(strength < ConfigSettings.DetachCommand(154796))
			{
				throw new ArgumentException(StreamInvoker.DetachCommand(196551), StreamInvoker.DetachCommand(196618));
			}

			this.random = random;
			this.strength = strength;
		} // AddinProvider

		internal RNGCryptoServiceProvider Random
		{
			get
			{
				try
				{
					return random;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // Random

		internal int Strength
		{
			get
			{
				try
				{
					return strength;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // Strength
	} // AddinProvider
} // RoutePro3000
