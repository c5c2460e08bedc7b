/*
 * Holds label printing settings as plain public fields: paired X/Y positions, an interval, printer
 * name, QR size and URL, font heights and label flags.
 */
namespace ZenriFen
{
	public class QRCodeModel
	{
		public int itranoX;

		public int itranoY;

		public int iQRX;

		public int iQRY;

		public int iUpproductX;

		public int iUpproductY;

		public int iUpbatchX;

		public int iUpbatchY;

		public int ismallX;

		public int ismallY;

		public int ituoX;

		public int ituoY;

		public int iInterval;

		public string printer;

		public int iQrsize;

		public string qrUrl;

		public int fonthigh;

		public int numfonthigh;

		public bool bLabelThreeOrFour;

		public int zplMD;
	}
}
