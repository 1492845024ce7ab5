/*
 * Loads zipped XML configs and passes each file's text to a processor callback. LoadPack starts a
 * coroutine that reads the pack's comma-separated entry.txt, fetches each listed zip, and gives
 * the first entry of each to the processor before calling done. LoadZippedXmlFile does the same
 * for one zip path and has no done callback. Both run on the MonoBehaviour passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.Text;
using System.IO;

// 加载配置，现在统一采用CSV文件，xml文件保留，目前还有少数文件是xml的（新手引导）
namespace Config
{
    public static class XmlLoader
    {
        public delegate void ProcessXml(string xml, string xmlpath);
        public delegate void LoadDone();

        // 异步加载
		public static void LoadPack(string pack, MonoBehaviour behaviour, ProcessXml processor, LoadDone done)
        {
            behaviour.StartCoroutine(loadAsync(pack, processor, done));
        }

        //加载单个文件
		public static void LoadZippedXmlFile(string fpath, MonoBehaviour behaviour, ProcessXml processor)
        {
            behaviour.StartCoroutine(loadAsyncFile(fpath, processor));
        }

        static IEnumerator loadAsync(string pack, ProcessXml processor, LoadDone done)
        {
			WWW entryWww = new WWW(ResUpdater.Res.GetResPath(pack + "/entry.txt"));
            yield return entryWww;
            string[] packs = entryWww.text.Split(',');
            foreach (string sub in packs)
            {
                // Backslashes become forward slashes, so guide\a.zip is fetched as
                // pack/guide/a.zip and reported to the processor as guide/a.zip.
                string tmp = sub.Replace("\\", "/");
                string tmpfilename = pack + "/" + tmp;
				string path = ResUpdater.Res.GetResPath(tmpfilename);
				
                WWW fWww = new WWW(path);
                yield return fWww;

                ZipFile z;
                try
                {
                    z = new ZipFile(new MemoryStream(fWww.bytes));
                }
                catch (Exception ex)
                {
                    Debug.Log(tmpfilename + ",length=" + fWww.bytes.Length + ", exception=" + ex);
                    // A zip that cannot be opened is logged and skipped, and done still runs.
                    continue;
                }
                using (z)
                {
                    ZipEntry ze = null;
                    try
                    {
                        // Only the first entry is read; an empty zip is logged and yields no
                        // processor call.
                        ze = z[0];
                    }
                    catch (Exception ex)
                    {
                        Debug.Log(tmpfilename + ",length=" + fWww.bytes.Length + ", exception=" + ex);
                    }
                    if (ze != null)
                    {
                        // The entry is decoded as UTF-8 text before being passed on.
                        StreamReader r = new StreamReader(z.GetInputStream(ze), System.Text.Encoding.UTF8);
                        string xml = r.ReadToEnd();
                        processor(xml, tmp);
                    }
                }
            }

            done();
        }
		
		static IEnumerator loadAsyncFile(string file, ProcessXml processor)
        {
			string path = ResUpdater.Res.GetResPath(file);
			
            WWW fWww = new WWW(path);
            yield return fWww;

            // A zip that fails to open here is not caught, so the exception ends the coroutine
            // without calling processor.
            using (ZipFile z = new ZipFile(new MemoryStream(fWww.bytes)))
            {
                ZipEntry ze = null;
                try
                {
                    ze = z[0];
                }
                catch (Exception ex)
                {
                    Debug.Log(file + ",length=" + fWww.bytes.Length + ", exception=" + ex);
                }
                if (ze != null)
                {
                    StreamReader r = new StreamReader(z.GetInputStream(ze), System.Text.Encoding.UTF8);
                    string xml = r.ReadToEnd();
                    // processor gets the path as passed in, not the resolved resource path.
                    processor(xml, file);
                }
            }
        }
    }
}
