/*
 * Input checks for WinForms TextBox controls. Four TextChanged handlers each pair with a check
 * method. The handler detaches itself, gets from its check the distinct offending strings in
 * first-seen order, shows one CmnMsgBox message naming them, deletes every occurrence from the
 * text, moves the caret to the end and reattaches itself. The checks cover text elements longer
 * than one UTF-16 unit, the characters in the kinsiFileName and kinsiSpace tables, and a
 * kinsiSitei list that callers fill. Three KeyPress handlers block keys outside digits, lowercase
 * letters or both, and StringNgCheck tests whether one string contains any character of another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

namespace CmnProc
{
    /// <summary>
    /// テキストボックス 共通コントロールクラス
    /// </summary>
    public class CmnText
    {

        //=========================================================================
        // 特殊文字： ①、※、≒、╋、高崎市（㈱）、（有）、場内㍉、㍍、ⅵ
        //=========================================================================
        /// <summary>
        /// 特殊文字使用不可 EventHandler共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_TokusyuChk(System.Object sender, System.EventArgs e)
        {
            // The cast assumes the handler is attached only to TextBox controls; any other sender
            // type throws InvalidCastException here.
            TextBox txt = (TextBox)sender;
            // Detaching first stops the Text assignments below from raising TextChanged and
            // re-entering this handler; it is reattached at the end.
            txt.TextChanged -= txt_TextChanged_TokusyuChk;

            string moji;
            List<string> delLst = new List<string>();
            string[] utfMoji;

            string strkinsi = "";
            // byteCheck2 returns the bracketed list for the message, while byteCheck3 scans the
            // same text again to get the raw strings to delete.
            if (byteCheck2(txt.Text, out moji) == false)
            {
                strkinsi += moji + "(特殊文字)";

                //--- 禁止文字を取得
                byteCheck3(txt.Text, out utfMoji);
                foreach (var item in utfMoji)
                {
                    // The deletion list is fixed here, before any removal, so later changes to the
                    // text do not alter what gets deleted.
                    delLst.Add(item);
                }
            }

            //--- 禁止文字情報をメッセージ
            if (strkinsi != "")
            {
                CmnMsgBox.Show(String.Format("{0}は使用できません。", strkinsi), 3, "");

                //--- kinsi文字を削除
                foreach (var item in delLst)
                {
                    // Each flagged text element is removed wherever it occurs, and the caret is
                    // put back at the end because assigning Text resets the selection.
                    txt.Text = txt.Text.Replace(item, "");
                    txt.Select(txt.Text.Length, 0);
                }
            }
            // Reattaching restores the check for the next edit; every TextChanged handler in this
            // class uses the same detach and reattach pattern.
            txt.TextChanged += txt_TextChanged_TokusyuChk;
        }

        /// <summary>
        /// 文字列が単文字かどうか判定
        /// </summary>
        /// <returns></returns>
        public bool byteCheck(string str)
        {
            //--- 単文字かどうか判定
            StringInfo strInfo = new StringInfo(str);
            // Length counts UTF-16 units and LengthInTextElements counts text elements, so they
            // differ for a surrogate pair or for a letter followed by a combining accent, which
            // gives false here. An empty string gives 0 = 0 and therefore true.
            if (str.Length != strInfo.LengthInTextElements)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 特殊文字の取得 ①、※、≒、╋、高崎市（㈱）、（有）、場内㍉、㍍、ⅵ 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool byteCheck2(string str, out string moji)
        {
            // This list only tracks elements that were already reported; this method deletes
            // nothing.
            List<string> delLst = new List<string>();
            bool Ret = true;
            // The enumerator yields whole text elements, so a surrogate pair or a combined
            // sequence arrives as one string and byteCheck checks it as a whole.
            var charEnum = StringInfo.GetTextElementEnumerator(str);

            //--- stirngインスタンス宣言
            StringBuilder sb = new StringBuilder();

            while (charEnum.MoveNext())
            {
                //--- 単文字でない文字が指定されていないかチェック
                if (byteCheck(charEnum.Current.ToString()) == false)
                {
                    // Repeats are skipped, so each offending element appears once, in first-seen
                    // order: input X, X, Y gives 「X」「Y」.
                    if (delLst.Where(n => n == charEnum.Current.ToString()).ToList().Count == 0)
                    {
                        sb.Append("「" + charEnum.Current + "」");
                        delLst.Add(charEnum.Current.ToString());
                        Ret = false;
                    }
                }
            }

            moji = sb.ToString();
            // true means no element longer than one UTF-16 unit was found, and moji is then empty.
            return Ret;
        }

        /// <summary>
        /// 特殊文字の取得 ①、※、≒、╋、高崎市（㈱）、（有）、場内㍉、㍍、ⅵ 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool byteCheck3(string str, out string[] moji)
        {
            List<string> delLst = new List<string>();
            bool Ret = true;
            var charEnum = StringInfo.GetTextElementEnumerator(str);

            //--- stirngインスタンス宣言
            StringBuilder sb = new StringBuilder();

            while (charEnum.MoveNext())
            {
                //--- 単文字でない文字が指定されていないかチェック
                if (byteCheck(charEnum.Current.ToString()) == false)
                {
                    if (delLst.Where(n => n == charEnum.Current.ToString()).ToList().Count == 0)
                    {
                        delLst.Add(charEnum.Current.ToString());
                        Ret = false;
                    }
                }
            }

            // Same scan as byteCheck2, but the distinct elements come back as an array for
            // deletion instead of as message text; empty input gives an empty array and true.
            moji = delLst.ToArray();
            return Ret;
        }


        //=========================================================================
        // ファイル名禁止文字 : / \ : * < > ? " |
        //=========================================================================
        //禁止文字格納 配列はnew
        List<string[]> kinsiFileName = new List<string[]>
        {
            new string[] { @"""", @"「""」(半角ダブルクォーテーション)" }, 
            new string[] { @"\", @"「\」(半角円マーク)" } ,
            new string[] { @"/", @"「/」(半角スラッシュ)"} ,
            new string[] { @":", @"「:」(半角コロン)" } ,
            new string[] { @"*", @"「*」(半角アスタリスク)" },
            new string[] { @"?", @"「?」(半角クエスチョンマーク)"} ,
            new string[] { @"<", @"「<」(半角左アングル括弧)"} ,
            new string[] { @">", @"「>」(半角右アングル括弧)"} ,
            new string[] { @"|", @"「|」(半角パイプ)" }
        };

        /// <summary>
        /// ファイル名使用不可 EventHandler共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_FileNameChk(System.Object sender, System.EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.TextChanged -= txt_TextChanged_FileNameChk;

            List<string> delLst = new List<string>();

            //--- 禁止文字チェック用管理
            string[] utfKinsi;      //禁止文字
            string strkinsi = "";   //禁止文字情報をメッセージ用

            // For each returned character, the handler takes the label from the second column of
            // the kinsiFileName row whose first column matches it, and joins the labels with no
            // separator.
            if (KinsiCheck_FileName(txt.Text, out utfKinsi) == false)
            {
                for (int i = 0; i < utfKinsi.Length; i++)
                {
                    string KinsiStr = "";
                    for (int jj = 0; jj < kinsiFileName.Count; jj++)
                    {
                        if (kinsiFileName[jj][0] == utfKinsi[i])
                        {
                            KinsiStr = kinsiFileName[jj][1];
                            break;
                        }
                    }
                    strkinsi += String.Format("{0}", KinsiStr);
                }

                //--- 禁止文字を削除用
                foreach (var item in utfKinsi)
                {
                    delLst.Add(item);
                }
            }

            //--- 禁止文字情報をメッセージ
            if (strkinsi != "")
            {
                // One message covers every distinct character found in this change, and it is
                // shown before anything is deleted.
                CmnMsgBox.Show(String.Format("{0}は使用できません。", strkinsi), 3, "");
            }

            //--- kinsi文字を削除
            foreach (var item in delLst)
            {
                // Replace removes every occurrence at once; for example 'a:b:c' loses both colons
                // in one pass.
                txt.Text = txt.Text.Replace(item, "");
                txt.Select(txt.Text.Length, 0);
            }

            txt.TextChanged += txt_TextChanged_FileNameChk;
        }

        /// <summary>
        /// ファイル名禁止文字判定関数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool KinsiCheck_FileName(String str, out String[] kinsi)
        {
            //--- 配列作成
            List<string> t_kinsi = new List<string> { };
            char[] nonpermittedFileName = Path.GetInvalidFileNameChars();
            kinsi = null;

            try
            {
                // Walks the string one UTF-16 unit at a time and compares each against the first
                // column of kinsiFileName; a null str throws here, the exception is caught, and
                // kinsi stays null.
                for (int cnt = 0; cnt < str.Length; cnt++)
                {
                    string t_str = str.Substring(cnt, 1);

                    foreach (string[] kn in kinsiFileName)
                    {
                        if (t_str == kn[0])
                        {
                            //--- 禁止文字を格納
                            if (t_kinsi.Count == 0)
                            {
                                t_kinsi.Add(t_str);
                            }
                            else
                            {
                                bool ft = false;
                                for (int i = 0; i < t_kinsi.Count; i++)
                                {
                                    if (t_kinsi[i] == t_str)
                                    {
                                        ft = true;
                                    }
                                }

                                // A character is added only if it is not already listed, so the
                                // result is distinct in first-seen order: 'a*b:c*' yields ['*',
                                // ':'].
                                if (ft == false)
                                {
                                    t_kinsi.Add(t_str);
                                }
                            }
                        }
                    }
                }

                kinsi = t_kinsi.ToArray();
            }
            catch (Exception ex)
            {
                kinsi = null;
            }

            // The result depends only on the list: false when at least one character was found,
            // otherwise true, including the null-input case where kinsi stays null.
            if (t_kinsi.Count > 0)
            {
                return false;
            }

            return true;
        }




        //=========================================================================
        // 空白禁止文字 : 半角/全角スペース
        //=========================================================================
        //禁止文字格納 配列はnew
        List<string[]> kinsiSpace = new List<string[]>
        {
            new string[] { @" ", @"「 」(半角スペース)" }, 
            new string[] { "　", "「　」(全角スペース)" } ,
        };

        /// <summary>
        /// 空白使用不可 EventHandler共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_SpaceChk(System.Object sender, System.EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.TextChanged -= txt_TextChanged_SpaceChk;

            List<string> delLst = new List<string>();

            //--- 禁止文字チェック用管理
            string[] utfKinsi;      //禁止文字
            string strkinsi = "";   //禁止文字情報をメッセージ用

            // Same flow as the file-name handler, with labels from kinsiSpace, so half-width and
            // full-width spaces are both named and removed.
            if (KinsiCheck_Space(txt.Text, out utfKinsi) == false)
            {
                for (int i = 0; i < utfKinsi.Length; i++)
                {
                    string KinsiStr = "";
                    for (int jj = 0; jj < kinsiSpace.Count; jj++)
                    {
                        if (kinsiSpace[jj][0] == utfKinsi[i])
                        {
                            KinsiStr = kinsiSpace[jj][1];
                            break;
                        }
                    }
                    strkinsi += String.Format("{0}", KinsiStr);
                }

                //--- 禁止文字を削除用
                foreach (var item in utfKinsi)
                {
                    delLst.Add(item);
                }
            }

            //--- 禁止文字情報をメッセージ
            if (strkinsi != "")
            {
                CmnMsgBox.Show(String.Format("{0}は使用できません。", strkinsi), 3, "");
            }

            //--- kinsi文字を削除
            foreach (var item in delLst)
            {
                // Because spaces are removed as the user types, a space typed in the middle of the
                // text is deleted and the caret moves to the end of the text.
                txt.Text = txt.Text.Replace(item, "");
                txt.Select(txt.Text.Length, 0);
            }

            txt.TextChanged += txt_TextChanged_SpaceChk;
        }

        /// <summary>
        /// 空白禁止文字判定関数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool KinsiCheck_Space(String str, out String[] kinsi)
        {
            //--- 配列作成
            List<string> t_kinsi = new List<string> { };

            char[] nonpermittedFileName = Path.GetInvalidFileNameChars();
            kinsi = null;

            try
            {
                for (int cnt = 0; cnt < str.Length; cnt++)
                {
                    string t_str = str.Substring(cnt, 1);

                    foreach (string[] kn in kinsiSpace)
                    {
                        if (t_str == kn[0])
                        {
                            //--- 禁止文字を格納
                            if (t_kinsi.Count == 0)
                            {
                                t_kinsi.Add(t_str);
                            }
                            else
                            {
                                bool ft = false;
                                for (int i = 0; i < t_kinsi.Count; i++)
                                {
                                    if (t_kinsi[i] == t_str)
                                    {
                                        ft = true;
                                    }
                                }

                                if (ft == false)
                                {
                                    t_kinsi.Add(t_str);
                                }
                            }
                        }
                    }
                }

                kinsi = t_kinsi.ToArray();
            }
            catch (Exception ex)
            {
                kinsi = null;
            }

            if (t_kinsi.Count > 0)
            {
                return false;
            }

            return true;
        }





        //=========================================================================
        // 禁止文字
        //=========================================================================
        //禁止文字格納 配列はnew
        public List<string> kinsiSitei = new List<string> { }; 

        /// <summary>
        /// 指定文字使用不可 EventHandler共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_SiteiChk(System.Object sender, System.EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.TextChanged -= txt_TextChanged_SiteiChk;

            List<string> delLst = new List<string>();

            //--- 禁止文字チェック用管理
            string[] utfKinsi;      //禁止文字
            string strkinsi = "";   //禁止文字情報をメッセージ用

            // kinsiSitei is a public list that callers fill before attaching this handler; while
            // it is empty nothing is flagged and the text is left alone.
            if (KinsiCheck_Sitei(txt.Text, out utfKinsi) == false)
            {
                for (int i = 0; i < utfKinsi.Length; i++)
                {
                    string KinsiStr = "";
                    for (int jj = 0; jj < kinsiSitei.Count; jj++)
                    {
                        if (kinsiSitei[jj] == utfKinsi[i])
                        {
                            // This list has no label column, so the message names the character
                            // itself; for example, with entries '#' and '%', the input '#1%'
                            // produces the message '#%は使用できません。'.
                            KinsiStr = kinsiSitei[jj];
                            break;
                        }
                    }
                    strkinsi += String.Format("{0}", KinsiStr);
                }

                //--- 禁止文字を削除用
                foreach (var item in utfKinsi)
                {
                    delLst.Add(item);
                }
            }

            //--- 禁止文字情報をメッセージ
            if (strkinsi != "")
            {
                CmnMsgBox.Show(String.Format("{0}は使用できません。", strkinsi), 3, "");
            }

            //--- kinsi文字を削除
            foreach (var item in delLst)
            {
                txt.Text = txt.Text.Replace(item, "");
                txt.Select(txt.Text.Length, 0);
            }

            txt.TextChanged += txt_TextChanged_SiteiChk;
        }

        /// <summary>
        /// 指定禁止文字判定関数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool KinsiCheck_Sitei(String str, out String[] kinsi)
        {
            //--- 配列作成
            List<string> t_kinsi = new List<string> { };
            char[] nonpermittedFileName = Path.GetInvalidFileNameChars();
            kinsi = null;

            try
            {
                for (int cnt = 0; cnt < str.Length; cnt++)
                {
                    string t_str = str.Substring(cnt, 1);

                    // Entries are compared with one-unit substrings, so only single-character
                    // entries in kinsiSitei can match; an entry listed twice is still reported
                    // once because of the distinct check below.
                    foreach (string kn in kinsiSitei)
                    {
                        if (t_str == kn)
                        {
                            //--- 禁止文字を格納
                            if (t_kinsi.Count == 0)
                            {
                                t_kinsi.Add(t_str);
                            }
                            else
                            {
                                bool ft = false;
                                for (int i = 0; i < t_kinsi.Count; i++)
                                {
                                    if (t_kinsi[i] == t_str)
                                    {
                                        ft = true;
                                    }
                                }

                                if (ft == false)
                                {
                                    t_kinsi.Add(t_str);
                                }
                            }
                        }
                    }
                }

                kinsi = t_kinsi.ToArray();
            }
            catch (Exception ex)
            {
                kinsi = null;
            }

            if (t_kinsi.Count > 0)
            {
                return false;
            }

            return true;
        }




        //=========================================================================
        // 数字のみ使用可
        //=========================================================================
        /// <summary>
        /// 数字のみ使用可 共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_KeyPress_SujiChk(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled suppresses any character outside '0' to '9' except backspace (char
            // 8), so the user can still delete. KeyPress sees only typed characters, so text set
            // by code is not checked here.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                //バックスペースキーは通す．
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }





        //=========================================================================
        // 英字のみ使用可
        //=========================================================================
        /// <summary>
        /// 英字のみ使用可 共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_KeyPress_EijiChk(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only lowercase 'a' to 'z' and backspace pass; uppercase letters, digits and other
            // control characters such as Enter are suppressed.
            if ((e.KeyChar < 'a' || 'z' < e.KeyChar))
            {
                //バックスペースキーは通す．
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }






        //=========================================================================
        // 英字と数字のみ使用可
        //=========================================================================
        /// <summary>
        /// 英字と数字のみ使用可 共通関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_KeyPress_EijiAndSujiChk(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A key is suppressed only when it is neither a lowercase letter nor a digit and is
            // not backspace, so uppercase letters are rejected.
            if ((e.KeyChar < 'a' || 'z' < e.KeyChar)
                && (e.KeyChar < '0' || '9' < e.KeyChar))
            {
                //バックスペースキーは通す．
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }





        //=========================================================================
        // 文字列（ターゲット）に（Chk）の文字列がないかどうか判定
        //=========================================================================
        /// <summary>
        /// 文字列（ターゲット）に（Chk）の文字列がないかどうか判定
        /// </summary>
        /// <param name="target"></param>
        /// <param name="Chk"></param>
        /// <returns></returns>
        public bool StringNgCheck(string target, string Chk, out string ErrTxt)
        {
            bool ret = true;
            // ErrTxt starts empty and is set only when an exception is caught.
            ErrTxt = "";

            try
            {
                List<string> lstChk = new List<string> { };

                // Chk is split into single UTF-16 units, so it acts as a set of characters, not a
                // substring: target 'ab-c' with Chk '-/' returns false, and Chk 'bc' also returns
                // false because 'b' alone matches.
                for (int k = 0; k < Chk.Length; k++)
                {
                    lstChk.Add(Chk.Substring(k, 1));
                }

                for (int i = 0; i < target.Length; i++)
                {
                    string data = target.Substring(i, 1);

                    for (int j = 0; j < lstChk.Count; j++)
                    {
                        if (data == lstChk[j])
                        {
                            // The loops keep running after a match; the result is false once any
                            // character of target occurs in Chk, and true for an empty target or
                            // an empty Chk.
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrTxt = ex.ToString();
                // On an exception, such as one from a null argument, ErrTxt holds the error text
                // and the result is true, so callers must check ErrTxt to tell this case from a
                // string with no matches.
                ret = true;
            }

            return ret;
        }
    }
}
