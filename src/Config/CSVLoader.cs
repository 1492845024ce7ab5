/*
 * Loads config packs from zip files and hands all their data to the static Processor as one
 * Stream. LoadPack runs a coroutine that reads the pack's entry.txt, a comma-separated list of
 * names, fetches each name's zip and opens the entry with the same name. LoadPackByDirectory does
 * the same synchronously for every zip in a folder. Processor must be set before either is called,
 * and Done must also be set before LoadPack is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace Config
{
    public static class CSVLoader
	{
        public delegate void ProcessConfigStream(Stream os);
        public delegate void LoadDone();

        public static ProcessConfigStream	Processor;
        public static LoadDone				Done;

        public static void LoadPack(string pack, MonoBehaviour behaviour)
        {
            behaviour.StartCoroutine(loadAsync(pack));
        }

        static IEnumerator loadAsync(string pack)
		{
			string path			= ResUpdater.Res.GetResPath(pack + "/entry.txt");
			WWW entryWww		= new WWW(path);
			yield return entryWww;
			string[] packs		= entryWww.text.Split(',');
			var byterList		= new List<BinaryReader>();
			var zipFiles		= new List<ZipFile>();
			
			foreach (string f in packs)
            {
				// The name a is read from pack/a.zip, entry a.
				path				= ResUpdater.Res.GetResPath(pack + "/" + f + ".zip");
				WWW fWww			= new WWW(path);
				yield return fWww;

				ZipFile z;
				BinaryReader byter;
				try
				{
					z = new ZipFile(new MemoryStream(fWww.bytes));
					byter = new BinaryReader(z.GetInputStream(z.GetEntry(f)));
				}
				catch (Exception ex)
				{
					// A listed zip that is missing or broken is logged and skipped, so Done is still called.
					Debug.Log(path + ",length=" + fWww.bytes.Length + ", exception=" + ex);
					continue;
				}
                zipFiles.Add(z);
				byterList.Add(byter);
			}

			// Readers are passed in entry.txt order, and the zip files are closed only after
			// Processor returns.
			Processor(new Stream(byterList));
			foreach (var item in zipFiles)
			{
				item.Close();
			}
		    Done();
		}

	    public static void LoadPackByDirectory(string packDir)
	    {
	        var byterList = new List<BinaryReader>();
	        var zipFiles = new List<ZipFile>();
	        var files = Directory.GetFiles(packDir, "*.zip");
            foreach (var path in files)
	        {
	            var packName = Path.GetFileNameWithoutExtension(path);
	            if (packName == null)
	                continue;
                ZipFile z = new ZipFile(path);
                zipFiles.Add(z);
                // Each zip must hold an entry named like the file without .zip.
                BinaryReader byter = new BinaryReader(z.GetInputStream(z.GetEntry(packName)));
                byterList.Add(byter);
            }

            // Done is not called on this path.
            Processor(new Stream(byterList));
	        foreach (var z in zipFiles)
	        {
	            z.Close();
	        }

	    }
	}
}
