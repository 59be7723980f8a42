/*
 * Static helpers for folder work on the local file system: picking the last file by name in a
 * folder, listing subfolders that match a wildcard and an optional regex, creating a folder if
 * absent, and deleting a folder tree. Deletion first clears read-only flags through
 * RemoveReadonlyAttribute so the recursive delete can remove read-only files. Errors are
 * swallowed: the lookups return null and the create and delete helpers return false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTMファイルサービスクラス
    /// </summary>
    public static class CTMFileService
    {
        /// <summary>
        /// 指定したパターンに一致するファイルの最新ファイル名を取得する
        /// </summary>
        /// <param name="folderName">フォルダー名</param>
        /// <param name="searchFileName">検索条件</param>
        /// <returns></returns>
        public static string GetNewFileNameInFolder(string folderName, string searchFileName)
        {
            // Stays empty when nothing matches, so callers see "" for no file and null only for a
            // failure.
            string fileName = String.Empty;

            // 指定したパターンに一致するファイルを取得する
            try
            {
                // searchFileName is a wildcard pattern such as *.log; the names returned include
                // the folder path.
                string[] files = Directory.GetFiles(folderName, searchFileName);

                if (files != null)
                {
                    if (files.Length == 1)
                    {
                        fileName = files[0];
                    }
                    else if (files.Length > 1)
                    {
                        // 並び順が降順で先頭ファイル名を取得する
                        fileName = files.OrderByDescending(s => s).First();
                    }
                }
            }
            catch
            {
                fileName = null;
            }

            return fileName;
        }

        /// <summary>
        /// 指定したパターンに一致するフォルダー名を取得する
        /// </summary>
        /// <param name="folderName">フォルダー名</param>
        /// <param name="searchFolderName">検索条件</param>
        /// <param name="searchString">検索文字列</param>
        /// <param name="skipCount">スキップ件数(例：ファイルインストールログの作成者一覧Depth＝１のフォルダー内に対して作成者以外を表示する場合)</param>
        /// <returns></returns>
        public static List<string> GetFolderList(string folderName, string searchFolderName,string searchString,int skipCount)
        {
            List<string> folderNames = new List<string>();

            // 指定したパターンに一致するファイルを取得する
            try
            {
                // Searches every level below folderName, not only its direct children.
                string[] directries = Directory.GetDirectories(folderName, searchFolderName, SearchOption.AllDirectories);

                // 検索文字列
                if (!String.IsNullOrEmpty(searchString))
                {
                    List<string> matchDirectries = new List<string>();
                    foreach(string directry in directries)
                    {
                        // The regex is tested against the last path segment only, and as a partial
                        // match: pattern 2 keeps both ver2 and 12.
                        if (Regex.IsMatch(Path.GetFileName(directry), searchString))
                        {
                            matchDirectries.Add(directry);
                        }
                    }
                    directries = matchDirectries.ToArray();
                }

                if (directries != null && directries.Length > 0)
                {
                    // ファイル名で降順に並び替えして、対象件数をスキップする
                    folderNames = directries.OrderByDescending(s => s).Skip(skipCount).ToList();
                }
            }
            catch
            {
                // Any failure, including an invalid regex or a missing folder, gives null rather
                // than an empty list.
                folderNames = null;
            }

            return folderNames;
        }

        /// <summary>
        /// 指定したパスのフォルダがない場合、フォルダを作成する
        /// </summary>
        /// <param name="path"></param>
        /// <returns>false:フォルダ作成失敗</returns>
        public static bool CreateDirectory(string path)
        {
            bool result = true;
            // An existing folder counts as success without being touched.
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 指定したパスのフォルダを削除する
        /// </summary>
        /// <param name="path"></param>
        /// <returns>false:フォルダ削除失敗</returns>
        public static bool DeleteDirectory(string path)
        {
            bool result = true;

            try
            {
                // A missing path or any failure in the attribute pass or the delete ends in the
                // catch and returns false.
                DirectoryInfo dirInfo = new DirectoryInfo(path);

                // 読み取り専用属性を除去する
                RemoveReadonlyAttribute(dirInfo);

                // ディレクトリを削除する
                dirInfo.Delete(true);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// ディレクトリ以下のすべてのファイル、フォルダの属性を削除
        /// </summary>
        /// <param name="dirInfo">DirectoryInfo</param>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            //基のディレクトリが読み取り専用だったら、読み取り専用を解除
            if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // Assigning Normal clears every attribute, not only ReadOnly, e.g. a hidden folder
                // also loses Hidden.
                dirInfo.Attributes = FileAttributes.Normal;
            }

            // 配下のファイルの属性を削除
            foreach (FileInfo fileInfo in dirInfo.GetFiles())
            {
                if ((fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
            }

            // 配下のディレクトリの属性を削除
            foreach (DirectoryInfo d in dirInfo.GetDirectories())
            {
                // Recurses depth first, so every file and folder in the tree is handled before the
                // delete.
                RemoveReadonlyAttribute(d);
            }
        }

    }
}
