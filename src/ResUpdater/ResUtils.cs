/*
 * Holds helpers for resource files. ComputeMd5 turns a byte array into its MD5 hex string.
 * ReadBytesCoroutine reads a file from streaming assets or the persistent data path through WWW
 * and reports the result through a callback.
 */
using UnityEngine;
using System.Collections;
using Aio;
using System.IO;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using GZipTest;
using System;
using System.Security.Cryptography;
using Aio.Components;
using Newtonsoft.Json;
using Parameter;

namespace ResUpdater
{
public static class ResUtils
{

	public static string ComputeMd5(byte[] bytes)
	{
		MD5 md5 = MD5.Create();
		byte[] retVal = md5.ComputeHash(bytes, 0, bytes.Length);
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		foreach (byte value in retVal)
		{
			// "x2" writes each digest byte as two lowercase hex digits, which gives 32 characters
			// for the 16-byte MD5 hash.
			sb.Append(value.ToString("x2"));
		}
		return sb.ToString();
	}

	public delegate void ReadBytesDoneFunc(bool isError, string err, string fn, byte[] data);

	public static IEnumerator ReadBytesCoroutine(bool isInStreaming, string fn, ReadBytesDoneFunc callback)
	{
		string url;
		if (isInStreaming)
		{
			url = string.Format("{0}/{1}", Application.streamingAssetsPath, fn);
		}
		else
		{
			url = string.Format("{0}/{1}", Application.persistentDataPath, fn);
			// Only persistent paths are checked on disk; a missing file calls back with an error
			// and makes no request.
			if (!File.Exists(url))
			{
				callback(true, "file not exist", fn, null);
				yield break;
			}
			url = "file://" + url;
		}
		

		WWW www = new WWW(url);
		yield return www;
		string err = www.error;
		// error and bytes are read before Dispose.
		byte[] data = www.bytes;
		www.Dispose();
		bool isError = !String.IsNullOrEmpty(err);
		if (!isError)
        {
	        callback(false, err, fn, data);
			yield break;
        }

		// After a first error, the same URL is requested one more time, and the callback receives
		// that second outcome, whether it succeeds or fails.
		WWW www2 = new WWW(url);
		yield return www2;
		err = www2.error;
		data = www2.bytes;
		www2.Dispose();
		isError = !String.IsNullOrEmpty(err);
		callback(isError, err, fn, data);
	}
}
}
