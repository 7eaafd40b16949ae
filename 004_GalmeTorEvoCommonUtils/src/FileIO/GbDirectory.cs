/*
 * Creates the parent folder of a file path when it is missing; DirInfo pairs a name with a
 * modification date.
 */
using System;
using System.IO;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
	public class DirInfo
	{
		public DateTime DataModifica { get; set; }
		public string Nome { get; set; }
	}

	public class GbDirectory
	{
		public static void Create(string pathFile)
		{
			var directoryName = Path.GetDirectoryName(pathFile);

			// GetDirectoryName gives null for a root path, so nothing is created then.
			if(directoryName != null && !Directory.Exists(directoryName))
			{
				Directory.CreateDirectory(directoryName);
			}
		}
	}
}
