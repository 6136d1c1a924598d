/*
 * Builds, extends and extracts zip archives with the DotNetZip library, working either on files on
 * disk or on MemoryStream objects. Every method uses code page 950 for entry names and comments,
 * and applies the optional password and comment only when they are non-empty. Shorter overloads
 * forward to the longest one with empty strings. A missing source file or archive is reported by
 * returning null, 0 or the unchanged stream, but errors raised inside the library while reading,
 * adding or extracting reach the caller.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace gClassSystemModel
{
    /// <summary>
    /// 類別ZipProg 壓縮工具。
    /// </summary>
    public static class ZipProg
    {
        #region StreamToZipStream(壓縮)

        /// <summary>
        /// 將檔案PATH轉為壓縮stream
        /// </summary>
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <para name="password">壓縮密碼</para>
        /// <para name="comment">壓縮註解</para>
        /// <returns>壓縮後STREAM</returns>
        public static MemoryStream AddZipStream(string strFileName, string password = "", string comment = "")
        {
            // A missing file returns null rather than an empty stream, so callers must check for
            // null before reading.
            if (!File.Exists(strFileName)) { return null; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            // The stream is not disposed here, so ownership passes to the caller; after Save its
            // Position sits at the end, and it must be rewound to 0 before it is read.
            MemoryStream inputStream = new MemoryStream();
            using (ZipFile zipper = new ZipFile(NR東亞語系))
            {
                // The password is set before AddFile because DotNetZip applies it to entries added
                // after it is set; moving it below AddFile would store the entry without it.
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFile(strFileName);
                zipper.Save(inputStream);
                return inputStream;
            }
        }
        /// <summary>
        /// 將清單PATH檔案(string)轉為壓縮stream
        /// </summary>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <para name="password">壓縮密碼</para>
        /// <para name="comment">壓縮註解</para>
        /// <returns>壓縮後STREAM</returns>
        public static MemoryStream AddZipStream(List<string> listFileName, string password = "", string comment = "")
        {
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            // The list overload makes no existence check on the paths and leaves that to AddFiles;
            // an empty list saves an archive with no entries into the returned stream.
            MemoryStream inputStream = new MemoryStream();
            using (ZipFile zipper = new ZipFile(NR東亞語系))
            {
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFiles(listFileName);
                zipper.Save(inputStream);
                return inputStream;
            }
        }
        #endregion

        #region StreamToZipStream(解壓)

        /// <summary>
        /// 引用STREAM壓縮檔
        /// </summary>
        /// <param name="strZipFileName">壓縮檔Stream</param>
        /// <para>password</para>
        /// <returns></returns>
        public static MemoryStream UNZipToStream(string strZipFileName, string password = "")
        {
            // Null comes back only when the archive is missing; an archive with no entries gives
            // an empty, non-null stream.
            if (!File.Exists(strZipFileName)) { return null; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            MemoryStream outputStream = new MemoryStream();
            // ReadOptions uses the same code page 950 that the writing methods use, so entry names
            // read back as they were stored and the exact FileName matches in the other overloads
            // keep working.
            using (ZipFile unzip = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                if (password != null && password != string.Empty)
                {
                    unzip.Password = password;
                }
                // Every entry is extracted into the same stream one after another with no
                // separator: entries of 10 and 20 bytes give one 30-byte stream whose boundaries
                // are lost, and Position again ends at the end.
                foreach (ZipEntry e in unzip)
                {
                    e.Extract(outputStream);
                }
                return outputStream;
            }
        }
        /// <summary>
        /// 引用STREAM壓縮檔
        /// </summary>
        /// <param name="strFileName">檔案目錄或STREAM </param>
        /// <param name="strZipFileName">壓縮檔Stream</param>
        /// <param name="password">密碼</param>
        /// <returns></returns>
        public static MemoryStream UNZipToStream(string strFileName, string strZipFileName, string password)
        {
            if (!File.Exists(strZipFileName)) { return null; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            MemoryStream outputStream = new MemoryStream();
            using (ZipFile unzip = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                if (password != null && password != string.Empty)
                {
                    unzip.Password = password;
                }
                // The == test is an exact, case-sensitive match against each entry's stored name,
                // and ToList fixes the matches before extraction starts; when nothing matches, the
                // method returns an empty stream, not null.
                foreach (ZipEntry e in unzip.AsEnumerable().Where(x => x.FileName == strFileName).ToList())
                {
                    e.Extract(outputStream);
                }
                return outputStream;
            }
        }
        /// <summary>
        /// 引用STREAM壓縮檔
        /// </summary>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔Stream</param>
        /// <param name="password">密碼</param>
        /// <returns></returns>
        public static MemoryStream UNZipToStream(List<string> listFileName, string strZipFileName, string password = "")
        {
            if (!File.Exists(strZipFileName)) { return null; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            MemoryStream outputStream = new MemoryStream();
            using (ZipFile unzip = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                if (password != null && password != string.Empty)
                {
                    unzip.Password = password;
                }
                // Entries come out in archive order, not list order, and a name listed twice is
                // still extracted once because the filter runs over the entries.
                foreach (ZipEntry e in unzip.AsEnumerable().Where(x => listFileName.Contains(x.FileName)).ToList())
                {
                    e.Extract(outputStream);
                }
                return outputStream;
            }
        }

        #endregion

        #region StreamAppendZipStream(追加壓縮)

        #region filetype
        /// <summary>
        /// 將檔案PATH附加的壓縮stream
        /// </summary>
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="outputStream">壓縮Stream附檔</param>
        /// <para name="password">壓縮密碼</para>
        /// <para name="comment">壓縮註解</para>
        /// <returns>壓縮後STREAM</returns>
        public static MemoryStream AppendZipStream(string strFileName, MemoryStream outputStream, string password = "", string comment = "")
        {
            // A missing file returns the caller's stream as it was, with no entry added.
            if (!File.Exists(strFileName)) { return outputStream; }
            // A zip already in the stream is read from a copy and written back whole with the new
            // entry (DotNetZip cannot save into the stream it reads); an empty stream starts a new zip.
            using (ZipFile zipper = outputStream.Length == 0 ? new ZipFile(Encoding.GetEncoding(950)) : ZipFile.Read(new MemoryStream(outputStream.ToArray()), new ReadOptions { Encoding = Encoding.GetEncoding(950) }))
            {
                // Only entries added after this point get the password, so entries already in the
                // stream keep their existing protection; the comment replaces the old one only
                // when a new one is given.
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFile(strFileName);
                // SetLength(0) empties the stream and moves Position back to 0, so Save rewrites
                // the whole archive from the start; without it the new archive would be written at
                // the old Position, over or after the previous bytes.
                outputStream.SetLength(0);
                zipper.Save(outputStream);
                return outputStream;
            }
        }
        /// <summary>
        /// 將清單PATH檔案(string)附加的壓縮stream
        /// </summary>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="outputStream">壓縮Stream附檔</param>
        /// <para name="password">壓縮密碼</para>
        /// <para name="comment">壓縮註解</para>
        /// <returns>壓縮後STREAM</returns>
        public static MemoryStream AppendZipStream(List<string> listFileName, MemoryStream outputStream, string password = "", string comment = "")
        {
            // A zip already in the stream is read from a copy and written back whole with the new
            // entry (DotNetZip cannot save into the stream it reads); an empty stream starts a new zip.
            using (ZipFile zipper = outputStream.Length == 0 ? new ZipFile(Encoding.GetEncoding(950)) : ZipFile.Read(new MemoryStream(outputStream.ToArray()), new ReadOptions { Encoding = Encoding.GetEncoding(950) }))
            {
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFiles(listFileName);
                // Same truncate-then-save step as the single-file overload, so the old entries
                // plus the new ones replace the entire stream content.
                outputStream.SetLength(0);
                zipper.Save(outputStream);
                return outputStream;
            }
        }
        #endregion filetype
        #endregion

        #region StreamToZipFile(壓縮)

        /// <summary>
        /// 將檔案PATH轉為壓縮檔
        /// </summary>
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param>
        /// <param name="comment">壓縮註解</param>
        /// <returns>壓縮檔大小</returns>
        public static int AddZipFile(string strFileName, string strZipFileName, string password, string comment)
        {
            // Returns 0 without touching strZipFileName when the source is missing; otherwise Save
            // writes a new archive over any existing file at that path, and 1 is returned as the
            // number of entries written.
            if (!File.Exists(strFileName)) { return 0; }
            using (ZipFile zipper = new ZipFile(Encoding.GetEncoding(950)))
            {
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFile(strFileName);
                zipper.Save(strZipFileName);
                return 1;
            }
        }
        /// <summary>
        /// 將檔案PATH轉為壓縮檔
        /// </summary> 
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param>
        /// <returns>壓縮檔大小</returns>
        public static int AddZipFile(string strFileName, string strZipFileName, string password)
        {
            // The empty comment is treated as no comment by the four-argument overload.
            return AddZipFile(strFileName, strZipFileName, password, "");
        }
        /// <summary>
        /// 將檔案PATH轉為壓縮檔
        /// </summary>  
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param>  
        /// <returns>壓縮檔大小</returns>
        public static int AddZipFile(string strFileName, string strZipFileName)
        {
            return AddZipFile(strFileName, strZipFileName, "", "");
        }
        /// <summary>
        /// 將清單PATH檔案轉為壓縮檔
        /// </summary>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param>
        /// <param name="comment">壓縮註解</param>
        /// <returns>壓縮檔大小</returns>
        public static int AddZipFile(List<string> listFileName, string strZipFileName, string password, string comment)
        {
            using (ZipFile zipper = new ZipFile(Encoding.GetEncoding(950)))
            {
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFiles(listFileName);
                // Count is read before Save and equals the number of entries added, so an empty
                // list writes an archive with no entries and returns 0.
                int retint = zipper.Count;
                zipper.Save(strZipFileName);
                return retint;
            }
        }
        /// <summary>
        /// 將清單PATH檔案轉為壓縮檔
        /// </summary>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param>
        /// <returns>壓縮檔大小</returns>
        public static int AddZipFile(List<string> listFileName, string strZipFileName, string password)
        {
            return AddZipFile(listFileName, strZipFileName, password, "");
        }
        /// <summary>
        /// 將清單PATH檔案轉為壓縮檔
        /// </summary>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param>  
        /// <returns>壓縮檔大小</returns>
        public static int AddZipFile(List<string> listFileName, string strZipFileName)
        {
            return AddZipFile(listFileName, strZipFileName, "", "");
        }
        #endregion

        #region FileAppendZipFile

        /// <summary>
        /// 將路徑PATH檔案附加的壓縮檔
        /// </summary>     
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param>
        /// <para name="password">壓縮密碼</para>
        /// <para name="comment">壓縮註解</para>
        /// <returns>成功數量</returns>
        public static int AppendZipFile(string strFileName, string strZipFileName, string password, string comment)
        {
            if (!File.Exists(strFileName)) { return 0; }
            // A missing archive falls back to AddZipFile, which creates it and returns 1, so a
            // successful call reports one added entry on both paths.
            if (!File.Exists(strZipFileName)) { return AddZipFile(strFileName, strZipFileName, password, comment); }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            using (ZipFile zipper = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                // The entry count is captured before adding, and the result is the difference
                // after saving: an archive of 3 entries grown to 4 returns 4 - 3 = 1.
                int retint = zipper.Count;
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFile(strFileName);
                // Save with no argument writes back to strZipFileName, the file the archive was
                // read from, replacing it in place.
                zipper.Save();
                return zipper.Count - retint;
            }
        }
        /// <summary>
        /// 將路徑PATH檔案附加的壓縮檔
        /// </summary>  
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param>
        /// <returns>成功數量</returns>
        public static int AppendZipFile(string strFileName, string strZipFileName, string password)
        {
            return AppendZipFile(strFileName, strZipFileName, password, "");
        }
        /// <summary>
        /// 將路徑PATH檔案附加的壓縮檔
        /// </summary>     
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <returns>成功數量</returns>
        public static int AppendZipFile(string strFileName, string strZipFileName)
        {
            return AppendZipFile(strFileName, strZipFileName, "", "");
        }
        /// <summary>
        /// 將清單PATH檔案附加的壓縮檔
        /// </summary>    
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param>
        /// <param name="comment">壓縮註解</param>
        /// <returns>成功數量</returns>
        public static int AppendZipFile(List<string> listFileName, string strZipFileName, string password, string comment)
        {
            // A missing archive is created through AddZipFile, whose result is also the number of
            // entries added, matching what the rest of this method returns.
            if (!File.Exists(strZipFileName)) { return AddZipFile(listFileName, strZipFileName, password, comment); }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            using (ZipFile zipper = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                int retint = zipper.Count;
                if (password != null && password != string.Empty)
                {
                    zipper.Password = password;
                }
                if (comment != null && comment != string.Empty)
                {
                    zipper.Comment = comment;
                }
                zipper.AddFiles(listFileName);
                zipper.Save();
                // Entries already in the archive are not counted, so the result is only what
                // AddFiles added.
                return zipper.Count - retint;
            }
        }
        /// <summary>
        /// 將清單PATH檔案附加的壓縮檔
        /// </summary>    
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">壓縮密碼</param> 
        /// <returns>成功數量</returns>
        public static int AppendZipFile(List<string> listFileName, string strZipFileName, string password)
        {
            return AppendZipFile(listFileName, strZipFileName, password, "");
        }
        /// <summary>
        /// 將清單PATH檔案附加的壓縮檔
        /// </summary> 
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <returns>成功數量</returns>
        public static int AppendZipFile(List<string> listFileName, string strZipFileName)
        {
            return AppendZipFile(listFileName, strZipFileName, "", "");
        }

        #endregion

        #region ZipFileToFolder

        /// <summary> 
        /// 將壓縮檔解壓縮到指定目錄
        /// </summary> 
        /// <param name="OutPath">輸出目錄</param> 
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param>  
        /// <returns>執行狀態0fail、1Ok</returns>
        public static int UNZipToPath(string OutPath, string strZipFileName)
        {
            return UNZipToPath(OutPath, strZipFileName, "");
        }
        /// <summary> 
        /// 將壓縮檔解壓縮到指定目錄
        /// </summary> 
        /// <param name="OutPath">輸出目錄</param> 
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">解壓縮密碼</param> 
        /// <returns>執行狀態0fail、1Ok</returns>
        public static int UNZipToPath(string OutPath, string strZipFileName, string password)
        {
            // A missing archive returns 0; otherwise the result is unzip.Count, the number of
            // entries in the archive including any directory entries, so an empty archive also
            // returns 0.
            if (!File.Exists(strZipFileName)) { return 0; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            using (ZipFile unzip = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                if (password != null && password != string.Empty)
                {
                    unzip.Password = password;
                }
                // Each entry is written under OutPath with its stored relative path; an exception
                // on one entry stops the loop and leaves the entries extracted so far on disk.
                foreach (ZipEntry e in unzip)
                {
                    e.Extract(OutPath, ExtractExistingFileAction.OverwriteSilently);//覆蓋檔案   
                }
                return unzip.Count;
            }
        }

        #endregion

        #region ZipFileToFile

        /// <summary>
        /// 將指定檔案解壓縮到指定目錄
        /// </summary>
        /// <param name="OutPath">輸出目錄</param>
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param>  
        /// <returns> 成功數量 </returns>
        public static int UNZipToFile(string OutPath, string strFileName, string strZipFileName)
        {
            return UNZipToFile(OutPath, strFileName, strZipFileName, "");
        }
        /// <summary>
        /// 將指定檔案解壓縮到指定目錄
        /// </summary>
        /// <param name="OutPath">輸出目錄</param>
        /// <param name="strFileName">檔案目錄或STREAM</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">解壓縮密碼</param> 
        /// <returns> 成功數量 </returns>
        public static int UNZipToFile(string OutPath, string strFileName, string strZipFileName, string password)
        {
            if (!File.Exists(strZipFileName)) { return 0; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            using (ZipFile unzip = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                if (password != null && password != string.Empty)
                {
                    unzip.Password = password;
                }
                // The name test is exact and case-sensitive, and the matched count is returned, so
                // 0 means either no archive or no entry of that name.
                var zp = unzip.AsEnumerable().Where(x => x.FileName == strFileName).ToList();
                foreach (ZipEntry e in zp)
                {
                    e.Extract(OutPath, ExtractExistingFileAction.OverwriteSilently);//覆蓋檔案   
                }
                return zp.Count();
            }
        }
        /// <summary>
        /// 將指定檔案解壓縮到指定目錄
        /// </summary>
        /// <param name="OutPath">輸出目錄</param>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <returns> 成功數量 </returns>
        public static int UNZipToFile(string OutPath, List<string> listFileName, string strZipFileName)
        {
            return UNZipToFile(OutPath, listFileName, strZipFileName, "");
        }
        /// <summary>
        /// 將指定檔案解壓縮到指定目錄
        /// </summary>
        /// <param name="OutPath">輸出目錄</param>
        /// <param name="listFileName">清單檔案目錄</param>
        /// <param name="strZipFileName">壓縮檔名稱與目錄</param> 
        /// <param name="password">解壓縮密碼</param> 
        /// <returns> 成功數量 </returns>
        public static int UNZipToFile(string OutPath, List<string> listFileName, string strZipFileName, string password)
        {
            if (!File.Exists(strZipFileName)) { return 0; }
            Encoding NR東亞語系 = Encoding.GetEncoding(950);
            using (ZipFile unzip = ZipFile.Read(strZipFileName, new ReadOptions { Encoding = NR東亞語系 }))
            {
                if (password != null && password != string.Empty)
                {
                    unzip.Password = password;
                }
                // Names in listFileName that are absent from the archive are skipped without
                // error, so the result can be smaller than the list: 3 names with 2 present return
                // 2.
                var zp = unzip.AsEnumerable().Where(x => listFileName.Contains(x.FileName)).ToList();
                foreach (ZipEntry e in zp)
                {
                    e.Extract(OutPath, ExtractExistingFileAction.OverwriteSilently);//覆蓋檔案   
                }
                return zp.Count();
            }
        }

        #endregion
    }
}
