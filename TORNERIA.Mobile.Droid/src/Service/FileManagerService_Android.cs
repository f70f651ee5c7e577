/*
 * Gives the app a private working folder and opens files in other apps. The constructor picks the
 * folder once from the current activity: the app's external files directory when external storage
 * is mounted, otherwise a subfolder of internal storage. Saving and path lookups create that
 * folder on demand. Opening a file maps its lower-cased extension to a MIME type, then builds a
 * view intent whose URI form depends on the Android version, and starts it from the current
 * activity.
 */
using Android.App;
using Android.Content.Res;
using Android.OS;
using AndroidX.Core.Content;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Essentials;
using Environment = Android.OS.Environment;
using File = Java.IO.File;
using Uri = Android.Net.Uri;

namespace TORNERIA.Mobile.Droid.Service
{
    public class FileManagerService_Android : FileManagerService
    {
        /// <summary>
        /// Set once in the constructor and readonly afterwards, so every later call works on the
        /// same folder.
        /// </summary>
        private readonly string _rootDir = "";//定义APP根目录

        public FileManagerService_Android()
        {
            // Requires a current activity at construction time; both storage branches read their
            // base path from it.
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
 
            if (Environment.MediaMounted == Android.OS.Environment.ExternalStorageState)
            {

                // 在外部目录
                _rootDir = mActivity.GetExternalFilesDir("torneria360file").AbsolutePath;
            }
            else
            {
                // 在内部目录
                _rootDir = mActivity.FilesDir + "/torneria360file";
            }


        }

        /// <summary>
        /// 获取外部目录，建议使用这个，因为会比较安全，而且不容易被删除掉
        /// </summary>
        public string ExternalFileFolderPath()
        {
            // Creates the folder on first use, so callers get the path of a directory that exists.
            if (!Directory.Exists(_rootDir))
            {
                Directory.CreateDirectory(_rootDir);
            }

            return _rootDir;
        }
        /// <summary>
        /// Creates the root folder if needed, then writes the bytes to fileName inside it,
        /// replacing any file of that name.
        /// </summary>
        public void SaveFileToExternalFileFolder(string fileName, byte[] bytess)
        {
            if (!Directory.Exists(_rootDir))
            {
                Directory.CreateDirectory(_rootDir);
            }
            string pathToNewFolder = System.IO.Path.Combine(_rootDir, fileName);
            System.IO.File.WriteAllBytes(pathToNewFolder, bytess);
        }

