/*
 * Fills Excel template workbooks with a person's belongings list and prints them through Excel COM
 * interop, in three layouts. Each public print method follows the same path: create an Excel
 * instance, open a template from the Excel folder beside the executable, and copy its layout
 * sheets into a new workbook. It then writes header data and item rows through DataInCell and
 * PicInCell and prints the result. DataInCell and PicInCell write to whatever sheet the fields
 * xlSheet and xlCells point at, so a print method must set both before it fills a new sheet.
 * ComRelease frees the COM references held in the fields in a fixed order, and every print method
 * calls it from a finally block so the Excel instance is quit after each job. Progress goes to an
 * optional BackgroundWorker and ends at 100 after cleanup.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace Mines_Public
{
    // 持ち物リストをExcelの様式で印刷する
    public class ExcelPrint
    {
        //Excel操作用インスタンス
        private Microsoft.Office.Interop.Excel.Application xlApp;
        /// <summary>
        /// Workbooks collection of the Excel instance, held so that ComRelease can release it after
        /// the workbook.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbooks xlBooks;
        /// <summary>
        /// The new workbook that receives the copied template sheets and is printed. The template
        /// workbook itself exists only as a local in each print method.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook xlBook;
        /// <summary>
        /// Worksheets collection of xlBook, released by ComRelease before the workbook.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Sheets xlSheets;
        /// <summary>
        /// Sheet currently being filled. PicInCell adds pictures to its Shapes, and it must change
        /// together with xlCells.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Worksheet xlSheet;
        /// <summary>
        /// Cells of xlSheet, which DataInCell and PicInCell index by row and column. Reassign it
        /// whenever xlSheet changes, or later writes land on the previous sheet.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Range xlCells;
        /// <summary>
        /// Single cell taken by DataInCell or PicInCell and released again right after each write.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Range xlRange;
        /// <summary>
        /// Shapes collection, taken only by PicInCell and released together with xlRange.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Shapes xlShapes;

        /// <summary>
        /// Release depth for ComRelease. It frees the fields in this order, from shapes up to app,
        /// and stops after the level named, so app frees everything and quits Excel.
        /// </summary>
        enum comObj
        {
            shapes = 0,
            range = 1,
            cells = 2,
            sheet = 3,
            sheets = 4,
            book = 5,
            books = 6,
            app = 7
        }

        /// <summary>
        /// 印刷様式１
        /// </summary>
        public void Print1(OpenOfficePrint.PrintInfo pInf, BackgroundWorker bgw, List<int> siteiLst = null)
        {
            // The outer try exists only for its finally, which quits and releases Excel whatever
            // the inner block did. The inner catch absorbs any exception, so the caller gets no
            // exception and progress still reaches 100.
            try
            {
                try
                {
                    //Excelディレクトリのパス作成
                    string dirPath = System.Windows.Forms.Application.StartupPath + @"\Excel";
                    //Excel(Format.xlsx)ファイルのパス作成
                    string xlsPath = dirPath + @"\Format.xlsx";
                    string sImagePath = "";
                    if (bgw != null) bgw.ReportProgress(10);

                    string toPrinter = "";  //プリンタ名
                    int siteCnt = 1;        //総ページ
                    int noCnt = 1;          //ページ番号
                    // The first page holds 20 items and each further page holds 25. For 50 items:
                    // 30 remain, giving 2 pages; 30-25=5 is still above 0, giving 3 pages; 5-25 is
                    // not, so the loop stops with 20+25+5. For 45 items the remainder hits exactly
                    // 0, giving 2 pages. For 20 items or fewer, including an empty list, there is
                    // 1 page.
                    int lstCnt = pInf.lstPrint.Count - 20;  //リストのカウント
                    if (lstCnt > 0)
                    {
                        siteCnt++;
                        //2ページ目以降は1ページ25個
                        while (true)
                        {
                            lstCnt = lstCnt - 25;
                            if (lstCnt <= 0) break;
                            siteCnt++;
                        }
                    }

                    //印刷のシートの全選択のパラメータの作成
                    if (siteiLst == null)
                    {
                        // With no selection, every page index from 0 to siteCnt-1 is kept. These
                        // indices are zero-based, while the sheet names set below start at "1".
                        siteiLst = new List<int>();
                        for (int i = 0; i < siteCnt; i++) siteiLst.Add(i);
                    }

                    //Excel作成
                    xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    // Suppresses Excel's confirmation dialogs, so the sheet deletions below go
                    // through without a prompt.
                    xlApp.DisplayAlerts = false;

                    //Excelオープン
                    Microsoft.Office.Interop.Excel.Workbook xlBook2 = xlApp.Workbooks.Open(xlsPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value
                                , Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    // Sheet 1 of the template is the first-page layout. Sheet 2, copied further
                    // down for later pages, is the continuation layout.
                    Microsoft.Office.Interop.Excel.Worksheet Sheet1 = xlBook2.Sheets[1];

                    xlBooks = xlApp.Workbooks;
                    xlBook = xlApp.Workbooks.Add(Missing.Value);
                    // Places the template sheet after the first default sheet of the new workbook.
                    // Once the default sheets are deleted, it becomes worksheet 1.
                    Sheet1.Copy(Type.Missing, xlBook.Worksheets[1]);
                    try
                    {
                        // Removes the default sheets by name. The empty catch lets the job
                        // continue when one of these names is not present.
                        xlBook.Sheets["Sheet1"].Delete();
                        xlBook.Sheets["Sheet2"].Delete();
                        xlBook.Sheets["Sheet3"].Delete();
                    }
                    catch
                    {
                    }

                    xlSheets = xlBook.Worksheets;
                    //ファイル読込完了
                    if (bgw != null) bgw.ReportProgress(20);

                    //Excelファイルの1シート目のセット
                    if (bgw != null) bgw.ReportProgress(25);
                    xlSheet = xlBook.Worksheets[1];
                    xlCells = xlSheet.Cells;
                    // Pages are named by their 1-based number, because the final deletion step
                    // finds unwanted pages by these names.
                    xlSheet.Name = "1";

                    string data = "";

                    //印刷日時挿入
                    data = string.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                    // Header cells are the same on every page: print date and staff at row 1
                    // column 1, page number at row 1 column 23, name at row 2 column 5, then the
                    // stay period, leave plan and check staff in column 11, rows 2 to 4.
                    DataInCell(1, 1, data);

                    //ページ番号挿入
                    data = string.Format("{0} / {1}", noCnt, siteCnt);
                    // Shows, for example, "1 / 3" on the first of three pages.
                    DataInCell(1, 23, data);

                    //名前挿入
                    data = string.Format("名前 {0}", pInf.user.user_name);
                    DataInCell(2, 5, data);

                    //居室挿入
                    data = string.Format("居室");    //フロア＋居室ナンバー
                    DataInCell(4, 5, data);

                    //利用期間挿入
                    DateTime in_date = System.DateTime.Now; //利用期間の始まり
                    // DateTime.Parse reads in_dt with the current culture. Text it cannot read
                    // throws, and the inner catch then ends the whole job without printing.
                    in_date = System.DateTime.Parse(pInf.nyusyo.in_dt);
                    DateTime out_date = System.DateTime.Now; //利用期間の終わり
                    // An empty out_dt means no leave date yet. out_date keeps Now but is not
                    // printed; the period ends with a blank "  /  (  )" instead.
                    if (pInf.nyusyo.out_dt != "") out_date = DateTime.Parse(pInf.nyusyo.out_dt);
                    data = string.Format("利用期間  {0} ～ {1}", in_date.ToString("MM/dd(ddd) HH:mm:ss"),
                        pInf.nyusyo.out_dt != "" ? out_date.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                    DataInCell(2, 11, data);

                    //退所予定日挿入
                    DateTime out_plan = System.DateTime.Parse(pInf.nyusyo.out_plan);//退所予定日
                    // The pick-up mark is ○ only when sougei is exactly ○. Any other value,
                    // including empty, prints ×.
                    data = string.Format("退所予定日　{0}  送り:{1}", out_plan.ToString("MM/dd(ddd) HH:mm:ss"),pInf.nyusyo.sougei=="○"?"○":"×");
                    DataInCell(3, 11, data);

                    //受入れ／送出し挿入
                    data = string.Format("受入({0})  送出({1})", pInf.nyusyo.in_chk_staff, pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                    // An empty out_chk_staff is printed as four spaces inside the parentheses.
                    DataInCell(4, 11, data);


                    #region 特別品用

                    List<d_motimono> kiyouLst1 = new List<d_motimono>();
                    List<d_motimono> kiyouLst2 = new List<d_motimono>();

                    //持ち物リストの中から特別品のリストを作成する
                    for (int i = 0; i < pInf.lstPrint.Count; i++)
                    {
                        // An item counts as special when any group master entry with the same
                        // moti_grp_id has kityohin "1". The flag adds each item at most once, even
                        // if several master entries match.
                        bool flg = false;
                        for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                        {
                            if (pInf.lstPrint[i].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                            {
                                if (pInf.mMotiGrpLst[j].kityohin == "1") flg = true;
                            }
                        }
                        if (flg) kiyouLst2.Add(pInf.lstPrint[i]);
                    }

                    // Special items fill rows 6 to 15, with the name in column 11 and the note in
                    // column 19. The row < 16 test caps the area at ten entries; any further ones
                    // are skipped.
                    int row = 6;
                    for (int i = 0; i < kiyouLst1.Count; i++)
                    {
                        if (row < 16)
                        {
                            DataInCell(row, 11, kiyouLst1[i].moti_name);
                            DataInCell(row, 19, kiyouLst1[i].tokki);
                            row++;
                        }
                    }
                    for (int i = 0; i < kiyouLst2.Count; i++)
                    {
                        if (row < 16)
                        {
                            DataInCell(row, 11, kiyouLst2[i].moti_name);
                            DataInCell(row, 19, kiyouLst2[i].tokki);
                            row++;
                        }
                    }


                    //特記挿入
                    data = string.Format("{0}", pInf.nyusyo.tokki);
                    // The stay record's note, not the user's note, goes to row 7 column 1. Print3
                    // writes the user's note there instead.
                    DataInCell(7, 1, data);

                    #endregion


                    // 持ち物リストを表示
                    int sRow = 16;      //表示行
                    int motiIdx = 0;    //リストのインデックス
                    int no = 0;         //行No

                    //1ページ目は20個まで表示
                    for (motiIdx = 0; motiIdx < 20; motiIdx++)
                    {
                        // Stops early when the list has fewer than 20 items. An empty list leaves
                        // the item area blank.
                        if (motiIdx == pInf.lstPrint.Count) break;   //表示上限以上になれば表示終了
                        sRow += 2;

                        //Excelに挿入するデータ作成（リスト内の順番）
                        int nb = no + 1;
                        data = nb.ToString();
                        no++;

                        //行Noの印刷
                        DataInCell(sRow, 1, data);

                        // Setting ○ here also gives the keep cell its value when no location entry
                        // matches the item's keep_syozai_id.
                        data = "○";
                        if (pInf.lstPrint[motiIdx].chk_flg == "○")
                        {
                            //対象持ち物に○を付ける
                            DataInCell(sRow, 2, data);
                        }

                        //預かり品・個数の印刷
                        if (pInf.lstPrint[motiIdx].keep_flg != null)
                        {
                            // A kept item shows the display name of the first location entry with
                            // the same id. An empty display name becomes ○, and both branches stop
                            // at the first match.
                            if (pInf.lstPrint[motiIdx].keep_flg == "○")
                            {
                                for (int idx = 0; idx < pInf.mKeepSyozaiLst.Count; idx++)
                                {
                                    if (pInf.mKeepSyozaiLst[idx].keep_syozai_id == pInf.lstPrint[motiIdx].keep_syozai_id)
                                    {
                                        data = pInf.mKeepSyozaiLst[idx].syozai_name2;
                                        if (data != "")
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // 表示名が空白の時は○で表示する
                                            data = "○";
                                        }

                                        break;
                                    }
                                }
                                // Column 3 is written only for items whose keep_flg is ○; for
                                // other items the template cell stays as it is.
                                DataInCell(sRow, 3, data);
                            }
                        }

                        //持ち物の印刷
                        data = pInf.lstPrint[motiIdx].moti_name;
                        // The placeholder name 未選択 is printed as an empty cell.
                        if (data == "未選択") data = "";
                        DataInCell(sRow, 4, data);

                        //特記事項印刷
                        data = pInf.lstPrint[motiIdx].tokki;
                        // The item's note goes to column 9 of the same row.
                        DataInCell(sRow, 9, data);

                        //画像の印刷
                        sImagePath = pInf.lstPrint[motiIdx].image;
                        // Adds a 32×24-point thumbnail 10 points right of and 2 points below the
                        // top-left corner of column 23 in the item's row. A missing or unreadable
                        // image becomes the placeholder picture.
                        PicInCell(sRow, 23, sImagePath, 32, 24, 10, 2);
                    }
                    // Progress after the first page.
                    if (bgw != null) bgw.ReportProgress(60);

                    //ページ数確認
                    if (siteCnt > 1)
                    {
                        //２ページ以降
                        for (int i = 1; i < siteCnt; i++)
                        {
                            //ページ出力時の番号
                            noCnt++;

                            //2ページ目以降の様式をコピーしてシートを作成
                            Sheet1 = xlBook2.Sheets[2];
                            // Each further page copies the continuation layout after the last
                            // sheet built so far, so page i+1 lands at worksheet index i+1.
                            Sheet1.Copy(Type.Missing, xlBook.Worksheets[i]);

                            //シートのセット
                            xlSheet = xlBook.Worksheets[i + 1];
                            // xlCells must follow the new xlSheet, because DataInCell writes
                            // through xlCells.
                            xlCells = xlSheet.Cells;

                            // For example, the second page is named "2", matching the name used by
                            // the deletion step.
                            xlSheet.Name = noCnt.ToString();

                            //印刷日時挿入
                            data = string.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                            // Repeats the header block of the first page. The stay dates are
                            // parsed again for each page.
                            DataInCell(1, 1, data);

                            //ページ番号挿入
                            data = string.Format("{0} / {1}", noCnt, siteCnt);
                            DataInCell(1, 23, data);

                            //名前挿入
                            data = string.Format("名前 {0}", pInf.user.user_name);   //利用者名
                            DataInCell(2, 5, data);

                            data = string.Format("居室");    //フロア＋居室ナンバー

                            //利用期間挿入
                            in_date = System.DateTime.Now; //利用期間の始まり
                            in_date = System.DateTime.Parse(pInf.nyusyo.in_dt);
                            out_date = System.DateTime.Now; //利用期間の終わり
                            if (pInf.nyusyo.out_dt != "") out_date = System.DateTime.Parse(pInf.nyusyo.out_dt);
                            data = string.Format("利用期間  {0} ～ {1}", in_date.ToString("MM/dd(ddd) HH:mm:ss"),
                                pInf.nyusyo.out_dt != "" ? out_date.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                            DataInCell(2, 11, data);

                            //退所予定日挿入
                            out_plan = System.DateTime.Parse(pInf.nyusyo.out_plan);//退所予定日
                            data = string.Format("退所予定日　{0}  送り:{1}", out_plan.ToString("MM/dd(ddd) HH:mm:ss"), pInf.nyusyo.sougei == "○" ? "○" : "×");
                            DataInCell(3, 11, data);

                            //受入れ／送出し挿入
                            data = string.Format("受入({0})  送出({1})", pInf.nyusyo.in_chk_staff, pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                            DataInCell(4, 11, data);

                            //持ち物リストを表示（1ページ25個まで）
                            sRow = 6;
                            // A continuation page holds up to 25 items at rows 8, 10, … up to 56.
                            // motiIdx carries on from where the previous page stopped, so for 50
                            // items page 2 covers indices 20 to 44.
                            int lastIdx = motiIdx + 25;
                            while (motiIdx < lastIdx)
                            {
                                // The last page ends once the list runs out, leaving its remaining
                                // rows as in the template.
                                if (motiIdx >= pInf.lstPrint.Count) break;   //表示上限以上になれば表示終了
                                sRow += 2;

                                //Excelに挿入するデータ作成（リスト内の順番）
                                int nb = no + 1;
                                data = nb.ToString();
                                no++;

                                //行Noの印刷
                                DataInCell(sRow, 1, data);

                                data = "○";
                                if (pInf.lstPrint[motiIdx].chk_flg == "○")
                                {
                                    //対象持ち物に○を付ける
                                    DataInCell(sRow, 2, data);
                                }

                                //預かり品・個数の印刷
                                if (pInf.lstPrint[motiIdx].keep_flg != null)
                                {
                                    if (pInf.lstPrint[motiIdx].keep_flg == "○")
                                    {
                                        for (int idx = 0; idx < pInf.mKeepSyozaiLst.Count; idx++)
                                        {
                                            if (pInf.mKeepSyozaiLst[idx].keep_syozai_id == pInf.lstPrint[motiIdx].keep_syozai_id)
                                            {
                                                data = pInf.mKeepSyozaiLst[idx].syozai_name2;
                                                if (data != "")
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    // 表示名が空白の時は○で表示する
                                                    data = "○";
                                                }

                                                break;
                                            }
                                        }
                                        DataInCell(sRow, 3, data);
                                    }
                                }

                                //持ち物の印刷
                                data = pInf.lstPrint[motiIdx].moti_name;
                                if (data == "未選択") data = "";
                                DataInCell(sRow, 4, data);

                                //特記事項印刷
                                data = pInf.lstPrint[motiIdx].tokki;
                                DataInCell(sRow, 9, data);

                                //画像の印刷
                                sImagePath = pInf.lstPrint[motiIdx].image;
                                PicInCell(sRow, 23, sImagePath, 32, 24, 10, 2);

                                // Advanced here, at the end of the body, because the while loop
                                // compares motiIdx with lastIdx.
                                motiIdx++;
                            }
                        }
                    }
                    // Progress once all pages are filled.
                    if (bgw != null) bgw.ReportProgress(70);

                    //出力していないシートの削除
                    for (int i = 0; i < siteCnt; i++)
                    {
                        // Drops pages missing from siteiLst. Index i maps to the sheet named i+1,
                        // so with siteiLst {0, 2} on three pages only sheet "2" is deleted.
                        // Finding sheets by name keeps this mapping right after earlier deletions.
                        if (siteiLst.IndexOf(i) == -1) xlBook.Sheets[(i + 1).ToString()].Delete();
                    }

                    // Prints all remaining sheets, one collated copy. The preview argument follows
                    // the Excel window's Visible flag.
                    xlBook.PrintOut(Type.Missing, Type.Missing, 1, xlApp.Visible, toPrinter, Type.Missing, true, Type.Missing);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Releases every COM field and quits the Excel instance, whether or not the job
                // succeeded.
                ComRelease(comObj.app);
            }
            // Reported even when the inner catch absorbed a failure.
            if (bgw != null) bgw.ReportProgress(100);
        }

        /// <summary>
        /// 印刷様式２
        /// </summary>
        public void Print2(OpenOfficePrint.PrintInfo pInf, BackgroundWorker bgw, List<int> siteiLst = null)
        {
            // Same structure as Print1: the finally quits Excel, and the inner empty catch absorbs
            // failures.
            try
            {
                try
                {
                    //Excelディレクトリのパス作成
                    string dirPath = System.Windows.Forms.Application.StartupPath + @"\Excel";
                    //Excel(Format2.xlsx)ファイルのパス作成
                    string xlsPath = dirPath + @"\Format2.xlsx";
                    string sImagePath = "";
                    if (bgw != null) bgw.ReportProgress(10);

                    string toPrinter = "";  //プリンタ名
                    int siteCnt = 1;        //総ページ
                    int noCnt = 1;          //ページ番号
                    // The first page holds 12 items and each further page holds 15. For 40 items:
                    // 28 remain, giving 2 pages; 28-15=13 is still above 0, giving 3 pages; 13-15
                    // is not, so the split is 12+15+13. For 27 items the remainder reaches exactly
                    // 0, giving 2 pages.
                    int lstCnt = pInf.lstPrint.Count - 12;  //リストのカウント
                    if (lstCnt > 0)
                    {
                        siteCnt++;
                        //2ページ目以降は1ページ15個
                        while (true)
                        {
                            lstCnt = lstCnt - 15;
                            if (lstCnt <= 0) break;
                            siteCnt++;
                        }

                    }

                    //印刷のシートの全選択のパラメータの作成
                    if (siteiLst == null)
                    {
                        // Zero-based page indices to keep, matched later against the sheets named
                        // "1", "2" and so on.
                        siteiLst = new List<int>();
                        for (int i = 0; i < siteCnt; i++) siteiLst.Add(i);
                    }

                    // Excel 開く
                    xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    xlApp.DisplayAlerts = false; //確認メッセージを表示しない


                    // Opens Format2.xlsx, whose sheet 1 is the first-page grid layout and sheet 2
                    // the continuation grid.
                    Microsoft.Office.Interop.Excel.Workbook xlBook2 = xlApp.Workbooks.Open(xlsPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                                            Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                                            Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    Microsoft.Office.Interop.Excel.Worksheet Sheet1 = xlBook2.Sheets[1];

                    xlBooks = xlApp.Workbooks;
                    xlBook = xlApp.Workbooks.Add(Missing.Value);
                    // Copies after the first default sheet, so once the defaults are deleted the
                    // layout is worksheet 1.
                    Sheet1.Copy(Type.Missing, xlBook.Worksheets[1]);

                    try
                    {
                        // The empty catch lets the job continue when a default sheet name is
                        // absent.
                        xlBook.Sheets["Sheet1"].Delete();
                        xlBook.Sheets["Sheet2"].Delete();
                        xlBook.Sheets["Sheet3"].Delete();
                    }
                    catch
                    {
                    }

                    xlSheets = xlBook.Worksheets;
                    //ファイル読込完了
                    if (bgw != null) bgw.ReportProgress(20);

                    //Excelファイルの1シート目のセット
                    if (bgw != null) bgw.ReportProgress(50);
                    string data = "";
                    // These start at Now and are overwritten by the parsed stay dates before use.
                    // out_date keeps Now only when out_dt is empty, and then it is not printed.
                    DateTime in_date = System.DateTime.Now; //利用期間の始まり
                    DateTime out_date = System.DateTime.Now;    //利用期間の終わり
                    DateTime out_plan = System.DateTime.Now;    //退所予定
                    xlSheet = xlBook.Worksheets[1];

                    xlCells = xlSheet.Cells;
                    // Named "1" so the final deletion step can find it.
                    xlSheet.Name = "1";

                    //印刷日時挿入
                    data = string.Format("{0} {1}", pInf.printDt, pInf.printStaff); 
                    DataInCell(1, 1, data);

                    //ページ番号挿入
                    data = string.Format("{0} / {1}", noCnt, siteCnt);
                    DataInCell(1, 23, data);

                    //名前挿入
                    data = string.Format("名前 {0}", pInf.user.user_name);   //利用者名
                    DataInCell(2, 5, data);

                    data = string.Format("居室");    //フロア＋居室ナンバー

                    //利用期間挿入
                    in_date = System.DateTime.Parse(pInf.nyusyo.in_dt);
                    // As in Print1, an empty out_dt prints the placeholder instead of a leave
                    // date.
                    if (pInf.nyusyo.out_dt != "") out_date = System.DateTime.Parse(pInf.nyusyo.out_dt);
                    data = string.Format("利用期間  {0} ～ {1}", in_date.ToString("MM/dd(ddd) HH:mm:ss"),
                        pInf.nyusyo.out_dt != "" ? out_date.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                    DataInCell(2, 11, data);

                    //退所予定日挿入
                    out_plan = System.DateTime.Parse(pInf.nyusyo.out_plan);//退所予定日
                    // ○ only for sougei exactly ○, otherwise ×.
                    data = string.Format("退所予定日　{0}  送り:{1}", out_plan.ToString("MM/dd(ddd) HH:mm:ss"), pInf.nyusyo.sougei == "○" ? "○" : "×");
                    DataInCell(3, 11, data);

                    //受入れ／送出し挿入
                    data = string.Format("受入({0})  送出({1})", pInf.nyusyo.in_chk_staff, pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                    DataInCell(4, 11, data);


                    #region 特別品用

                    // Same special-item search as Print1, using the group master's kityohin flag.
                    List<d_motimono> kiyouLst1 = new List<d_motimono>();
                    List<d_motimono> kiyouLst2 = new List<d_motimono>();

                    //持ち物リストの中から特別品のリストを作成する
                    for (int i = 0; i < pInf.lstPrint.Count; i++)
                    {
                        bool flg = false;
                        for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                        {
                            if (pInf.lstPrint[i].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                            {
                                if (pInf.mMotiGrpLst[j].kityohin == "1") flg = true;
                            }
                        }
                        if (flg) kiyouLst2.Add(pInf.lstPrint[i]);
                    }

                    // Rows 6 to 15 of columns 11 and 19, at most ten entries.
                    int row = 6;
                    for (int i = 0; i < kiyouLst1.Count; i++)
                    {
                        if (row < 16)
                        {
                            DataInCell(row, 11, kiyouLst1[i].moti_name);
                            DataInCell(row, 19, kiyouLst1[i].tokki);
                            row++;
                        }
                    }
                    for (int i = 0; i < kiyouLst2.Count; i++)
                    {
                        if (row < 16)
                        {
                            DataInCell(row, 11, kiyouLst2[i].moti_name);
                            DataInCell(row, 19, kiyouLst2[i].tokki);
                            row++;
                        }
                    }


                    //特記挿入
                    data = string.Format("{0}", pInf.nyusyo.tokki);
                    // Stay note at row 7 column 1.
                    DataInCell(7, 1, data);

                    #endregion

                    #region 持ち物表示
                    // 持ち物リストを表示（1ページ目は4行3列）

                    int sRow = 16;      //基準位置行
                    // Base cell of the current item block; every field of the block is placed
                    // relative to it.
                    int sCol = 8;       //基準位置列
                    int motiIdx = 0;    //リストのインデックス
                    int no = 0;         //行No
                    // The first page is a grid of 4 block rows by 3 block columns. Block rows
                    // start at 16, 26, 36 and 46, block columns at 8, 16 and 24, so it holds at
                    // most 12 items.
                    for (int cntRow = 0; cntRow < 4; cntRow++)
                    {
                        sRow = 16 + 10 * cntRow;
                        for (int cntCol = 0; cntCol < 3; cntCol++)
                        {
                            // Within a block based at (sRow, sCol): number at (sRow+1, sCol-7),
                            // check at (sRow+1, sCol), keep location at (sRow+1, sCol-1), name at
                            // (sRow, sCol-6), note at (sRow+8, sCol-7), picture from (sRow+2,
                            // sCol-7). For the middle block of the top row, the number goes to row
                            // 17 column 9 and the name to row 16 column 10.
                            sCol = 8 + 8 * cntCol;

                            // This break leaves only the column loop. Each later pass of the row
                            // loop breaks again at once, so nothing more is written.
                            if (motiIdx == pInf.lstPrint.Count) break; //表示上限以上になれば表示終了

                            //Excelに挿入するデータ作成（リスト内の順番）
                            int nb = no + 1;
                            // Item number, 1-based and counted from no, which grows in step with
                            // motiIdx on this page.
                            data = nb.ToString();
                            no++;

                            //行Noの印刷
                            DataInCell(sRow + 1, sCol - 7, data);

                            data = "○";
                            if (pInf.lstPrint[motiIdx].chk_flg == "○")
                            {
                                //対象持ち物に○を付ける
                                DataInCell(sRow + 1, sCol, data);
                            }
                            else
                            {
                                // Unlike Print1, an unchecked item gets an explicit empty string
                                // in its check cell.
                                DataInCell(sRow + 1, sCol, "");
                            }

                            //預かり品・個数の印刷
                            if (pInf.lstPrint[motiIdx].keep_flg != null && pInf.lstPrint[motiIdx].keep_flg == "○")
                            {
                                for (int idx = 0; idx < pInf.mKeepSyozaiLst.Count; idx++)
                                {
                                    if (pInf.mKeepSyozaiLst[idx].keep_syozai_id == pInf.lstPrint[motiIdx].keep_syozai_id)
                                    {
                                        data = pInf.mKeepSyozaiLst[idx].syozai_name2;
                                        if (data != "")
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // 表示名が空白の時は○で表示する
                                            data = "○";
                                        }

                                        break;
                                    }
                                }
                                DataInCell(sRow + 1, sCol - 1, data);
                            }
                            else
                            {
                                // Items that are not kept get an empty keep cell.
                                DataInCell(sRow + 1, sCol - 1, "");
                            }

                            //持ち物の印刷
                            data = pInf.lstPrint[motiIdx].moti_name;
                            // The placeholder name 未選択 prints as an empty cell.
                            if (data == "未選択") data = "";
                            DataInCell(sRow, sCol - 6, data);

                            //特記事項印刷
                            data = pInf.lstPrint[motiIdx].tokki;
                            // The note sits 8 rows below the block's top row, under the picture.
                            DataInCell(sRow + 8, sCol - 7, data);

                            //画像の印刷
                            sImagePath = pInf.lstPrint[motiIdx].image;
                            // Picture of 118×86 points, 38 points right of and 2 points below the
                            // top-left corner of the block's picture cell.
                            PicInCell(sRow + 2, sCol - 7, sImagePath, 118, 86, 38, 2);

                            motiIdx++;
                        }
                    }
                    #endregion
                    // Progress after the first page.
                    if (bgw != null) bgw.ReportProgress(60);

                    //２ページ以降
                    if (siteCnt > 1)
                    {
                        // Builds one continuation sheet per remaining page, from index 1 up to
                        // siteCnt-1.
                        for (int i = 1; i < siteCnt; i++)
                        {
                            //ページ出力時の番号
                            noCnt++;

                            //2ページ目以降の様式をコピーしてシートを作成
                            Sheet1 = xlBook2.Sheets[2];
                            // Copies the continuation layout after the last built sheet, so page
                            // i+1 becomes worksheet i+1.
                            Sheet1.Copy(Type.Missing, xlBook.Worksheets[i]);
                            try
                            {
                                // The default sheet names are tried again for every page. When
                                // none of them exists, the empty catch absorbs the error and the
                                // page is built as usual.
                                xlBook.Sheets["Sheet1"].Delete();
                                xlBook.Sheets["Sheet2"].Delete();
                                xlBook.Sheets["Sheet3"].Delete();
                            }
                            catch
                            {
                            }

                            //シートのセット
                            xlSheet = xlBook.Worksheets[i + 1];
                            // Points xlCells at the new sheet before any writes.
                            xlCells = xlSheet.Cells;
                            // Named by page number for the deletion step.
                            xlSheet.Name = noCnt.ToString();

                            //印刷日時挿入
                            data = string.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                            DataInCell(1, 1, data);

                            //ページ番号挿入
                            data = string.Format("{0} / {1}", noCnt, siteCnt);
                            DataInCell(1, 23, data);

                            //名前挿入
                            data = string.Format("名前 {0}", pInf.user.user_name);   //利用者名
                            DataInCell(2, 5, data);

                            data = string.Format("居室");    //フロア＋居室ナンバー

                            //利用期間挿入
                            in_date = System.DateTime.Now; //利用期間の始まり
                            in_date = System.DateTime.Parse(pInf.nyusyo.in_dt);
                            out_date = System.DateTime.Now; //利用期間の終わり
                            if (pInf.nyusyo.out_dt != "") out_date = System.DateTime.Parse(pInf.nyusyo.out_dt);
                            data = string.Format("利用期間  {0} ～ {1}", in_date.ToString("MM/dd(ddd) HH:mm:ss"),
                                pInf.nyusyo.out_dt != "" ? out_date.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                            DataInCell(2, 11, data);

                            //退所予定日挿入
                            out_plan = System.DateTime.Parse(pInf.nyusyo.out_plan);//退所予定日
                            data = string.Format("退所予定日　{0}  送り:{1}", out_plan.ToString("MM/dd(ddd) HH:mm:ss"), pInf.nyusyo.sougei == "○" ? "○" : "×");
                            DataInCell(3, 11, data);

                            //受入れ／送出し挿入
                            data = string.Format("受入({0})  送出({1})", pInf.nyusyo.in_chk_staff, pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                            DataInCell(4, 11, data);

                            // ***** 持ち物リストを表示（1ページ15個まで） ******
                            int lastIdx = motiIdx + 15;
                            // Block-row counter within this page; it restarts at 0 for every page.
                            int lineCnt = 0;
                            while (motiIdx < lastIdx)
                            {
                                if (motiIdx >= pInf.lstPrint.Count) break;   //表示上限以上になれば表示終了

                                // Block rows start 10 apart from row 6, for example row 26 for
                                // lineCnt 2.
                                sRow = 6 + 10 * lineCnt;
                                for (int cntCol = 0; cntCol < 3; cntCol++)
                                {
                                    sCol = 8 + 8 * cntCol;
                                    // Checked again inside the column loop, so a page that ends
                                    // partway through a block row stops after its last item.
                                    if (motiIdx >= pInf.lstPrint.Count) break;   //表示上限以上になれば表示終了

                                    //Excelに挿入するデータ作成（リスト内の順番）
                                    int nb = motiIdx + 1;
                                    data = nb.ToString();

                                    //行Noの印刷
                                    DataInCell(sRow + 1, sCol - 7, data);

                                    data = "○";
                                    if (pInf.lstPrint[motiIdx].chk_flg == "○")
                                    {
                                        //対象持ち物に○を付ける
                                        DataInCell(sRow + 1, sCol, data);
                                    }
                                    else
                                    {
                                        // Explicit empty string for unchecked items, as on the
                                        // first page.
                                        DataInCell(sRow + 1, sCol, "");
                                    }

                                    //預かり品・個数の印刷
                                    if (pInf.lstPrint[motiIdx].keep_flg != null && pInf.lstPrint[motiIdx].keep_flg == "○")
                                    {
                                        for (int idx = 0; idx < pInf.mKeepSyozaiLst.Count; idx++)
                                        {
                                            if (pInf.mKeepSyozaiLst[idx].keep_syozai_id == pInf.lstPrint[motiIdx].keep_syozai_id)
                                            {
                                                data = pInf.mKeepSyozaiLst[idx].syozai_name2;
                                                if (data != "")
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    // 表示名が空白の時は○で表示する
                                                    data = "○";
                                                }

                                                break;
                                            }
                                        }
                                        // Writes the first matching location's display name, ○ for
                                        // an empty name, or ○ when no entry matches.
                                        DataInCell(sRow + 1, sCol - 1, data);
                                    }
                                    else
                                    {
                                        DataInCell(sRow + 1, sCol - 1, "");
                                    }

                                    //持ち物の印刷
                                    data = pInf.lstPrint[motiIdx].moti_name;
                                    if (data == "未選択") data = "";
                                    // Name at (sRow, sCol-6), with 未選択 printed as empty.
                                    DataInCell(sRow, sCol - 6, data);

                                    //特記事項印刷
                                    data = pInf.lstPrint[motiIdx].tokki;
                                    DataInCell(sRow + 8, sCol - 7, data);

                                    //画像の印刷
                                    sImagePath = pInf.lstPrint[motiIdx].image;
                                    // Same 118×86-point picture and offsets as the first page.
                                    PicInCell(sRow + 2, sCol - 7, sImagePath, 118, 86, 38, 2);

                                    motiIdx++;
                                }
                                // Moves to the next block row after up to three items.
                                lineCnt++;
                            }
                        }
                    }
                    // Progress once all pages are filled.
                    if (bgw != null) bgw.ReportProgress(80);

                    //出力していないシートの削除
                    for (int i = 0; i < siteCnt; i++)
                    {
                        // Deletes sheets whose zero-based page index is not in siteiLst,
                        // addressing each by its 1-based name.
                        if (siteiLst.IndexOf(i) == -1) xlBook.Sheets[(i + 1).ToString()].Delete();
                    }
                    // Prints the remaining sheets, one collated copy.
                    xlBook.PrintOut(Type.Missing, Type.Missing, 1, xlApp.Visible, toPrinter, Type.Missing, true, Type.Missing);
                    if (bgw != null) bgw.ReportProgress(95);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Quits and releases Excel on every path.
                ComRelease(comObj.app);
            }
            if (bgw != null) bgw.ReportProgress(100);
        }

        /// <summary>
        /// 印刷様式３
        /// </summary>
        public void Print3(OpenOfficePrint.PrintInfo pInf, BackgroundWorker bgw, List<int> siteiLst = null)
        {
            // Here siteiLst holds item indices into lstPrint, not page indices. By default only
            // the selected item slctMotiIdx is printed, and one sheet is built per listed index.
            if (siteiLst == null)
            {
                siteiLst = new List<int>();
                siteiLst.Add(pInf.slctMotiIdx);
            }

            try
            {
                try
                {
                    //Excelディレクトリのパス作成
                    string dirPath = System.Windows.Forms.Application.StartupPath + @"\Excel";
                    //Excel(Format3.xlsx)ファイルのパス作成
                    string xlsPath = dirPath + @"\Format3.xlsx";
                    string sImagePath = "";
                    if (bgw != null) bgw.ReportProgress(10);

                    string toPrinter = "";  //プリンタ名

                    // Excel 開く
                    xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    xlApp.DisplayAlerts = false; //確認メッセージを表示しない


                    Microsoft.Office.Interop.Excel.Workbook xlBook2 = xlApp.Workbooks.Open(xlsPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                                            Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                                            Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    Microsoft.Office.Interop.Excel.Worksheet Sheet1 = xlBook2.Sheets[1];

                    xlBooks = xlApp.Workbooks;
                    xlBook = xlApp.Workbooks.Add(Missing.Value);
                    // Places the layout after the first default sheet, which makes it worksheet 1
                    // once the defaults are deleted.
                    Sheet1.Copy(Type.Missing, xlBook.Worksheets[1]);

                    try
                    {
                        // The empty catch lets the job continue when a default name is missing.
                        xlBook.Sheets["Sheet1"].Delete();
                        xlBook.Sheets["Sheet2"].Delete();
                        xlBook.Sheets["Sheet3"].Delete();
                    }
                    catch
                    {
                    }

                    xlSheets = xlBook.Worksheets;
                    //ファイル読込完了
                    if (bgw != null) bgw.ReportProgress(20);

                    // Number of sheets to build, one per listed item.
                    int siteiCnt = siteiLst.Count;

                    //Excelファイルの1シート目のセット
                    if (bgw != null) bgw.ReportProgress(50);
                    xlSheet = xlBook.Worksheets[1];
                    // These sheets are not renamed, because no deletion step follows in this
                    // layout.
                    xlCells = xlSheet.Cells;

                    string data = "";

                    //印刷日時挿入
                    data = string.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                    DataInCell(1, 1, data);

                    //ページ番号挿入
                    data = "";
                    // The page-number cell is written empty in this layout.
                    DataInCell(1, 23, data);

                    //名前挿入
                    data = string.Format("名前 {0}", pInf.user.user_name);   //利用者名
                    DataInCell(2, 5, data);

                    data = string.Format("居室");    //フロア＋居室ナンバー

                    //利用期間挿入
                    System.DateTime in_date = System.DateTime.Now; //利用期間の始まり
                    // Parsed with the current culture; text it cannot read ends the job without
                    // printing.
                    in_date = System.DateTime.Parse(pInf.nyusyo.in_dt);
                    System.DateTime out_date = System.DateTime.Now; //利用期間の終わり
                    // An empty out_dt prints the blank placeholder instead of a leave date.
                    if (pInf.nyusyo.out_dt != "") out_date = System.DateTime.Parse(pInf.nyusyo.out_dt);
                    data = string.Format("利用期間  {0} ～ {1}", in_date.ToString("MM/dd(ddd) HH:mm:ss"),
                        pInf.nyusyo.out_dt != "" ? out_date.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                    DataInCell(2, 11, data);

                    //退所予定日挿入
                    DateTime out_plan = System.DateTime.Parse(pInf.nyusyo.out_plan);//退所予定日
                    data = string.Format("退所予定日　{0}  送り:{1}", out_plan.ToString("MM/dd(ddd) HH:mm:ss"), pInf.nyusyo.sougei == "○" ? "○" : "×");
                    DataInCell(3, 11, data);

                    //受入れ／送出し挿入
                    data = string.Format("受入({0})  送出({1})", pInf.nyusyo.in_chk_staff, pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                    DataInCell(4, 11, data);

                    #region 特別品用

                    // The special-item area lists every special item of the whole list, not only
                    // the item printed on this sheet.
                    List<d_motimono> kiyouLst1 = new List<d_motimono>();
                    List<d_motimono> kiyouLst2 = new List<d_motimono>();

                    //持ち物リストの中から特別品のリストを作成する
                    for (int i = 0; i < pInf.lstPrint.Count; i++)
                    {
                        bool flg = false;
                        for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                        {
                            if (pInf.lstPrint[i].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                            {
                                if (pInf.mMotiGrpLst[j].kityohin == "1") flg = true;
                            }
                        }
                        if (flg) kiyouLst2.Add(pInf.lstPrint[i]);
                    }

                    // Rows 6 to 15 of columns 11 and 19, at most ten entries.
                    int row = 6;
                    for (int i = 0; i < kiyouLst1.Count; i++)
                    {
                        if (row < 16)
                        {
                            DataInCell(row, 11, kiyouLst1[i].moti_name);
                            DataInCell(row, 19, kiyouLst1[i].tokki);
                            row++;
                        }
                    }
                    for (int i = 0; i < kiyouLst2.Count; i++)
                    {
                        if (row < 16)
                        {
                            DataInCell(row, 11, kiyouLst2[i].moti_name);
                            DataInCell(row, 19, kiyouLst2[i].tokki);
                            row++;
                        }
                    }


                    //特記挿入
                    data = string.Format("{0}", pInf.user.tokki);
                    // The user's own note, not the stay note, goes to row 7 column 1 in this
                    // layout.
                    DataInCell(7, 1, data);

                    #endregion

                    #region 持ち物表示

                    //持ち物の印刷
                    data = pInf.lstPrint[siteiLst[0]].moti_name;
                    // The first listed item goes on the first sheet. An empty siteiLst makes
                    // siteiLst[0] throw, which ends the job without printing while the finally
                    // still releases Excel.
                    if (data == "未選択") data = "";
                    // Item name at row 16 column 3, with 未選択 printed as empty.
                    DataInCell(16, 3, data);

                    //特記事項印刷
                    DataInCell(16, 11, pInf.lstPrint[siteiLst[0]].tokki);

                    //画像の印刷
                    sImagePath = pInf.lstPrint[siteiLst[0]].image;
                    // Large picture of 560×420 points, 2 points right of and 90 points below the
                    // top-left corner of cell (18, 1).
                    PicInCell(18, 1, sImagePath, 560, 420, 2, 90);
                    #endregion

                    if (bgw != null) bgw.ReportProgress(60);

                    //指定された持ち物ごとに1シートずつ表示
                    if (siteiCnt > 1)
                    {
                        // Sheet i+1 shows the item at siteiLst[i]. Each copy of template sheet 1
                        // goes after sheet i, the last one built, so with three listed items the
                        // sheets show siteiLst[0], [1] and [2] in that order.
                        for (int i = 1; i < siteiCnt; i++)
                        {
                            //様式をコピーしてシートを作成
                            Sheet1.Copy(Type.Missing, xlBook.Worksheets[i]);

                            //シートのセット
                            xlSheet = xlBook.Worksheets[i + 1];
                            // Points xlCells at the new sheet before any writes.
                            xlCells = xlSheet.Cells;

                            //印刷日時挿入
                            data = string.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                            DataInCell(1, 1, data);

                            //ページ番号挿入
                            data = "";
                            DataInCell(1, 23, data);

                            //名前挿入
                            data = string.Format("名前 {0}", pInf.user.user_name);   //利用者名
                            DataInCell(2, 5, data);

                            data = string.Format("居室");    //フロア＋居室ナンバー

                            //利用期間挿入
                            in_date = System.DateTime.Now; //利用期間の始まり
                            // The stay dates are parsed again for every sheet.
                            in_date = System.DateTime.Parse(pInf.nyusyo.in_dt);
                            out_date = System.DateTime.Now; //利用期間の終わり
                            if (pInf.nyusyo.out_dt != "") out_date = System.DateTime.Parse(pInf.nyusyo.out_dt);
                            data = string.Format("利用期間  {0} ～ {1}", in_date.ToString("MM/dd(ddd) HH:mm:ss"),
                                pInf.nyusyo.out_dt != "" ? out_date.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                            DataInCell(2, 11, data);

                            //退所予定日挿入
                            out_plan = System.DateTime.Parse(pInf.nyusyo.out_plan);//退所予定日
                            data = string.Format("退所予定日　{0}  送り:{1}", out_plan.ToString("MM/dd(ddd) HH:mm:ss"), pInf.nyusyo.sougei == "○" ? "○" : "×");
                            DataInCell(3, 11, data);

                            //受入れ／送出し挿入
                            data = string.Format("受入({0})  送出({1})", pInf.nyusyo.in_chk_staff, pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                            DataInCell(4, 11, data);


                            #region 特別品用

                            // The special-item lists are rebuilt for each sheet from the full list
                            // and come out the same every time.
                            kiyouLst1 = new List<d_motimono>();
                            kiyouLst2 = new List<d_motimono>();

                            //持ち物リストの中から特別品のリストを作成する
                            for (int ii = 0; ii < pInf.lstPrint.Count; ii++)
                            {
                                bool flg = false;
                                for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                                {
                                    if (pInf.lstPrint[ii].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                                    {
                                        if (pInf.mMotiGrpLst[j].kityohin == "1") flg = true;
                                    }
                                }
                                if (flg) kiyouLst2.Add(pInf.lstPrint[ii]);
                            }

                            // Rows 6 to 15 again, at most ten entries per sheet.
                            row = 6;
                            for (int ii = 0; ii < kiyouLst1.Count; ii++)
                            {
                                if (row < 16)
                                {
                                    DataInCell(row, 11, kiyouLst1[ii].moti_name);
                                    DataInCell(row, 19, kiyouLst1[ii].tokki);
                                    row++;
                                }
                            }
                            for (int ii = 0; ii < kiyouLst2.Count; ii++)
                            {
                                if (row < 16)
                                {
                                    DataInCell(row, 11, kiyouLst2[ii].moti_name);
                                    DataInCell(row, 19, kiyouLst2[ii].tokki);
                                    row++;
                                }
                            }


                            //特記挿入
                            data = string.Format("{0}", pInf.user.tokki);
                            // User note at row 7 column 1, as on the first sheet.
                            DataInCell(7, 1, data);

                            #endregion

                            #region 持ち物表示

                            //持ち物の印刷
                            data = pInf.lstPrint[siteiLst[i]].moti_name;
                            // Name of the i-th selected item, with 未選択 printed as empty.
                            if (data == "未選択") data = "";
                            DataInCell(16, 3, data);

                            //特記事項印刷
                            DataInCell(16, 11, pInf.lstPrint[siteiLst[i]].tokki);

                            //画像の印刷
                            sImagePath = pInf.lstPrint[siteiLst[i]].image;
                            // Same large-picture size and offsets as the first sheet.
                            PicInCell(18, 1, sImagePath, 560, 420, 2, 90);
                            #endregion
                        }
                    }
                    // Progress once every sheet is filled.
                    if (bgw != null) bgw.ReportProgress(80);

                    // Prints every built sheet, since this layout deletes none.
                    xlBook.PrintOut(Type.Missing, Type.Missing, 1, xlApp.Visible, toPrinter, Type.Missing, true, Type.Missing);
                    if (bgw != null) bgw.ReportProgress(95);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Quits and releases Excel on every path.
                ComRelease(comObj.app);
            }

            // Reported even when the inner catch absorbed a failure.
            if (bgw != null) bgw.ReportProgress(100);
        }


        //Excelに値挿入
        private void DataInCell(int row, int col, string data)
        {
            // Rethrows any COM error, so the calling print method's catch ends the job.
            try
            {
                //Excelの指定の位置にデータ挿入
                xlRange = xlCells[row, col];
                // The cell value is set to Type.Missing first and then to the text.
                xlRange.Value = Type.Missing;
                xlRange.Value = data;
                // Releases the one-cell range, and any shapes, after each write. Between calls
                // only xlCells and the objects above it stay held.
                ComRelease(comObj.range);
            }
            catch
            {
                throw;
            }
        }

        //Excel上に画像挿入
        private void PicInCell(int row, int col, string imgpath, int imgW = 32, int imgH = 24, int imgX = 10, int imgY = 2)
        {
            // Outcome of the image check: 0 for a readable file, -1 for a missing file, -2 for a
            // file that could not be loaded as a bitmap.
            int chk = 0;
            try
            {
                //画像が無い場合
                if (imgpath == "") imgpath = System.Windows.Forms.Application.StartupPath + @"\pic\none.jpg";
                // An empty path is first replaced by none.jpg in the pic folder beside the
                // executable, then checked like any other path.
                if (!File.Exists(imgpath))
                {
                    chk = -1;
                }
                else
                {
                    try
                    {
                        // Loading into a Bitmap only tests that the file decodes. The bitmap is
                        // disposed straight away, so the file is not held open while Excel reads
                        // it.
                        Bitmap img = new Bitmap(imgpath);
                        if (img == null)
                        {
                            chk = -2;
                        }
                        else
                        {
                            chk = 0;
                        }
                        img.Dispose();
                    }
                    catch
                    {
                        // Any failure while loading counts as unreadable.
                        chk = -2;
                    }
                }

                if (chk == -1)
                {
                    // Both failure cases fall back to the none.jpg placeholder, so each item row
                    // always gets a picture position filled.
                    imgpath = System.Windows.Forms.Application.StartupPath + @"\pic\none.jpg";
                }
                else if (chk == -2)
                {
                    imgpath = System.Windows.Forms.Application.StartupPath + @"\pic\none.jpg";
                }

                // Takes the target cell and the current sheet's Shapes; both are released at the
                // end of this method.
                xlRange = xlCells[row, col];
                xlShapes = xlSheet.Shapes;

                //画像の左上座標の計算
                float x_postion = float.Parse(xlRange.Left.ToString()) + imgX;
                float y_postion = float.Parse(xlRange.Top.ToString()) + imgY;

                // LinkToFile false and SaveWithDocument true embed a copy of the image in the
                // sheet. imgW and imgH set the size in points.
                xlShapes.AddPicture(imgpath
                            , Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue
                            , x_postion, y_postion, imgW, imgH);

                // comObj.range releases both xlShapes and xlRange.
                ComRelease(comObj.range);
            }
            catch
            {
                throw;
            }
        }

        //excel関連のインスタンスを破棄
        private int ComRelease(comObj cMode)
        {
            // Each level releases its field and nulls it, then returns if it is the level asked
            // for. For example, comObj.cells frees xlShapes, xlRange and xlCells and leaves the
            // sheet, workbook and application alive. Fields already null are skipped, so repeated
            // calls do not fail.
            try
            {
                if (xlShapes != null)
                {
                    Marshal.ReleaseComObject(xlShapes);
                    xlShapes = null;
                }
                // Shapes are always freed first, whatever level is requested.
                if (cMode == comObj.shapes) return 0;
                if (xlRange != null)
                {
                    Marshal.ReleaseComObject(xlRange);
                    xlRange = null;
                }
                // DataInCell and PicInCell stop here.
                if (cMode == comObj.range) return 0;
                if (xlCells != null)
                {
                    Marshal.ReleaseComObject(xlCells);
                    xlCells = null;
                }
                if (cMode == comObj.cells) return 0;
                if (xlSheet != null)
                {
                    Marshal.ReleaseComObject(xlSheet);
                    xlSheet = null;
                }
                if (cMode == comObj.sheet) return 0;
                if (xlSheets != null)
                {
                    Marshal.ReleaseComObject(xlSheets);
                    xlSheets = null;
                }
                if (cMode == comObj.sheets) return 0;
                // The workbook is released without being closed; Excel's Quit below ends it.
                if (xlBook != null)
                {
                    Marshal.ReleaseComObject(xlBook);
                    xlBook = null;
                }
                if (cMode == comObj.book) return 0;
                if (xlBooks != null)
                {
                    Marshal.ReleaseComObject(xlBooks);
                    xlBooks = null;
                }
                if (cMode == comObj.books) return 0;
                // Reached only for comObj.app. Quit runs inside try so that ReleaseComObject still
                // runs if Quit throws.
                if (xlApp != null)
                {
                    try
                    {
                        xlApp.Quit();
                    }
                    finally
                    {
                        Marshal.ReleaseComObject(xlApp);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure during release returns -1. The print methods call this from finally
                // and ignore the return value.
                return -1;
            }
            return 0;
        }
    }
}
