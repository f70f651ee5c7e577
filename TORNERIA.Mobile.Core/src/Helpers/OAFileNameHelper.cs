/*
 * Turns file data into display values. GetFilePicName maps a file name's extension to the name of
 * a PNG icon. It builds a table from icon names to extension lists on every call, lowercases the
 * text after the last dot, and returns the icon whose list holds it. Names that match nothing get
 * the generic icon. ChangeFileSizeToShowSize formats a byte count as B, KB or M.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Base;

namespace TORNERIA.Mobile.Core.Helpers
{
    public class OAFileNameHelper
    {
        public static string GetFilePicName(string fileName, string subffix = null)
        {
            var imageShowName = "sysfileicon_other";
            Dictionary<string, string[]> nameListDic = new Dictionary<string, string[]>();

            var doc = new[] { "doc", "docx" };
            var excel = new[] { "xls", "xlsx" };
            var pdf = new[] { "pdf" };
            var ppt = new[] { "ppt", "pptx" };
            var txt = new[] { "txt" };
            var csv = new[] { "csv" };
            var html = new[] { "html" ,"htm", "shtml", "stm", "shtm" };
            var jpg = new[] { "jpg", "jpeg", "png" };
            var video = new[] { "avi", "mp4", "mov", "wmv", "rmvb" };

            nameListDic.Add("sysfileicon_word", doc);
            nameListDic.Add("sysfileicon_excel", excel);
            nameListDic.Add("file_icon_pdf", pdf);
            nameListDic.Add("sysfileicon_ppt", ppt);
            nameListDic.Add("file_icon_text", txt);
            nameListDic.Add("file_icon_csv", csv);
            nameListDic.Add("file_icon_html", html);
            nameListDic.Add("file_icon_jpg", jpg);
            nameListDic.Add("file_icon_video", video);

            // fileName must not be null. A name with no dot gives one part and skips the lookup. A
            // name such as "a." gives an empty last part that matches nothing.
            var tempArray = fileName.Split('.');
            if (tempArray.Length > 1)
            {
                // Only the text after the last dot counts, so "report.final.DOCX" gives "docx" and
                // then sysfileicon_word.png.
                var findStr = tempArray[tempArray.Length-1].ToLower();
                // No extension appears in two lists, so the order of the dictionary does not
                // change the result. isFind stops the outer loop once the inner loop finds a
                // match.
                foreach (var key in nameListDic.Keys)
                {
                    var tempValue = nameListDic[key];
                    var isFind = false;
                    foreach (var value in tempValue)
                    {
                        if (value == findStr)
                        {
                            imageShowName = key;
                            isFind = true;
                            break;
                        }
                    }

                    if (isFind)
                    {
                        break;
                    }
                }
            }

            // With no match this gives "sysfileicon_other.png".
            imageShowName = $"{imageShowName}.png";

            return imageShowName;
        }

        public static string ChangeFileSizeToShowSize(long sizeValue)
        {
            var temStr = "";

            // Below 1024 the raw count is shown, for example "512 B". Negative values also land
            // here.
            if (sizeValue < 1 * 1024)
            {
                temStr = $"{sizeValue} B";
            }
            else if(sizeValue < 1 * 1024 * 1024)
            {
                // 1536 gives "1.50 KB".
                temStr = $"{sizeValue / 1024.0:F2} KB";
            }
            else 
            {
                // 3145728 gives "3.00 M". Every size of at least 1 MiB uses this unit.
                temStr = $"{sizeValue / 1024.0 / 1024.0:F2} M";
            }
            return temStr;
        }




    }
}
