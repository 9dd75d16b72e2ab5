using System.IO;
using System.Reflection;

namespace RoutePro3000
{
	/// <summary>
	/// The firmware the program ships for the controller and the texts the controller's replies are
	/// checked against. Like the constant tables, its data is a manifest resource of the executing
	/// assembly that is not part of the source; the static constructor reads it once: the start
	/// address, six texts and then the image itself up to the end.
	/// </summary>
	internal sealed class BuilderInvoker
	{
		/// <summary>
		/// The firmware image, flashed block by block from address bgn (SE.CCDsendFlashData).
		/// </summary>
		internal static readonly byte[] bgo;

		internal static readonly short bgn;

		/// <summary>
		/// Version of the shipped firmware (shown as the new version by FWupgrade).
		/// </summary>
		internal static readonly string generatorList;

		/// <summary>
		/// Start of the controller's reply to the version query (SE.Version10).
		/// </summary>
		internal static readonly string sessionSet;

		/// <summary>
		/// The firmware version the program expects from the controller (SE.Version10, FWupgrade).
		/// </summary>
		internal static readonly string pathPosition;

		/// <summary>
		/// Identification replies of the two kinds of board (SE.Version20).
		/// </summary>
		internal static readonly string filterCache;

		internal static readonly string optionsPosition;

		/// <summary>
		/// Version of the shipped bootloader (shown as the new bootloader by FWupgrade).
		/// </summary>
		internal static readonly string namesToken;

		static BuilderInvoker()
		{
			Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RoutePro3000.BuilderInvoker");
			BinaryReader reader = new BinaryReader(new MemoryStream(PageStack.DetachCommand(97L, stream)));
			bgn = reader.ReadInt16();
			generatorList = reader.ReadString();
			sessionSet = reader.ReadString();
			pathPosition = reader.ReadString();
			filterCache = reader.ReadString();
			optionsPosition = reader.ReadString();
			namesToken = reader.ReadString();
			bgo = reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));
		}
	}
}
