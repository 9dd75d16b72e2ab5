// Stand-in for the ThoughtWorks-style QRCodeEncoder that src/QrCode.cs uses without a using (so it
// sits in the global namespace). The encoding itself is handed on to the QRCoder package.
using System;
using System.Drawing;
using QRCoder;

public class QRCodeEncoder
{
	public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }
	public enum ERROR_CORRECTION { L, M, Q, H }

	public Color QRCodeBackgroundColor { get; set; } = Color.White;
	public Color QRCodeForegroundColor { get; set; } = Color.Black;
	public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
	public int QRCodeScale { get; set; } = 4;
	/// <summary>0 picks the smallest version that holds the text.</summary>
	public int QRCodeVersion { get; set; }
	public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

	public Bitmap Encode(string content)
	{
		var level = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), QRCodeErrorCorrect.ToString());
		using (var generator = new QRCodeGenerator())
		using (var data = generator.CreateQrCode(content, level, QRCodeEncodeMode == ENCODE_MODE.BYTE, false,
			QRCodeGenerator.EciMode.Default, QRCodeVersion == 0 ? -1 : QRCodeVersion))
		using (var code = new QRCode(data))
			return code.GetGraphic(QRCodeScale, QRCodeForegroundColor, QRCodeBackgroundColor, true);
	}
}