        public void OpenFileWithThirdApp(string filePath)
        {
            // Lower-casing makes the extension match case-insensitive, so 'Report.PDF' matches
            // '.pdf' and opens as application/pdf; the original path is still the one that gets
            // opened.
            var endStr = filePath.ToLower();
            var pairs = new Dictionary<string, List<string>>()
            {
                { "application/pdf", new List<string>(){ ".pdf" } },
                { "text/html", new List<string>() { ".htm", ".html", ".php", ".jsp" } },
                { "audio/*", new List<string>() { ".mp3", ".wav", ".ogg", ".midi" } },
                { "video", new List<string>() { ".mp4", ".rmvb", ".avi", ".flv" } },
                { "text/plain", new List<string>() { ".txt", ".java", ".c", ".cpp", ".py",".xml",".json",".log" } },
                { "application/msword", new List<string>() { ".doc", ".docx" } },
                { "application/vnd.ms-excel", new List<string>() { ".xls",".xlsx"} },
                { "application/vnd.ms-powerpoint",new List<string>() { ".ppt",".pptx"} }
            };

            var sType = "";
            // Stops at the first extension that matches; with no match sType stays empty and the
            // switch below opens nothing.
            foreach (var key in pairs.Keys)
            {
                var v = pairs.GetValueOrDefault(key);
                foreach (var s in v)
                {
                    if (endStr.EndsWith(s))
                    {
                        sType = key;
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(sType))
                {
                    break;
                }
            }

            switch (sType)
            {
                case "application/pdf":
                case "application/vnd.ms-excel":
                case "application/vnd.ms-powerpoint":
                case "application/msword":
                case "audio/*":
                    OpenThirdAPPIntent(filePath, sType);
                    break;
                // The MIME subtype is the text after the last dot, so 'clip.avi' opens as
                // video/avi; the mp4 fallback applies only when the lowered path has no dot.
                case "video":
                    var end = "video/";
                    var strs = endStr.Split(".");
                    if (strs.Length > 1)
                    {
                        end += strs[strs.Length - 1];
                    }
                    else
                    {
                        end += "mp4";
                    }
                    OpenThirdAPPIntent(filePath, end);
                    break;
                case "text/html":
                    OpenHTMLIntent(filePath);
                    break;
                case "text/plain":
                    OpenTextIntent(filePath);
                    break;
            }
        }

        /// <summary>
        /// Text files also get CategoryDefault, which none of the other openers add.
        /// </summary>
        private void OpenTextIntent(string fileName)
        {
            var file = new File(fileName);

            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();

            Android.Content.Intent intent1 = new Android.Content.Intent(Android.Content.Intent.ActionView);
            intent1.AddCategory(Android.Content.Intent.CategoryDefault);
            ConfigSystemDistictIntent(intent1, file, "text/plain", mActivity);
            mActivity.StartActivity(intent1);
        }
        private void OpenHTMLIntent(string fileName)
        {
            var file = new File(fileName);

            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            // Builds a content URI with the authority com.android.htmlfileprovider whose path is
            // the raw file path; unlike the other openers, this intent gets no FileProvider URI,
            // NewTask flag or read grant.
            var uri = Uri.Parse(file.ToString()).BuildUpon().
                    EncodedAuthority("com.android.htmlfileprovider").
                    Scheme("content").
                    EncodedPath(file.ToString()).
                    Build();

            Android.Content.Intent htmlFileIntent = new Android.Content.Intent(Android.Content.Intent.ActionView);
            htmlFileIntent.SetDataAndType(uri, "text/html");

            mActivity.StartActivity(htmlFileIntent);
        }

        private void OpenThirdAPPIntent(string fileName, string sType)
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
            var file = new File(fileName);
            ConfigSystemDistictIntent(intent, file, sType, mActivity);
            if (sType.Contains("video") || sType.Contains("audio"))
            {
                intent.PutExtra("oneshot", 0);
                intent.PutExtra("configchange", 0);
            }
            mActivity.StartActivity(intent);
        }

        private void ConfigSystemDistictIntent(Android.Content.Intent intent1, File file, string sType, Activity curActivity)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
            {
                //判断是否是AndroidN以及更高的版本
                try
                {
                    Uri contentUri = FileProvider.GetUriForFile(curActivity.ApplicationContext, Platform.AppContext.PackageName + ".provider", file);
                    intent1.SetDataAndType(contentUri, sType);
                    intent1.AddFlags(Android.Content.ActivityFlags.NewTask);
                    intent1.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);
                }
                catch (Exception e)
                {
                    // A failure is shown as a toast and its text copied to the clipboard, then
                    // rethrown, so the caller never reaches StartActivity.
                    ToastService_Android toastService = new ToastService_Android();
                    toastService.ShowToast(e.ToString(), true);
                    // 复制到剪切板
                    Android.Content.ClipboardManager clipboardManager = (Android.Content.ClipboardManager)curActivity.GetSystemService(Android.Content.Context.ClipboardService);
                    clipboardManager.Text = e.ToString();
                    throw;
                }
            }
            else
            {
                // Before API 24 a plain file URI is accepted; the NewTask flag is still added.
                intent1.SetDataAndType(Android.Net.Uri.FromFile(file), sType);
                intent1.AddFlags(Android.Content.ActivityFlags.NewTask);
            }
        }

        public string FileFolderPath()
        {
            return "";
        }

        public string ImageFolderPath()
        {
            return "";
        }

        public string GetLocalFilePath(string fileName)
        {
            return null;
        }
    }
}
