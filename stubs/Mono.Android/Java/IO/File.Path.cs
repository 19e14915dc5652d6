// Stand-in for the path of Java.IO.File (java.io.File): a file or folder on the machine's disk.
using System.IO;

namespace Java.IO
{
	public partial class File
	{
		public File (string path) => AbsolutePath = Path.GetFullPath (path);

		public string AbsolutePath { get; }
	}
}
