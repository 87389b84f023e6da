// Adapter: the zip library the program uses under the renamed namespace VDAQ.VDFZ
// (VDZFile/VDZEntry), handing on to the served DotNetZip package (Ionic.Zip).
using System;
using System.Collections;
using System.Collections.Generic;

namespace VDAQ.VDFZ
{
	/// <summary>What Extract does with a file that already exists.</summary>
	public enum ExtractExistingFileAction
	{
		Throw = Ionic.Zip.ExtractExistingFileAction.Throw,
		OverwriteSilently = Ionic.Zip.ExtractExistingFileAction.OverwriteSilently,
		DoNotOverwrite = Ionic.Zip.ExtractExistingFileAction.DoNotOverwrite,
	}

	/// <summary>A zip archive opened for reading.</summary>
	public sealed class VDZFile : IDisposable, IEnumerable<VDZEntry>
	{
		private readonly Ionic.Zip.ZipFile zip;

		private VDZFile(Ionic.Zip.ZipFile zip)
		{
			this.zip = zip;
		}

		public static VDZFile Read(string fileName)
		{
			return new VDZFile(Ionic.Zip.ZipFile.Read(fileName));
		}

		public IEnumerator<VDZEntry> GetEnumerator()
		{
			foreach (Ionic.Zip.ZipEntry entry in zip)
			{
				yield return new VDZEntry(entry);
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public void Dispose()
		{
			zip.Dispose();
		}
	}

	/// <summary>One entry of a zip archive.</summary>
	public sealed class VDZEntry
	{
		private readonly Ionic.Zip.ZipEntry entry;

		internal VDZEntry(Ionic.Zip.ZipEntry entry)
		{
			this.entry = entry;
		}

		public void Extract(string baseDirectory, ExtractExistingFileAction extractExistingFile)
		{
			entry.Extract(baseDirectory, (Ionic.Zip.ExtractExistingFileAction)extractExistingFile);
		}
	}
}
