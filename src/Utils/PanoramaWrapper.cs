/*
 * Writes two text files for a panorama share: one wraps a JPG-encoded texture as Base64 between
 * caller-supplied prefix and suffix, and the other lists the stored user details line by line. The
 * user fields and invite code live in static fields, so SetUserInfo and SetInviteCode need to run
 * before CreateUserInfoFile, and their values persist across later calls. ReSetPanoramaJSPath
 * removes both old files so each write starts fresh.
 */
using SLua;
using System;
using System.IO;
using System.Text;
using UnityEngine;

namespace Utils
{
    [CustomLuaClass]
    public class PanoramaWrapper
    {
        private static string userUrl;
        private static string job;
        private static string name;
        private static string level;
        private static string area;
        private static string panoramaUrl;
        private static string inviteCode;

        //新增文件前先删除旧文件
        public static void ReSetPanoramaJSPath(string panoramaPath, string infoPath)
        {
            if (File.Exists(panoramaPath))
            {
                FileInfo fileInfo = new FileInfo(panoramaPath);
                // Attributes such as read-only are cleared first, since File.Delete fails on a
                // read-only file.
                if (fileInfo.Attributes != FileAttributes.Normal)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
                File.Delete(panoramaPath);
            }

            if (File.Exists(infoPath))
            {
                FileInfo fileInfo = new FileInfo(infoPath);
                if (fileInfo.Attributes != FileAttributes.Normal)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
                File.Delete(infoPath);
            }
        }

        //创建图片JS文件
        public static void CreateImageJSFile(string panoramaPath, string prefix, string suffix, Texture2D texture2d)
        {
            if (texture2d == null)
            {
                Debug.LogError("Create Panorama Image Texture2D = null");
                return;
            }
            // The whole JPG is Base64-encoded in memory, and the output is prefix, Base64 text and
            // suffix joined on one line with no separators added.
            byte[] _bytes = texture2d.EncodeToJPG();

            StringBuilder sbilder = new StringBuilder();
            // FileMode.Create truncates any existing file, so a shorter image leaves no stale
            // bytes behind.
            using (StreamWriter panoramaStreamWriter = new StreamWriter(new FileStream(panoramaPath, FileMode.Create, System.IO.FileAccess.ReadWrite, FileShare.ReadWrite)))
            {
                sbilder.Append(prefix);
                sbilder.Append(System.Convert.ToBase64String(_bytes));
                sbilder.Append(suffix);
                panoramaStreamWriter.WriteLine(sbilder.ToString());
            }
        }

        //设置拍照信息
        public static void SetUserInfo(string _userUrl, string _job, string _name, string _level, string _area, string _panoramaUrl)
        {
            userUrl = _userUrl;
            job = _job;
            name = _name;
            level = _level;
            area = _area;
            panoramaUrl = _panoramaUrl;
        }

        //设置邀请码
        public static void SetInviteCode(string _inviteCode)
        {
            inviteCode = _inviteCode;
        }

        //创建信息JS文件
        public static void CreateUserInfoFile(string userInfoPath, string prefix, string suffix)
        {
            StringBuilder sbilder = new StringBuilder();
            // OpenOrCreate keeps an existing file's length, so removing the file with
            // ReSetPanoramaJSPath beforehand keeps leftover text from trailing the new content.
            using (StreamWriter userInfoStreamWriter = new StreamWriter(new FileStream(userInfoPath, FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, FileShare.ReadWrite)))
            {
                sbilder.AppendLine(prefix);
                sbilder.AppendLine(userUrl);
                sbilder.AppendLine(job);
                sbilder.AppendLine(name);

                // The invite code line is written only when set, so the file holds either six or
                // seven lines between prefix and suffix.
                if (!String.IsNullOrEmpty(inviteCode)) { sbilder.AppendLine(inviteCode); }

                sbilder.AppendLine(level);
                sbilder.AppendLine(area);
                sbilder.AppendLine(panoramaUrl);
                sbilder.AppendLine(suffix);
                userInfoStreamWriter.WriteLine(sbilder.ToString());
            }
        }
    }
}
