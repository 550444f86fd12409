/*
 * Wraps everyday file-system, XML, CSV and dialog work so that callers get a status value and an
 * error string instead of exceptions. The file and directory copy, move and delete methods share
 * one retry loop: each attempt runs in a try block, a failure records the exception text and
 * sleeps, and a success breaks out, with 0 or -1 returned at the end. The path helpers split
 * strings on separators to pull out a last element, a parent folder or a name without extension,
 * and OpenFileDialog_Show reuses the parent-folder helper to choose its starting directory. The
 * XML methods either build and read a flat root-plus-children document or serialize whole objects
 * with XmlSerializer, while the CSV methods write rows with a caller-given delimiter and read them
 * back through TextFieldParser. The only instance state is the folder dialog field, which is
 * replaced on every FolderBrowserDialog_Show call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic.FileIO;



namespace CmnProc
{
    /// <summary>
    /// ファイル関係の処理クラス
    /// </summary>
    public class CmnFile
    {
        /// <summary>
        /// Holds the folder dialog created by the most recent FolderBrowserDialog_Show call; each
        /// call replaces it with a new instance, so nothing carries over between calls.
        /// </summary>
        FolderBrowserDialog fbd;

        /// <summary>
        /// 指定したファイルを指定したパスにコピーする
        /// ※コピー先のファイルディレクトリは作成済みが前提
        ///   コピー先の同名ファイルは、上書き対応
        /// </summary>
        /// <param name="target">コピー元フルパスファイル名</param>
        /// <param name="toPath">コピー先フルパスファイル名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <param name="tryCnt">トライ回数(ディフォルト5回)</param>
        /// <param name="tryDelay">トライ間隔[msec] ディフォルト=0:トライ間無停止</param>
        /// <returns></returns>
        public int FileCopy(string target, string toPath, out string ErrTxt, 
            int tryCnt = 5, int tryDelay = 0)
        {
            // An out parameter must be set before any return; if tryCnt is zero or negative the
            // loop never runs and the method returns -1 with this empty text.
            ErrTxt = "";
            bool retflg = false;
            /* 指定回数ループ */
            for (int cnt = 0; cnt < tryCnt; cnt++)
            {
                // Every failure inside this block, including a missing source, is caught and
                // retried, so the loop ends only on success or after tryCnt attempts.
                try
                {
                    /* ファイル存在確認 */
                    if (!System.IO.File.Exists(target))
                    {
                        // A missing source is treated like any other failure and is retried, so
                        // with the defaults it costs five attempts before -1 comes back.
                        throw new Exception(string.Format("コピー元ファイルがありません\r\n{0}", target));
                    }
                    /* ファイルコピー */
                    System.IO.File.Copy(target, toPath, true);  //コピー先の同名ファイルは、上書きは可能.
                    // The success flag is set only after File.Copy returns, so a partial failure
                    // leaves it false and the result stays -1.
                    retflg = true;
                    ErrTxt = "";
                }
                catch (Exception ex)
                {
                    // Each failure overwrites the text, so the caller sees only the exception from
                    // the last attempt.
                    ErrTxt = ex.ToString();
                    /* トライ間隔 */
                    System.Threading.Thread.Sleep(tryDelay);
                    // The sleep also runs after the final failed attempt; for example tryCnt 3
                    // with tryDelay 100 on a locked file gives three attempts and about 300 ms of
                    // waiting before -1.
                    continue;
                }
                // Reached only when the try block finished without an exception, which ends the
                // retries at the first success.
                break;
            }
            // The result is 0 for success and -1 for failure; details of a failure are only in
            // ErrTxt.
            if (retflg)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 指定したファイルを移動する
        /// ※移動先のファイルディレクトリは作成済みが前提
        ///   移動先の同名ファイルは、上書き可否を選択(ディフォルトは上書き不可)
        /// </summary>
        /// <param name="target">移動元フルパスファイル名</param>
        /// <param name="toPath">移動先フルパスファイル名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <param name="tryCnt">トライ回数(ディフォルト5回)</param>
        /// <param name="tryDelay">トライ間隔[msec] ディフォルト=0:トライ間無停止</param>
        /// <returns></returns>
        public int FileMove(string target, string toPath, out string ErrTxt, bool overwrite = false,
            int tryCnt = 5, int tryDelay = 0)
        {
            // Follows the same retry pattern as FileCopy: tryCnt attempts, tryDelay milliseconds
            // after each failure, and 0 or -1 as the result.
            ErrTxt = "";
            bool retflg = false;
            /* 指定回数ループ */
            for (int cnt = 0; cnt < tryCnt; cnt++)
            {
                // When the destination exists and overwrite is false, nothing is deleted and
                // File.Move throws on every attempt, so the call ends with -1 after all retries.
                try
                {
                    /* 存在確認 */
                    if (!System.IO.File.Exists(target))
                    {
                        // A missing source is retried like any other failure instead of ending the
                        // loop at once.
                        throw new Exception(string.Format("移動元ファイルがありません\r\n{0}", target));
                    }
                    /* 移動可否確認 コピー先の同名ファイルがあった場合 */
                    if (System.IO.File.Exists(toPath))
                    {
                        /* 消去して可なら消す */
                        if (overwrite)
                        {
                            // The existing destination is deleted before the move, so if the
                            // following Move then fails the old destination file is already gone.
                            System.IO.File.Delete(toPath);
                        }
                    }
                    /* ファイル移動 */
                    System.IO.File.Move(target, toPath);
                    // The move has finished at this point, so the source path no longer exists and
                    // a retry is never needed.
                    retflg = true;
                    ErrTxt = "";
                }
                catch (Exception ex)
                {
                    // Only the last attempt's exception text is kept for the caller.
                    ErrTxt = ex.ToString();
                    /* トライ間隔 */
                    System.Threading.Thread.Sleep(tryDelay);
                    continue;
                }
                break;
            }
            if (retflg)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 指定したファイルの削除をする
        /// </summary>
        /// <param name="target">削除対象フルパスファイル名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <param name="tryCnt">トライ回数(ディフォルト5回)</param>
        /// <param name="tryDelay">トライ間隔[msec] ディフォルト=0:トライ間無停止</param>
        /// <returns></returns>
        public int FileDelete(string target, out string ErrTxt,
            int tryCnt = 5, int tryDelay = 0)
        {
            // Uses the same retry loop as the other file methods, returning 0 on success and -1
            // after tryCnt failed attempts.
            ErrTxt = "";
            bool retflg = false;
            /* 指定回数ループ */
            for (int cnt = 0; cnt < tryCnt; cnt++)
            {
                // A file that is briefly locked by another process can succeed on a later attempt
                // when tryDelay gives it time to be released.
                try
                {
                    /* 存在確認 */
                    if (!System.IO.File.Exists(target))
                    {
                        // Deleting a file that does not exist counts as a failure and returns -1,
                        // not as success.
                        throw new Exception(string.Format("削除対象ファイルがありません\r\n{0}", target));
                    }
                    /* ファイル削除 */
                    System.IO.File.Delete(target);
                    // Reached only after File.Delete returns, which marks the attempt as
                    // successful and leads to the break.
                    retflg = true;
                    ErrTxt = "";
                }
                catch (Exception ex)
                {
                    // The stored text is the full exception including its stack trace, from the
                    // last failed attempt.
                    ErrTxt = ex.ToString();
                    /* トライ間隔 */
                    System.Threading.Thread.Sleep(tryDelay);
                    continue;
                }
                break;
            }
            if (retflg)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 指定したディレクトリを指定したパスにコピーする
        /// コピー先のディレクトリが存在しない場合は、新規作成
        /// 存在している場合は、コピー先の中身に上書き
        /// </summary>
        /// <param name="target">コピー元フルパスフォルダ名</param>
        /// <param name="toPath">コピー先フルパスフォルダ名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <param name="tryCnt">トライ回数(ディフォルト5回)</param>
        /// <param name="tryDelay">トライ間隔[msec] ディフォルト=0:トライ間無停止</param>
        /// <returns></returns>
        public int DirectoryCopy(string target, string toPath, out string ErrTxt, 
            int tryCnt = 5, int tryDelay = 0)
        {
            // Unlike the file methods, no existence check is made here; a missing source shows up
            // as an exception from CopyDirectory and is retried.
            ErrTxt = "";
            bool retflg = false;
            /* 指定回数ループ */
            for (int cnt = 0; cnt < tryCnt; cnt++)
            {
                // UIOption.AllDialogs makes CopyDirectory show its progress and error dialogs, so
                // this call expects to run where a window can be shown.
                try
                {
                    /* ディレクトリコピー */
                    //コピー先のフォルダにコピー元のフォルダのすべてのファイル・フォルダをコピー（中身含めてコピー）
                    FileSystem.CopyDirectory(target, toPath,
                        UIOption.AllDialogs, UICancelOption.DoNothing);
                    // With UICancelOption.DoNothing a user cancel raises no exception, so a
                    // cancelled copy still reaches this line and returns 0.
                    retflg = true;
                    ErrTxt = "";
                }
                catch (Exception ex)
                {
                    // Each failed attempt stores its exception text and waits tryDelay
                    // milliseconds before the next attempt.
                    ErrTxt = ex.ToString();
                    /* トライ間隔 */
                    System.Threading.Thread.Sleep(tryDelay);
                    continue;
                }
                break;
            }
            if (retflg)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 指定したディレクトリを指定したパスに移動する
        /// ※移動先のフォルダ作成済みが前提
        ///   移動先の同名ディレクトリは、上書き可否を選択(ディフォルトは上書き不可)
        /// </summary>
        /// <param name="target">移動元フルパスフォルダ名</param>
        /// <param name="toPath">移動先フルパスフォルダ名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <param name="overwrite">上書き指定(ディフォルト不可)</param>
        /// <param name="tryCnt">トライ回数(ディフォルト5回)</param>
        /// <param name="tryDelay">トライ間隔[msec] ディフォルト=0:トライ間無停止</param>
        /// <returns></returns>
        public int DirectoryMove(string target, string toPath, out string ErrTxt, bool overwrite = false, 
            int tryCnt = 5, int tryDelay = 0)
        {
            // Same retry loop as the other methods; the overwrite flag decides what happens to an
            // existing destination folder.
            ErrTxt = "";
            bool retflg = false;
            /* 指定回数ループ */
            for (int cnt = 0; cnt < tryCnt; cnt++)
            {
                try
                {
                    /* 存在確認 */
                    if (!System.IO.Directory.Exists(target))
                    {
                        // A missing source folder is retried like any other failure and returns -1
                        // once the attempts run out.
                        throw new Exception(string.Format("移動元フォルダがありません\r\n{0}", target));
                    }
                    /* ディレクトリ存在確認 コピー先の同名ファイルがあった場合 */
                    if (System.IO.Directory.Exists(toPath))
                    {
                        /* 消去して可なら消す */
                        if (overwrite)
                        {
                            // With overwrite set, the existing destination folder and everything
                            // below it are removed before the move; without it Directory.Move
                            // throws because the destination exists.
                            System.IO.Directory.Delete(toPath, true);
                        }
                    }
                    /* ディレクトリー移動 */
                    System.IO.Directory.Move(target, toPath);
                    // Directory.Move renames the folder, so it fails when source and destination
                    // are on different volumes and that failure is retried like any other.
                    retflg = true;
                    ErrTxt = "";
                }
                catch (Exception ex)
                {
                    ErrTxt = ex.ToString();
                    /* トライ間隔 */
                    System.Threading.Thread.Sleep(tryDelay);
                    continue;
                }
                break;
            }
            if (retflg)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 指定したディレクトリの削除をする
        /// サブディレクトリ、ファイルがある場合も含めて削除する
        /// </summary>
        /// <param name="target">削除対象フルパスフォルダ名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <param name="overwrite">未使用(常にサブディレクトリ・ファイルも削除)</param>
        /// <param name="tryCnt">トライ回数(ディフォルト5回)</param>
        /// <param name="tryDelay">トライ間隔[msec] ディフォルト=0:トライ間無停止</param>
        /// <returns></returns>
        public int DirectoryDelete(string target, out string ErrTxt, bool overwrite = false, 
            int tryCnt = 5, int tryDelay = 0)
        {
            // The overwrite argument is never read in this method; deletion is always recursive.
            ErrTxt = "";
            bool retflg = false;
            /* 指定回数ループ */
            for (int cnt = 0; cnt < tryCnt; cnt++)
            {
                try
                {
                    /* 存在確認 */
                    if (!System.IO.Directory.Exists(target))
                    {
                        // A missing folder counts as a failure, so deleting an already absent
                        // folder returns -1.
                        throw new Exception(string.Format("削除対象フォルダがありません\r\n{0}", target));
                    }
                    /* ディレクトリー削除 再帰削除はディフォルトで実施する */
                    System.IO.Directory.Delete(target, true);
                    // Set only after the recursive Directory.Delete returns without an exception.
                    retflg = true;
                    ErrTxt = "";
                }
                catch (Exception ex)
                {
                    ErrTxt = ex.ToString();
                    /* トライ間隔 */
                    System.Threading.Thread.Sleep(tryDelay);
                    continue;
                }
                break;
            }
            if (retflg)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 指定したパス(フォルダ/ファイル)の最終要素を抽出する
        /// </summary>
        /// <param name="target">取得対象/フォルダ</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <returns>""のときに異常</returns>
        public string GetElement_EndofPath(string target, out string ErrTxt)
        {
            // The result is "" both when an exception is caught and when the path ends in a
            // separator, so callers check ErrTxt to tell the two apart.
            ErrTxt = "";
            string retVal = "";
            string[] temp;

            // Splitting on both separators lets mixed paths work; for example "C:\data/sub\b.txt"
            // gives ["C:", "data", "sub", "b.txt"] and returns "b.txt".
            try
            {
                // \ または / で分割（Mono の GetFiles は / 区切りで返す）
                temp = target.Split('\\', '/');
                // 最終要素を返信値格納
                retVal = temp[temp.Length - 1];

                // Split always returns at least one element, so indexing the last one cannot fail;
                // only a null target reaches the catch.
                ErrTxt = "";
            }
            catch (Exception ex)
            {
                // A null target throws NullReferenceException from Split, which lands here and
                // returns "".
                ErrTxt = ex.ToString();
                retVal = "";
            }

            return retVal;
        }

        /// <summary>
        /// 指定したパス(フォルダ/ファイル)の最終要素を抽出する(複数指定)
        /// targetと同じ要素数のretValを返す
        /// </summary>
        /// <param name="target">取得対象/フォルダ複数</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ(targetと同じ要素数)</param>
        /// <returns>""のときに異常(targetと同じ要素数)</returns>
        public string[] GetElement_EndofPath(string[] target, out string[] ErrTxt)
        {
            // A null array throws here, outside any try block, so that exception reaches the
            // caller; each element is handled separately below.
            ErrTxt = new string[target.Length];
            string[] retVal = new string[target.Length];
            string[] temp;

            // The result and error arrays line up by index with target, so a failure in one
            // element leaves the others unaffected.
            for (int i = 0; i < target.Length; i++)
            {
                // For example {"C:\a\x.txt", null} gives {"x.txt", ""} with ErrTxt[1] holding the
                // null-reference exception text.
                try
                {
                    // \ または / で分割（Mono の GetFiles は / 区切りで返す）
                    temp = target[i].Split('\\', '/');
                    // 最終要素を返信値格納
                    retVal[i] = temp[temp.Length - 1];

                    ErrTxt[i] = "";
                }
                catch (Exception ex)
                {
                    // Only this element is marked as failed; the loop carries on with the next
                    // index.
                    ErrTxt[i] = ex.ToString();
                    retVal[i] = "";
                }
            }

            return retVal;
        }

        /// <summary>
        /// フルパスのファイル名から、親フォルダパス名だけを抽出する
        /// </summary>
        /// <param name="target">フルパスのファイル名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <returns>"" のときに異常</returns>
        public string GetDirectory_FromFilePath(string target, out string ErrTxt)
        {
            // Only backslashes are treated as separators, so a path that uses "/" only gives ""
            // here.
            ErrTxt = "";
            string retVal = "";
            string[] temp;
            // Every part except the last is joined back with a trailing backslash; for example
            // "C:\a\b.txt" gives "C:\a\".
            try
            {
                // \で分割
                temp = target.Split('\\');
                // 文字結合
                for (int i = 0; i < temp.Length - 1; i++)
                {
                    // Because the separator is appended after each part, the result always ends
                    // with a backslash unless it is empty.
                    retVal += temp[i] + @"\";
                }

                ErrTxt = "";
            }
            catch (Exception ex)
            {
                // A null target lands here; note that a string without any backslash also returns
                // "" with an empty ErrTxt.
                ErrTxt = ex.ToString();
                retVal = "";
            }

            return retVal;
        }

        /// <summary>
        /// 拡張子を除いた、ファイル名を取得
        /// </summary>
        /// <param name="target">拡張子付ファイル名</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <returns>"" のときに異常</returns>
        public string GetNoExtension_FromFile(string target, out string ErrTxt)
        {
            // The text is cut at the last dot, so only the final extension is removed and earlier
            // dots are kept.
            ErrTxt = "";
            string retVal = "";
            string[] temp;
            // For example "a.b.txt" splits into ["a", "b", "txt"], and the loop joins the first
            // two back as "a.b".
            try
            {
                /* .で分割 */
                temp = target.Split('.');
                /* .がある限り、連結する。最終は拡張子がない */
                for (int i = 0; i < temp.Length - 1; i++)
                {
                    // The dot is put back only between parts, not before the first one, so the
                    // original inner dots are restored.
                    if (i != 0)
                    {
                        retVal += ".";
                    }
                    // A name with no dot gives a single part and the loop body never runs, so the
                    // result is ""; a name like "file." gives "file".
                    retVal += temp[i];
                }
                ErrTxt = "";
            }
            catch (Exception ex)
            {
                ErrTxt = ex.ToString();
                retVal = "";
            }

            return retVal;
        }

        /// <summary>
        /// 指定したフォルダのファイルパス一覧を取得
        /// </summary>
        /// <param name="target">パスが入ったフォルダ</param>
        /// <param name="ErrTxt">異常発生時のエラー文</param>
        /// <param name="pattern">絞り込み文字</param>
        /// <returns>取得ファイルパス一覧(フルパスファイル名)</returns>
        public string[] GetFiles_FromDirectory(string target, out string ErrTxt, string pattern="")
        {
            // Returns null on any failure, with ErrTxt holding either the missing-folder message
            // or the exception text.
            try
            {
                /* フォルダの存在チェック */
                if (!System.IO.Directory.Exists(target))
                {
                    // Throwing here lets the missing-folder case share the catch block below
                    // instead of using a separate return path.
                    throw new Exception(string.Format("対象フォルダがありません\r\n{0}", target));
                }
                string[] retVal;
                /* 絞り込み指定がなかった場合 */
                if (pattern == "")
                {
                    // An empty pattern lists every file directly in the folder; subfolders are not
                    // searched.
                    retVal = System.IO.Directory.GetFiles(target);
                }
                else
                {
                    // The pattern is a file-system wildcard such as "*.csv", handled by
                    // Directory.GetFiles, and the search still covers only the top directory.
                    retVal = System.IO.Directory.GetFiles(target, pattern);
                }
                ErrTxt = "";
                return retVal;
            }
            catch (Exception ex)
            {
                ErrTxt = ex.ToString();
                // null rather than an empty array signals failure, so an empty folder (empty
                // array) can be told apart from an error.
                return null;
            }
        }

        /// <summary>
        /// 指定したフォルダのサブフォルダパス一覧を取得
        /// </summary>
        /// <param name="target">パスが入ったフォルダ</param>
        /// <param name="ErrTxt">異常発生時のエラー文</param>
        /// <param name="pattern">絞り込み文字</param>
        /// <returns>取得フォルダパス一覧(フルパスファイル名)</returns>
        public string[] GetDirectorys_FromDirectory(string target, out string ErrTxt, string pattern = "")
        {
            // Mirrors GetFiles_FromDirectory but lists subfolders; it returns null on failure and
            // an empty array for a folder with no subfolders.
            try
            {
                /* フォルダの存在チェック */
                if (!System.IO.Directory.Exists(target))
                {
                    throw new Exception(string.Format("対象フォルダがありません\r\n{0}", target));
                }
                string[] retVal;
                /* 絞り込み指定がなかった場合 */
                if (pattern == "")
                {
                    // Only immediate subfolders are returned, each as a full path joined from
                    // target.
                    retVal = System.IO.Directory.GetDirectories(target);
                }
                else
                {
                    // The pattern filters subfolder names with wildcards, again at the top level
                    // only.
                    retVal = System.IO.Directory.GetDirectories(target, pattern);
                }
                ErrTxt = "";
                return retVal;
            }
            catch (Exception ex)
            {
                ErrTxt = ex.ToString();
                // The caller must check for null before using the result.
                return null;
            }
        }

        /// <summary>
        /// XMLファイルを「要素名/要素の値」つけて作成する
        /// 要素名が同じだと書き込まない
        /// </summary>
        /// <param name="saveFilePath">XML保存フォルダパス</param>
        /// <param name="elementList">要素名／要素値　フォーマットのリスト</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <returns>異常時BOOL FALSE</returns>
        public bool MakeXml(string saveFilePath, List<string[]> elementList, out string ErrTxt)
        {
            // Each list entry must hold the element name at index 0 and its text at index 1; a
            // shorter array throws IndexOutOfRangeException and the method returns false.
            ErrTxt = "";
            try
            {
                /* XML新規作成 */
                XmlDocument doc = new XmlDocument();
                /* <?xml version="1.0" encoding="UTF-8" ?>　を作成 */
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                /* ルート要素 とおもうが、入れないと動かない*/
                XmlElement root = doc.CreateElement("root");

                //XMLを出力するのに作った記述を、XMLの文章にいれていくお約束のようなもの
                doc.AppendChild(xmlDeclaration);
                //ルート要素は一つしかないお約束なので、もう一つドキュメントにルート要素を加える
                doc.AppendChild(root);


                //もう一つ要素（深さ２の要素）を子要素として作って、さっき作ったルート要素に入れている
                foreach (string[] elements in elementList)
                {
                    /* 要素は、要素名 */
                    XmlElement el = doc.CreateElement(elements[0]);
                    /* その要素のテキストを作る */
                    el.InnerText = elements[1];

                    /* ルート要素に子要素を追加 ※順番が大事 */
                    root.AppendChild(el);
                }
                // Every pair is appended under root in list order, so a repeated name produces a
                // second element with that name; names that are not valid XML names make
                // CreateElement throw before anything is saved.
                doc.Save(saveFilePath);
            }
            catch (Exception ex)
            {
                // Any failure, whether from building the document or from Save, returns false with
                // the exception text; true means the file was written.
                ErrTxt = ex.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// XMLファイルの要素名の値を全部取得
        /// 要素名は取得できない
        /// 要素名の値は入力順番取得
        /// </summary>
        /// <param name="loadFilePath">XML格納フォルダパス</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ</param>
        /// <returns>エラー時 Null 要素値を順番にリストへ Shift_JIS</returns>
        public List<string> GetXmlElValueList(string loadFilePath, out string ErrTxt)
        {
            // A missing file returns null with an empty ErrTxt, whereas a load or parse error
            // returns null with the exception text.
            ErrTxt = "";
            List<string> elementValList = new List<string>();
            // Only the direct children of the root element are read, in document order, and their
            // element names are dropped; for example <root><A>1</A><B>2</B></root> gives ["1",
            // "2"].
            try
            {
                /* インスタンス化 */
                XmlDocument doc = new XmlDocument();
                /* 外部エンティティを解決しない */
                doc.XmlResolver = null;
                /* ファイル存在チェック */
                if(!System.IO.File.Exists(loadFilePath))
                {
                    /* 存在しないと終了 */
                    return null;
                }
                /* XML読込 */
                doc.Load(loadFilePath);

                /* ドキュメント要素を一つずつ処理する */
                foreach (XmlElement element in doc.DocumentElement)
                {
                    /* 要素内部の値をリストへ格納 */
                    elementValList.Add(element.InnerText);
                }
            }
            catch (Exception ex)
            {
                // The foreach casts every child node to XmlElement, so a comment or text node
                // directly under the root throws here and the whole result becomes null.
                ErrTxt = ex.ToString();
                elementValList = null;
            }
            return elementValList;
        }

        /// <summary>
        /// 指定した要素名の値を取得する
        /// </summary>
        /// <param name="loadFilePath">格納XMLパス</param>
        /// <param name="elementName">取得したいXML要素名</param>
        /// <returns>要素の値(Shift_JIS)</returns>
        public string GetElementValue(string loadFilePath, string elementName)
        {
            /* ドキュメントオブジェクト */
            XmlDocument xdoc = new XmlDocument();
            /* 外部エンティティを解決しない */
            xdoc.XmlResolver = null;

            /* ファイル存在チェック */
            if (!System.IO.File.Exists(loadFilePath))
            {
                // A missing file gives null, while a file that does not contain the element gives
                // ""; no try block is used, so load errors reach the caller.
                return null;
            }
            /* ドキュメント上にデータを読込 */
            xdoc.Load(loadFilePath);

            /* ノードの取得（条件をみたすノードをすべて取り出す）【１】条件に 指定した要素名 ***文字列を入れるのにツリー構造全部を調べて、かつ調べた位置を把握して、条件に合致したものだけを取得するが、条件を可変にできない。。。。XmlReaderを使わないとif至的に書かないと自動化できない */
            string retVal = string.Empty;
            // 特定のノード取得条件（ハードコードしないように、xmlの内容全部を見てそれのネストも調べるようにする
            // /技術基準期日 /ルート/技術基準期日/
            // 条件文字
            string elementXpath = string.Empty;

            // 要素の一覧取得（setで一意にして親の取得）※不定数の要素なので、動的設定
            Dictionary<string, List<int>> settingDic = new Dictionary<string, List<int>>();
            using (XmlReader xreader = XmlReader.Create(loadFilePath))
            {
                // The reader starts before the first node, so the first pass through the loop only
                // calls Read at the bottom before any element is seen.
                while (!xreader.EOF)
                {
                    // Only element nodes are recorded; text, whitespace and end tags are skipped
                    // by moving on to the next Read.
                    if (xreader.NodeType == XmlNodeType.Element)
                    {
                        // Each name is recorded only at its first occurrence, so the depth list
                        // always holds a single value and later same-named elements are ignored
                        // for depth.
                        if (!settingDic.ContainsKey(xreader.LocalName))
                        {
                            /* 要素名と深さを格納 */
                            settingDic.Add(xreader.LocalName, new List<int> { xreader.Depth });
                            /* 探索している要素名が、指定値なら */
                            if (xreader.LocalName == elementName)
                            {
                                /* 検索ワード作成
                                 * ※ XmlReaderは、階層構造の深さのでヒットしたDepthレベルの親要素を取得する
                                 *  注意は［上から見ている］ため、検索ワードの先頭文字は "//" は設定できない
                                 * 例：//RefStdDate/ RefStdDate以下を全部取得 はNG
                                 * スラッシュ(/) というデリミタの数が深さに相当する
                                 */
                                for (int i = 0; i < xreader.Depth + 1; i++)
                                {
                                    elementXpath += "/*";
                                }
                                // Leaving the loop at the first match keeps elementXpath tied to
                                // that single depth.
                                break;
                            }
                        }
                    }
                    // Advances the reader; when the document ends EOF becomes true and the loop
                    // stops.
                    xreader.Read();
                }
            }

            // An empty path means the name never appeared as an element, so "" is returned without
            // searching.
            if (string.IsNullOrEmpty(elementXpath))
            {
                return retVal;
            }
            // The path selects every element at the found depth, not only those with the wanted
            // name, so the loop below filters by name.
            XmlNodeList rnodes = xdoc.SelectNodes((@elementXpath == null)? string.Empty: elementXpath);
            /* ノードがヒットしなかった場合何もしない */
            foreach (XmlNode node in rnodes)
            {
                /* 要素を一つずつ処理 その要素に指定要素名があった時 
                 *  ※xreaderに対してのツリー構造調査でウルトラC化 */
                if (node.Name == elementName)
                {
                    // Later matches overwrite earlier ones, so when several elements at that depth
                    // share the name the last one in document order wins; node.Name includes any
                    // prefix, unlike LocalName used above.
                    retVal = node.InnerText;
                }
            }
            // Returns the InnerText of the chosen element, which includes the text of any child
            // elements.
            return retVal;
        }

        /// <summary>
        /// 指定クラスインスタンスを指定ファイル名でXML保存する
        /// メンバに配列、リストがあった場合は、要素名は固定なので、
        /// クラス名を要素名にしたpublic Class 定義し、メンバに<配列やListを連番でいれないといけない構造とすれば良い
        /// </summary>
        /// <param name="filePath">保存先ファイル名</param>
        /// <param name="saveInstance">保存するクラスインスタンス</param>
        /// <param name="ErrTxt">異常発生時エラーメッセージ(保存ファイルオープン/XML保存が失敗)</param>
        public bool SaveSerializeXml(string filePath, object saveInstance, out string ErrTxt)
        {
            // The result is true unless opening the file or serializing fails; ErrTxt then holds a
            // message naming filePath.
            ErrTxt = "";
            bool retflg = true;
            /* 保存ファイルオープン */
            FileStream sw;
            try
            {
                // FileMode.Create empties an existing file at once, so a later serialization
                // failure leaves the target empty or partly written.
                sw = new FileStream(filePath, FileMode.Create);
            }
            catch
            {
                // The open failure returns before any stream exists, so the finally below is never
                // reached with an unopened stream.
                ErrTxt = string.Format("XML保存時のファイルオープンに失敗しました\r\n{0}", filePath);
                return false;
            }


            /* XML保存処理 */
            try
            {
                // The serializer is built from the runtime type of the instance, so
                // ReadSerializeXml must be given that same type to restore it; a null instance
                // throws here and returns false.
                XmlSerializer xs = new XmlSerializer(saveInstance.GetType());
                xs.Serialize(sw, saveInstance);
            }
            catch (Exception ex)
            {
                // The message holds both the path and the full exception text for the caller.
                ErrTxt = string.Format("XML保存に失敗しました\r\n{0}\r\n{1}", filePath, ex.ToString());
                retflg = false;
            }
            finally
            {
                // Closing in finally releases the file whether serialization succeeded or not.
                sw.Close();
            }

            return retflg;
        }

        /// <summary>
        /// XML保存したファイルからインスタンスを復元する
        /// </summary>
        /// <param name="filePath">XMLファイルパス</param>
        /// <param name="classType">クラスの型名称(typeof(xxxx))</param>
        /// <param name="ErrTxt">エラー要因</param>
        /// <param name="fileType">【異常時】ファイル説明 未指定時、filePath</param>
        /// <returns>XML内容(必ずobjectとしてかえってくる)</returns>
        public object ReadSerializeXml(string filePath, Type classType, out string ErrTxt, string fileType ="")
        {
            // fileType only changes the wording of the missing-file message; it defaults to the
            // path itself.
            ErrTxt = "";
            if (fileType == "")
            {
                fileType = filePath;
            }
            /* XMLファイルの存在チェック */
            if (!System.IO.File.Exists(filePath))
            {
                // A missing file returns null with a message, whereas other failures return null
                // with the raw exception text.
                ErrTxt = string.Format("{0}が見つかりませんでした", fileType);
                return null;
            }

            /* XMLファイルのストリーム宣言 */
            FileStream sr;
            try
            {
                // FileShare.ReadWrite lets the file be opened even while another process has it
                // open for writing.
                sr = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (Exception ex)
            {
                ErrTxt = ex.ToString();
                return null;
            }
            /* XML読込初期化 */
            object retVal = new object();
            /* XML読込 */
            try
            {
                /* 読込ストリームを、クラス型に従ってインスタンスを復元 */
                XmlSerializer xs = new XmlSerializer(classType);
                // The result is typed as object, so the caller casts it to classType; XML that
                // does not match that type throws and yields null.
                retVal = xs.Deserialize(sr);
            }
            catch (Exception ex)
            {
                ErrTxt = ex.ToString();
                // The stream is still closed in the finally block after a failed read.
                retVal = null;
            }
            finally
            {
                sr.Close();
            }

            return retVal;
        }

        /// <summary>
        /// 指定したファイルパスにCSV形式で改行も含めて保存する(上書き)
        /// </summary>
        /// <param name="header">ヘッダ情報(任意</param>
        /// <param name="filePath">保存先ファイルパス</param>
        /// <param name="rowDatas">保存データ</param>
        /// <param name="periodChar">区切り文字列</param>
        /// <returns>保存成功時はTrue</returns>
        public bool SaveToFileCsvNew(string header, string filePath, List<string[]> rowDatas, string periodChar)
        {
            //返信値
            bool errFlg = false;

            //保存処理
            try
            {
                //新規保存用ファイルストリームのインスタンスを作る
                using (FileStream fss = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    //ストリームライターでファイルの書き込み
                    using (StreamWriter srs = new StreamWriter(fss, System.Text.Encoding.GetEncoding(932)))
                    {
                        // The inner try turns any write failure into a false return, while the
                        // outer catch handles failures to open or create the file.
                        try
                        {
                            // A null or empty header writes no header line, so the file starts
                            // directly with data rows.
                            if (header != null && header != string.Empty)
                            {
                                //ヘッダ入力
                                srs.WriteLine(header);
                            }

                            //行数分繰り返し
                            foreach (string[] rowData in rowDatas)
                            {
                                /* デリミタ初期化 */
                                string delimiter = string.Empty;

                                //項目数分繰り返し
                                foreach (string rowItem in rowData)
                                {
                                    //データを書き込む
                                    srs.Write(delimiter + rowItem);

                                    //カンマを挿入
                                    delimiter = periodChar;
                                }

                                //改行
                                srs.WriteLine();
                            }
                            // Values are written as they are, with no quoting, so a value
                            // containing periodChar or a line break adds columns or rows when read
                            // back; for example {"a", "b,c"} with "," is written as a,b,c.
                            errFlg = true;
                        }
                        catch
                        {
                            //書込み時の異常設定
                            errFlg = false;
                        }
                        finally
                        {
                            //クローズ
                            if (srs != null)
                            {
                                // The explicit Close calls run before the using blocks dispose the
                                // same objects, which is harmless because closing again has no
                                // effect.
                                srs.Close();
                                fss.Close();
                            }
                        }
                    }
                }
            }
            catch
            {
                //保存用のファイルオープン時に発生した異常を設定
                errFlg = false;
            }

            return errFlg;
        }

        /// <summary>
        /// 指定したファイルパスにCSV形式で改行も含めて保存する(追記)
        /// </summary>
        /// <param name="header">ヘッダー</param>
        /// <param name="filePath">保存ファイル名</param>
        /// <param name="rowDatas">登録データ[行]</param>
        /// <param name="periodChar">デリミタ文字列</param>
        /// <returns>失敗時 FALSE /成功時 TRUE</returns>
        public bool SaveToFileCsvNew(string header, string filePath, List<List<string>> rowDatas, string periodChar)
        {
            //返信値
            bool errFlg = false;

            //保存処理
            try
            {
                //追記用ファイルストリームのインスタンスを作る
                using (FileStream fss = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.None))
                {
                    //ストリームライターでファイルの書き込み
                    using (StreamWriter srs = new StreamWriter(fss, System.Text.Encoding.GetEncoding(932)))
                    {
                        // FileMode.Append creates the file when it does not exist and otherwise
                        // writes after the existing content.
                        try
                        {
                            // The header is written on every call that passes one, so repeated
                            // appends with a header put a header line before each batch.
                            if (header != null && header != string.Empty)
                            {
                                //ヘッダ入力
                                srs.WriteLine(header);
                            }

                            //行数分繰り返し
                            foreach (List<string> rowData in rowDatas)
                            {
                                /* デリミタ初期化 */
                                string delimiter = string.Empty;

                                //項目数分繰り返し
                                foreach (string rowItem in rowData)
                                {
                                    //データを書き込む
                                    srs.Write(delimiter + rowItem);

                                    //カンマを挿入
                                    delimiter = periodChar;
                                }

                                //改行
                                srs.WriteLine();
                            }
                            // Rows are written in the same raw delimited form as the overwrite
                            // overload, one line per inner list and an empty line for an empty
                            // list.
                            errFlg = true;
                        }
                        catch
                        {
                            //書込み時の異常設定
                            errFlg = false;
                        }
                        finally
                        {
                            //クローズ
                            if (srs != null)
                            {
                                srs.Close();
                                fss.Close();
                            }
                        }
                    }
                }
            }
            catch
            {
                //保存用のファイルオープン時に発生した異常を設定
                errFlg = false;
            }

            return errFlg;
        }

        /// <summary>
        /// 指定したCSVファイル内容を読み込み
        /// 異常時はNULLを返信する
        /// </summary>
        /// <param name="filePath">取り込みファイルパス</param>
        /// <param name="columnNo">要素を格納するリスト順番にしている項目番号</param>
        /// <param name="header">先頭行にヘッダを指定</param>
        /// <param name="periodChar">デリミタ</param>
        /// <returns>成功時 CSV内容 / 失敗時 NULL</returns>
        public List<string[]> ReadCSV(string filePath, List<int> columnNo, bool header, string periodChar)
        {
            // A missing file returns an empty list rather than null; null is returned only when an
            // exception occurs.
            try
            {
                /* 返信値 */
                List<string[]> retVal = new List<string[]>();

                //ファイル有無確認
                if (System.IO.File.Exists(filePath))
                {
                    //TextFieldParserクラスで読み取り
                    TextFieldParser tfps = new TextFieldParser(filePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                    //フィールドの型を区切り文字に指定
                    tfps.TextFieldType = FieldType.Delimited;

                    //文字区切り文字を指定
                    tfps.SetDelimiters(periodChar);

                    //一列ずつ読込
                    while (!tfps.EndOfData)
                    {
                        //読込み結果を変数へ代入
                        string[] element = tfps.ReadFields();
                        /*　初回処理スキップ = header一致していた場合 */
                        if (header)
                        {
                            //要素順に指定された子リストへ格納
                            List<string> temp = new List<string>();
                            // The header flag works inversely to its name: false skips the first
                            // row and true keeps every row, because the else branch sets it to
                            // true after skipping once.
                            foreach (int serial_no in columnNo)
                            {
                                // Fields are picked in the order given by columnNo; for example
                                // columnNo {2, 0} on the row "a,b,c" gives {"c", "a"}, and an
                                // index past the row length makes the whole read return null.
                                temp.Add(element[serial_no]);
                            }
                            //ArrayにしてListへ格納
                            retVal.Add(temp.ToArray());
                        }
                        else
                        {
                            /*　初回処理は、スキップ */
                            header = true;
                        }
                    }
                    //クローズ
                    tfps.Close();
                }
                // Rows keep file order, with TextFieldParser having already removed quotes around
                // delimited fields.
                return retVal;
            }
            catch
            {
                // Any parse error or out-of-range column makes the method return null, discarding
                // the rows read so far.
                return null;
            }
        }

        /// <summary>
        /// 指定したCSVファイル内容を読み込み
        /// 異常時はNULLを返信する
        /// </summary>
        /// <param name="filePath">取り込みファイルパス</param>
        /// <param name="header">先頭行のヘッダ有無</param>
        /// <param name="periodChar">デリミタ</param>
        /// <returns></returns>
        public List<string[]> ReadCSV(string filePath, bool header, string periodChar)
        {
            // Same reading rules as the column-picking overload, but every field of each row is
            // kept.
            try
            {
                /* 返信値 */
                List<string[]> retVal = new List<string[]>();

                //ファイル有無確認
                if (System.IO.File.Exists(filePath))
                {
                    //TextFieldParserクラスで読み取り
                    TextFieldParser tfps = new TextFieldParser(filePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                    //フィールドの型を区切り文字に指定
                    tfps.TextFieldType = FieldType.Delimited;

                    //文字区切り文字を指定
                    tfps.SetDelimiters(periodChar);

                    //一列ずつ読込
                    while (!tfps.EndOfData)
                    {
                        //読込み結果を変数へ代入
                        string[] element = tfps.ReadFields();
                        /*　初回処理スキップ = header一致していた場合 */
                        if (header)
                        {
                            //Array /Listへ格納
                            retVal.Add(element.ToArray());
                        }
                        else
                        {
                            /*　初回処理は、スキップ */
                            header = true;
                        }
                    }
                    //クローズ
                    tfps.Close();
                }
                // An empty list means either the file is missing or it had no rows after the
                // optional first-row skip.
                return retVal;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// CSVファイルの１列目をKey、２列目以降を Value コレクションで返す
        /// </summary>
        /// <param name="filePath">CSVファイルパス</param>
        /// <param name="header">ヘッダ有無のTRUE/FALSE</param>
        /// <param name="periodChar">区切り文字</param>
        /// <returns></returns>
        public Dictionary<string, string[]> ReadCsvDictionary(string filePath, bool header, string periodChar)
        {
            // As in ReadCSV, header false skips the first row and header true keeps all rows.
            try
            {
                /* 返信値 */
                Dictionary<string, string[]> retVal = new Dictionary<string, string[]>();

                //ファイル有無確認
                if (System.IO.File.Exists(filePath))
                {
                    //TextFieldParserクラスで読み取り
                    TextFieldParser tfps = new TextFieldParser(filePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                    //フィールドの型を区切り文字に指定
                    tfps.TextFieldType = FieldType.Delimited;

                    //文字区切り文字を指定
                    tfps.SetDelimiters(periodChar);

                    //一列ずつ読込
                    while (!tfps.EndOfData)
                    {
                        //読込み結果を変数へ代入
                        string[] element = tfps.ReadFields();
                        //Dictionaryに登録する
                        /* Key */
                        string key = element[0];

                        /* Value:Stringの配列を格納するので、２列目以降をとりだす */
                        string[] val = new string[element.Length - 1];
                        // The value array has one fewer slot than the row; for example "k,1,2"
                        // gives key "k" and {"1", "2"}, and a one-field row gives an empty array.
                        for (int i = 0; i < element.Length-1; i++)
                        {
                            val[i] = element[i + 1];
                        }

                        /*　初回処理スキップ = header一致していた場合 */
                        if (header)
                        {
                            // Dictionary.Add throws on a repeated key, so a CSV with duplicate
                            // first-column values returns null as a whole.
                            retVal.Add(key, val);
                        }
                        else
                        {
                            /*　初回処理は、スキップ */
                            header = true;
                        }

                    }
                    //クローズ
                    tfps.Close();
                }
                // A missing file returns an empty dictionary rather than null.
                return retVal;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// フォルダーブラウザー層を作成して、"Descriptionを指定してください"と画面表示し、
        /// 選択した格納パスをString形式で返す
        /// </summary>
        /// <param name="description">説明文字</param>
        /// <param name="target">格納対象(ない場合はありません)</param>
        /// <returns></returns>
        public string FolderBrowserDialog_Show( string description, string target)
        {
            /* ファイル選択画面を開きます */
            fbd = new FolderBrowserDialog();
            // The caller passes only the subject; the method appends a fixed Japanese suffix
            // asking the user to specify it.
            fbd.Description = description + "を指定してください";
            /* 選択格納を指定 */
            fbd.SelectedPath = target;
            /* 「開く」ボタンが選択されたなら */
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                /* 開いたフォルダを選択参照する */
                return fbd.SelectedPath;
            }

            // "" means the dialog was closed without OK; otherwise the selected folder path is
            // returned.
            return "";
        }

        /// <summary>
        /// オープンファイルダイアログを作成して「fileType+ファイルを選択して」と表示し
        /// 選択したファイル選択パスをString形式で返す
        /// </summary>
        /// <param name="targetPath">DefaultのファイルパスとNodeしたいときのフルパスファイル名</param>
        /// <param name="fileType">ファイルタイプ拡張子なしの文字列</param>
        /// <returns>選択したフルパスファイル名</returns>
        public string OpenFileDialog_Show(String targetPath, string fileType)
        {
            /* 「開く」ダイアログを作成します */
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            /* ダイアログに表示するディレクトリを指定 つまり開いたフォルダの格納部分＝フルパスから格納するフォルダ名を除いたもの */
            string dummy = "";
            // The start folder is the parent of targetPath as found by GetDirectory_FromFilePath;
            // its error text is ignored, and a path without backslashes gives an empty
            // InitialDirectory.
            openFileDialog1.InitialDirectory = this.GetDirectory_FromFilePath(targetPath, out dummy);
            /* [ファイルの種類] に表示される選択肢を指定 拡張子でフィルタリング */
            openFileDialog1.Filter =
                string.Format("{0}ファイル(*.{0})|*.{0}",fileType);
            /* タイトルを設定 */
            openFileDialog1.Title = fileType + "ファイルを選択してください";
            /* 実際に表示する */
            DialogResult result = openFileDialog1.ShowDialog();

            /* 「開く」ボタンが選択されたなら */
            if (result == DialogResult.OK)
            {
                /* 開いたファイル名を返す */
                return openFileDialog1.FileName;
            }
            // A cancelled dialog returns ""; with fileType "csv" the filter is
            // "csvファイル(*.csv)|*.csv", so only files with that extension are offered.
            return "";
        }
    }
}
