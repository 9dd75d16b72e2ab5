using System;

namespace RoutePro3000
{
	/// <summary>
	/// Builds RSA key pairs. Init must run first, because parameters stays null until it does.
	/// </summary>
	internal sealed class NetworkList
	{
		private const int DefaultTests = 12;
		private TextFileEditor parameters;

		private static readonly DockingPaneAttribute DefaultPublicExponent =
			DockingPaneAttribute.SplitDisk((long) ConfigSettings.DetachCommand(154792));

		public NetworkList() {}

		/// <summary>
		/// A TextFileEditor is used as given. Any other provider is wrapped with the default
		/// exponent, its own random source and strength, and a fixed certainty. A null argument
		/// fails at the Random read and is rethrown.
		/// </summary>
		internal void Init(AddinProvider keyParameters)
		{
			try
			{
				if(keyParameters is TextFileEditor)
				{
					parameters = (TextFileEditor) keyParameters;
					return;
				}

				parameters = new TextFileEditor(DefaultPublicExponent, keyParameters.Random,
					keyParameters.Strength, ConfigSettings.DetachCommand(154704));
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, keyParameters);
				throw;
			}
		} // Init

		internal FormProvider GenerateKeyPair()
		{
			DockingPaneAttribute p = null, q = null, modulus = null, d = null, publicExponent = null,
				pSub1 = null, qSub1 = null, tmp = null;
			int pBitLength = 0, qBitLength = 0;
			DockingPaneAttribute dP = null, dQ = null, qInv = null;

			try
			{
				// Split the key strength between the two primes
				pBitLength = (parameters.Strength + ConfigSettings.DetachCommand(154708))
				             / ConfigSettings.DetachCommand(154712);

				// q takes the remainder, so the two lengths always add up to Strength.
				qBitLength = parameters.Strength - pBitLength;

				publicExponent = parameters.PublicExponent;

				// Find the first prime
				while(true)
				{
					p = new DockingPaneAttribute(pBitLength, ConfigSettings.DetachCommand(154716),
						parameters.Random);

					// A candidate is kept only if it passes all three checks in order. Any failure
					// draws a fresh random value.
					if(!ComponentCollectionDiskLayout.DetachCommand(p.ListWindow(publicExponent), DockingPaneAttribute.j))
					{
						if(p.DetachCommand(parameters.Certainty))
						{
							if(ComponentCollectionDiskLayout.DetachCommand(
								publicExponent.ReplaceBuilder(p.ExitGroup(DockingPaneAttribute.j)), DockingPaneAttribute.j))
							{
								break;
							}
						}
					} // if
				}

				// Find the second prime, distinct from the first
				while(true)
				{
					q = new DockingPaneAttribute(qBitLength, ConfigSettings.DetachCommand(154720),
						parameters.Random);

					// q is redrawn whenever it equals p.
					if(!ComponentCollectionDiskLayout.DetachCommand(q, p))
					{
						if(!ComponentCollectionDiskLayout.DetachCommand(q.ListWindow(publicExponent), DockingPaneAttribute.j))
						{
							if(q.DetachCommand(parameters.Certainty))
							{
								if(ComponentCollectionDiskLayout.DetachCommand(
									publicExponent.ReplaceBuilder(q.ExitGroup(DockingPaneAttribute.j)), DockingPaneAttribute.j))
								{
									modulus = p.GenerateConnection(q);

									// The modulus must have exactly the requested length
									if(modulus.a_ == parameters.Strength)
									{
										break;
									}

									// On a length miss, p is replaced by a value computed from p
									// and q, and the loop draws a new q.
									p = p.TestPage(q);
								}
							} // if
						} // if
					} // if
				}

				// Ensure p is the larger prime
				if(p.bsb(q) < ConfigSettings.DetachCommand(154724))
				{
					tmp = p;
					p = q;
					q = tmp;
				}

				// The swap must come first. dP, dQ and qInv all depend on which prime is p.
				pSub1 = p.ExitGroup(DockingPaneAttribute.j);
				qSub1 = q.ExitGroup(DockingPaneAttribute.j);
				tmp = pSub1.GenerateConnection(qSub1);

				// Private exponent and CRT values
				d = publicExponent.AllocateDirectory(tmp);
				dP = d.CleanFile(pSub1);
				dQ = d.CleanFile(qSub1);

				// qInv is computed from q with p as the second operand. Reversing them gives a
				// different value.
				qInv = q.AllocateDirectory(p);

				return new FormProvider(new OutlineType(ConfigSettings.DetachCommand(154728) != 0,
					modulus, publicExponent), new PcitureSettings(modulus, publicExponent,
					d, p, q, dP, dQ, qInv));
			}
			catch(Exception ex)
			{
				// Collects every local, including the bit lengths, for the error report before the
				// rethrow.
				object[] state = new object[ConfigSettings.DetachCommand(154732)];
				state[ConfigSettings.DetachCommand(154736)] = this;
				state[ConfigSettings.DetachCommand(154740)] = p;
				state[ConfigSettings.DetachCommand(154744)] = q;
				state[ConfigSettings.DetachCommand(154748)] = modulus;
				state[ConfigSettings.DetachCommand(154752)] = d;
				state[ConfigSettings.DetachCommand(154756)] = publicExponent;
				state[ConfigSettings.DetachCommand(154760)] = pSub1;
				state[ConfigSettings.DetachCommand(154764)] = qSub1;
				state[ConfigSettings.DetachCommand(154768)] = tmp;
				state[ConfigSettings.DetachCommand(154772)] = pBitLength;
				state[ConfigSettings.DetachCommand(154776)] = qBitLength;
				state[ConfigSettings.DetachCommand(154780)] = dP;
				state[ConfigSettings.DetachCommand(154784)] = dQ;
				state[ConfigSettings.DetachCommand(154788)] = qInv;
				BitmapSet.DetachCommand(ex, state);
				throw;
			}
		} // GenerateKeyPair
	} // NetworkList
} // RoutePro3000
