using System;
using System.Security.Cryptography;

namespace RoutePro3000
{
	/// <summary>
	/// Adds a public exponent and a certainty to the base settings. The base checks run first.
	/// These two values are stored unchecked and never change.
	/// </summary>
	sealed internal class TextFileEditor : AddinProvider
	{
		private readonly DockingPaneAttribute publicExponent;

		private readonly int certainty;

		internal TextFileEditor(DockingPaneAttribute publicExponent, RNGCryptoServiceProvider random, int strength,
			int certainty) : base(random, strength)
		{
			this.publicExponent = publicExponent;
			this.certainty = certainty;
		} // TextFileEditor

		internal DockingPaneAttribute PublicExponent
		{
			get
			{
				try
				{
					return publicExponent;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // PublicExponent

		internal int Certainty
		{
			get
			{
				try
				{
					return certainty;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // Certainty
	} // TextFileEditor
} // RoutePro3000
