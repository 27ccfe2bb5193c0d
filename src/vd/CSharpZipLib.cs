using ICSharpCode.SharpZipLib.Zip;

namespace verbum
{
	/// <summary>
	/// Entpackt das Audio-Zip einer Vokabelliste; Vorhandenes wird überschrieben.
	/// </summary>
	public class CSharpZipLib
	{
		public void DecompressFile(string zipname, string zielpfad)
		{
			// A null file filter extracts every entry of the zip.
			new FastZip().ExtractZip(zipname, zielpfad, null);
		}
	}
}
