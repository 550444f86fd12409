/*
 * Loads program options from an encrypted text file and supplies the string cipher that reads it.
 * OptionSetting reads every line of a file under the startup folder and decrypts each line with
 * DecryptString. It then splits each line at '_' and switches on each option whose ID matches an
 * OptionID name and whose state reads ON. EncryptString and DecryptString both take their Rijndael
 * key and IV from GenerateKeyFromPassword, so text encrypted with a password decrypts with that
 * same password. Any failure while loading leaves a fresh MinesOpt in Options and puts the error
 * text in ErrTxt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

using CmnProc;

using Microsoft.VisualBasic;

using System.Security.Cryptography;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
namespace Mines_Public
{
    public partial class MinesPub
    {

        /// <summary>
        /// Reads the option file and replaces Options. pass is the password the lines were
        /// encrypted with; file is appended to Application.StartupPath, so it needs its leading
        /// backslash.
        /// </summary>
        public void OptionSetting(String pass, out string ErrTxt, String file = "\\setting\\Option")
        {
            // An empty ErrTxt means either success or no file at all.
            ErrTxt = "";
            try
            {

                //テキストファイルのパスを取得する
                string fileName = Application.StartupPath + file;

                // With no file the method returns with ErrTxt empty and Options left as it was,
                // not reset.
                if (!File.Exists(fileName))
                    return;

                List<string> ifl = new List<string>();

                //Readerオブジェクトの作成
                StreamReader r = new StreamReader(fileName);
                while (r.EndOfStream == false)
                {
                    ifl.Add(r.ReadLine());
                }

                //ファイルを閉じる
                r.Close();
                r.Dispose();

                for (int i = 0; i < ifl.Count; i++)
                {
                    // Each line must be the Base64 of Rijndael output made with the same pass; a
                    // line that is not Base64 throws FormatException, and a wrong pass usually
                    // fails the padding check, so either case goes to the catch.
                    ifl[i] = DecryptString(ifl[i], pass);
                }


                // Options is replaced before parsing, so every flag starts at what MinesOpt sets
                // and only lines reading ON change it; an empty file makes ifl[0] throw and ends
                // in the catch.
                Options = new MinesOpt();

                //1行目 オプション番号
                string[] settingOptionNo = ifl[0].Split('_');


                //各行の先頭のオプションの名前と、ファイル名との間は_で区切る
                List<string[]> settingFileList = ifl.Select(n => n.Split('_')).ToList();

                int num = -1;
                // Each lookup takes the first line whose text before the first '_' equals the ID
                // exactly, so a repeated ID counts once. For example, V7OPT0001_ON splits into
                // [V7OPT0001, ON] and sets the flag, while V7OPT0001_on or V7OPT0001_OFF leaves it
                // unchanged.
                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V5OPT0001);
                // An ID found on a line with no '_' has no second element, so reading [1] throws
                // and the catch discards every flag read so far.
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V5OPT0001 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V5OPT0002);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V5OPT0002 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V5OPT0003);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V5OPT0003 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V5OPT0004);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V5OPT0004 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V5OPT0005);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V5OPT0005 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V6OPT0001);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V6OPT0001 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V6OPT0002);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V6OPT0002 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0001);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0001 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0002);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0002 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0004);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0004 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0005);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0005 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0006);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0006 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0007);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0007 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0008);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0008 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0009);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0009 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0010);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0010 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0011);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0011 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0012);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0012 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0013);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0013 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0014);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0014 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0015);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0015 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0016);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0016 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0017);
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0017 = true; }

                num = settingFileList.Select(n => n[0]).ToList().IndexOf(OptionID.V7OPT0018);
                // Last check; a line whose ID matches none of these checks is decrypted but has no
                // effect.
                if (0 <= num && settingFileList[num][1] == "ON")
                { Options.V7OPT0018 = true; }

            }

            catch (Exception ex)
            {
                // A failure partway through the checks throws away the half-filled options for a
                // fresh MinesOpt, and ErrTxt gets the full exception text with its stack trace.
                Options = new MinesOpt();
                ErrTxt = ex.ToString();
            }
            catch
            {
                // Catches a thrown object not derived from Exception, with the same reset but a
                // fixed message.
                Options = new MinesOpt();
                ErrTxt = "UnkownError";

            }
        }

        /// <summary>
        /// 文字列を変換する
        /// </summary>
        /// <param name="sourceString">変換する文字列</param>
        /// <param name="password">共有キー</param>
        /// <returns>変換後の文字列</returns>
        public static string EncryptString(string sourceString, string password)
        {
            //RijndaelManagedオブジェクトを作成
            RijndaelManaged rijndael = new RijndaelManaged();

            //パスワードから共有キーと初期化ベクタを作成
            byte[] key, iv;
            // The key size comes from KeySize and the IV size from BlockSize of a new
            // RijndaelManaged, 256 and 128 bits by default, so key is 32 bytes and IV is 16.
            GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
            rijndael.Key = key;
            // With the default CBC mode and PKCS7 padding the output is whole 16-byte blocks: the
            // 12-byte UTF-8 text V7OPT0001_ON pads to 16 bytes, which Base64 turns into 24
            // characters.
            rijndael.IV = iv;

            //文字列をバイト型配列に変換
            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            //対称暗号化オブジェクトの作成
            ICryptoTransform encryptor = rijndael.CreateEncryptor();
            //バイト型配列を暗号化
            byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            //後始末
            encryptor.Dispose();

            //バイト型配列を文字列に変換して返す
            return System.Convert.ToBase64String(encBytes);
        }

        /// <summary>
        /// 文字列を元に戻す
        /// </summary>
        /// <param name="sourceString">元に戻す文字列</param>
        /// <param name="password">共有キー</param>
        /// <returns>変換後の文字列</returns>
        public static string DecryptString(string sourceString, string password)
        {
            //RijndaelManagedオブジェクトを作成
            RijndaelManaged rijndael = new RijndaelManaged();

            //パスワードから共有キーと初期化ベクタを作成
            byte[] key, iv;
            // Key and IV must be derived exactly as in EncryptString and from the same password;
            // otherwise the output is wrong bytes or the padding check throws
            // CryptographicException.
            GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に戻す
            byte[] strBytes = System.Convert.FromBase64String(sourceString);

            //対称暗号化オブジェクトの作成
            ICryptoTransform decryptor = rijndael.CreateDecryptor();

            //バイト型配列を復号化
            byte[] decBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);

            //後始末
            decryptor.Dispose();

            //バイト型配列を文字列に戻して返す
            return System.Text.Encoding.UTF8.GetString(decBytes);
        }

        /// <summary>
        /// パスワードから共有キーと初期化ベクタを生成する
        /// </summary>
        /// <param name="password">基になるパスワード</param>
        /// <param name="keySize">共有キーのサイズ（ビット）</param>
        /// <param name="key">作成された共有キー</param>
        /// <param name="blockSize">初期化ベクタのサイズ（ビット）</param>
        /// <param name="iv">作成された初期化ベクタ</param>
        private static void GenerateKeyFromPassword(
            string password, int keySize, out byte[] key,
            int blockSize, out byte[] iv)
        {
            //パスワードから共有キーと初期化ベクタを作成する
            //saltを決める
            byte[] salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            //Rfc2898DeriveBytesオブジェクトを作成する
            System.Security.Cryptography.Rfc2898DeriveBytes deriveBytes =
                new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
            //反復処理回数を指定する デフォルトで1000回
            deriveBytes.IterationCount = 1000;

            //共有キーと初期化ベクタを生成する
            key = deriveBytes.GetBytes(keySize / 8);
            // Key and IV are successive bytes of one derivation stream: the first keySize / 8
            // bytes form the key and the next blockSize / 8 the IV, so call order fixes both. The
            // fixed salt and 1000 iterations give the same pair for the same password every time.
            iv = deriveBytes.GetBytes(blockSize / 8);
        }

		/// <summary>
		/// Holds where an error happened and what it was, as text; Error_Entry fills it for the error log.
		/// </summary>
		public class ErrObj
		{

			/// <summary>
			/// All six parts are plain string properties with no checks; a part that is never set
			/// stays null.
			/// </summary>
			public string e_proc {
				get;
				set;
			}

			public string e_proc_no {
				get;
				set;
			}

			public string e_method {
				get;
				set;
			}

			public string e_mtd_proc_no {
				get;
				set;
			}

			public string e_code {
				get;
				set;
			}

			public string e_detail {
				get;
				set;
			}

		}

        //オプションID
        public class ClsOptionID
        {
            /// <summary>
            /// Each field holds its own name as its text; they are instance fields, so an instance
            /// is needed to read them.
            /// </summary>
            public string V5OPT0001 = "V5OPT0001";
            public string V5OPT0002 = "V5OPT0002";
            public string V5OPT0003 = "V5OPT0003";
            public string V5OPT0004 = "V5OPT0004";
            public string V5OPT0005 = "V5OPT0005";
            public string V6OPT0001 = "V6OPT0001";
            public string V6OPT0002 = "V6OPT0002";
            public string V7OPT0001 = "V7OPT0001";
            public string V7OPT0002 = "V7OPT0002";
            public string V7OPT0003 = "V7OPT0003";
            public string V7OPT0004 = "V7OPT0004";
            public string V7OPT0005 = "V7OPT0005";
            public string V7OPT0006 = "V7OPT0006";
            public string V7OPT0007 = "V7OPT0007";
            public string V7OPT0008 = "V7OPT0008";
            public string V7OPT0009 = "V7OPT0009";
            public string V7OPT0010 = "V7OPT0010";
            public string V7OPT0011 = "V7OPT0011";
            public string V7OPT0012 = "V7OPT0012";
            public string V7OPT0013 = "V7OPT0013";
            public string V7OPT0014 = "V7OPT0014";
            public string V7OPT0015 = "V7OPT0015";
            public string V7OPT0016 = "V7OPT0016";
            public string V7OPT0017 = "V7OPT0017";
            public string V7OPT0018 = "V7OPT0018";
        }
    }
}
