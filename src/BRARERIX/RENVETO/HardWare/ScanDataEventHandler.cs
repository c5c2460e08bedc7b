/*
 * Defines a callback type that receives a scanned code string and an integer index.
 */
namespace BRARERIX.RENVETO.HardWare
{
	public delegate void ScanDataEventHandler(string ScanCode, int index);
}
