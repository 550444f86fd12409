/*
 * Fills spreadsheet templates from the Excel folder with one entry record and its list of items,
 * then prints them through the office suite's UNO bridge. Each Print method starts or reaches an
 * office process, loads its template hidden, and stores the document and its sheet in instance
 * fields. It then writes text with DataInCell and photos with PicInCell, and both helpers read
 * those fields, so the load must come first and runs must not overlap. Print1 gives each item its
 * own row, Print2 places three items per grid row, and Print3 prints one large item per copy. Each
 * method then waits, closes the document and reports progress to an optional BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

using unoidl.com.sun.star.beans;
using unoidl.com.sun.star.lang;
using unoidl.com.sun.star.sheet;
using unoidl.com.sun.star.uno;
using uno;
using uno.util;

using unoidl.com.sun.star.container;
using unoidl.com.sun.star.table;
using unoidl.com.sun.star.drawing;

using CmnProc;


namespace Mines_Public
{
    /// <summary>
    /// Keeps the loaded document, its sheet collection and the current sheet between helper calls.
    /// Every Print method reassigns these fields, so one instance handles one print run at a time.
    /// </summary>
    public class OpenOfficePrint
    {
        /// <summary>
        /// Bundles the inputs every Print method reads. The methods only read its lists and strings
        /// and never assign to them.
        /// </summary>
        public class PrintInfo
        {
            public MinesPub Pb { get; set; }
            /// <summary>
            /// Supplies the header dates in_dt, out_dt and out_plan, the sougei flag and both staff
            /// names. In Print1 and Print2 it also supplies the tokki note written to row 7.
            /// </summary>
            public dgvNyusyo nyusyo { get; set; }
            /// <summary>
            /// user_name goes into the header of every page. Print3 also takes its row 7 note from
            /// this object's tokki.
            /// </summary>
            public m_User user { get; set; }
            /// <summary>
            /// Items in print order. Item numbers, the page count and grid positions all follow
            /// this order. An empty list still prints the single header page in Print1 and Print2.
            /// </summary>
            public List<d_motimono> lstPrint { get; set; }
            /// <summary>
            /// printDt and printStaff are joined with one space into cell A1 of every page.
            /// </summary>
            public string printDt { get; set; }
            public string printStaff { get; set; }
            /// <summary>
            /// Index into lstPrint that Print3 prints when no explicit index list is passed.
            /// </summary>
            public int slctMotiIdx { get; set; }

            /// <summary>
            /// Searched by keep_syozai_id to find the syozai_name2 label for items whose keep_flg
            /// is ○.
            /// </summary>
            public List<m_keep_syozai> mKeepSyozaiLst { get; set; }
            /// <summary>
            /// Searched by moti_grp_id. An item whose group has kityohin equal to "1" is copied
            /// into the requested-items block.
            /// </summary>
            public List<m_Moti_Grp> mMotiGrpLst { get; set; }

        }

        /// <summary>
        /// Set by each Print method from loadComponentFromURL and read by PicInCell to create
        /// shapes. It is set back to null after the document is closed.
        /// </summary>
        XSpreadsheetDocument doc = null;
        XSpreadsheets sheets = null;
        /// <summary>
        /// Current sheet that DataInCell and PicInCell write to. It must be assigned before either
        /// helper is called.
        /// </summary>
        XSpreadsheet sheet = null;

        /// <summary>
        /// Template folder, an Excel subfolder next to the executable. All three .ods templates are
        /// loaded from here.
        /// </summary>
        string excelDir = System.Windows.Forms.Application.StartupPath + "\\Excel";


        /// <summary>
        /// Nothing is prepared here; each Print method loads its own template.
        /// </summary>
        public OpenOfficePrint()
        {

        }

        /// <summary>
        /// 持ち物印刷１
        /// </summary>
        /// <param name="pInf"></param>
        /// <param name="bgw"></param>
        /// <param name="siteiLst"></param>
        /// <returns></returns>
        public void Print1(PrintInfo pInf, BackgroundWorker bgw,List<int> siteiLst = null,int waitMain=20000,int waitSub=2000)
        {
            // Prints one row per item: up to 20 items on page 1 and up to 25 on each later page.
            // All pages live on one sheet, with later pages starting 58 rows apart. Any exception
            // from the body is caught at the end, so the run stops quietly and progress still
            // reaches 100.
            try
            {
                string path = excelDir + "\\Format.ods";
                string pathTmp = excelDir + "\\Format_tmp.ods";
                string imgpath = "";

                // Progress is reported only when a worker is supplied; with null the method runs
                // without reporting.
                if (bgw != null) { bgw.ReportProgress(10); }

                // Bootstrap.bootstrap connects to a local office process, starting one if needed.
                // The Desktop service created from its service manager is what loads documents.
                XComponentContext xLocalContext = Bootstrap.bootstrap();
                XMultiServiceFactory xLocalMultiServiceFactory = (XMultiServiceFactory)xLocalContext.getServiceManager();
                unoidl.com.sun.star.frame.XComponentLoader xComponentLoader =
                                    (unoidl.com.sun.star.frame.XComponentLoader)xLocalMultiServiceFactory.createInstance("com.sun.star.frame.Desktop");

 

                if (bgw != null) { bgw.ReportProgress(20); }

                // Hidden keeps the loaded template out of view, and "_blank" opens it in a new
                // frame.
                PropertyValue[] loadProperties = new PropertyValue[1];

                loadProperties[0] = new PropertyValue();
                loadProperties[0].Name = "Hidden";
                loadProperties[0].Value = new Any(true);

                if (bgw != null) { bgw.ReportProgress(30); }

                string uri = "file:///" + path;

                doc = (XSpreadsheetDocument)xComponentLoader.loadComponentFromURL(
                                                uri, "_blank", 0, loadProperties);
                if (bgw != null) { bgw.ReportProgress(40); }

                sheets = doc.getSheets();




                // pageCnt counts printed pages, with 20 items on page 1 and 25 on each later page.
                // With 50 items, 50-20=30 adds page 2, 30-25=5 adds page 3, and 5-25 stops, so
                // pageCnt is 3. With 45 items, 25-25=0 stops at 2. pCnt is the page number shown
                // in each header.
                int pageCnt = 1;
                int pCnt = 1;
                int lastpageCnt = pInf.lstPrint.Count - 20;         //１ページ目で表示できるのは２０個まで
                if (lastpageCnt > 0)
                {
                    pageCnt++;
                    while (true)
                    {
                        lastpageCnt = lastpageCnt - 25;       //２ページ目以降は２５行です。
                        if (lastpageCnt <= 0) { break; }
                        pageCnt++;
                    }

                }
                if (bgw != null) { bgw.ReportProgress(50); }


                #region 印刷処理

                // Later pages are reached by row offsets on this same sheet, not by separate
                // sheets.
                sheet =(XSpreadsheet)sheets.getByName("Sheet1").Value;     // 1st pafe                

                string s = "";

                s = String.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                // DataInCell takes a 1-based row and column, so (1,1) is A1 and (1,23) is column
                // W.
                DataInCell(1, 1, s);
                s = String.Format("{0} ／ {1}",pCnt,pageCnt);
                // Header page indicator; on page 1 of 3 it reads "1 ／ 3".
                DataInCell(1, 23, s);


                s = String.Format("名前 {0}",pInf.user.user_name);
                DataInCell(2, 5, s);
                s = String.Format("居室");
                // in_dt must parse. A string DateTime.Parse cannot read throws FormatException,
                // and the outer catch then ends the run before anything is printed.
                DateTime dt = DateTime.Now;
                dt = DateTime.Parse(pInf.nyusyo.in_dt);
                DateTime dt2 = DateTime.Now;
                // An empty out_dt is treated as no exit yet. The period then ends with the blank
                // placeholder instead of a second date.
                if (pInf.nyusyo.out_dt != "")
                {
                    dt2 = DateTime.Parse(pInf.nyusyo.out_dt);
                }

                // ddd prints the abbreviated day name of the current culture inside the
                // parentheses.
                s = String.Format("利用期間  {0} ～ {1}"
                            , dt.ToString("MM/dd(ddd) HH:mm:ss")
                            , pInf.nyusyo.out_dt != "" ? dt2.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                DataInCell(2, 11, s);

                // out_plan is parsed without an emptiness check, so an empty or unreadable value
                // ends the run the same way a bad in_dt does.
                dt = DateTime.Parse(pInf.nyusyo.out_plan);
                // The sougei flag prints ○ only when it equals ○ exactly. Any other value,
                // including empty, prints ×.
                s = String.Format("退所予定日　{0}  送り:{1}"
                                        , dt.ToString("MM/dd(ddd) HH:mm:ss"),
                                                pInf.nyusyo.sougei == "○" ? "○" : "×");
                DataInCell(3, 11, s);


                // An empty out_chk_staff is shown as four spaces inside the second pair of
                // parentheses.
                s = String.Format("受入({0})  送出({1})"
                                    , pInf.nyusyo.in_chk_staff
                                    , pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                DataInCell(4, 11, s);


                #region 希望用品

                List<d_motimono> lstKiboMoti = new List<d_motimono>();
                List<d_motimono> lstGensoku = new List<d_motimono>();
                // An item goes into lstKiboMoti when any group entry with the same moti_grp_id has
                // kityohin "1". The inner loop does not stop at the first match, so duplicate
                // group entries give the same result.
                for (int i = 0 ; i < pInf.lstPrint.Count;i++)                                                   //希望用品と原則用品分ける
                {
                    bool b = false;
                    for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                    {
                        if (pInf.lstPrint[i].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                        {
                            if (pInf.mMotiGrpLst[j].kityohin == "1") { b = true; }
                        }

                    }
                    if (b)
                    {
                        lstKiboMoti.Add(pInf.lstPrint[i]);
                    }


                }

                // gCnt6 is the next free row of the requested-items block, rows 6 to 15. Writing
                // stops once it reaches 16, so at most 10 entries appear; with 12 requested items,
                // the last 2 are dropped.
                int gCnt6 = 6;
                for (int i = 0; i < lstGensoku.Count; i++)                                                     //原則以外の用品を先に出力（原則用品は表出力対象外）
                {
                    if (gCnt6 < 16)
                    {
                        DataInCell(gCnt6, 11, lstGensoku[i].moti_name);
                        DataInCell(gCnt6, 19, lstGensoku[i].tokki);
                        gCnt6++;
                    }
                }


                for (int i = 0; i < lstKiboMoti.Count; i++)                                                     //希望用品を出力
                {
                    if (gCnt6 < 16)
                    {
                        // The name goes in column 11 and tokki in column 19 of the same row.
                        DataInCell(gCnt6, 11, lstKiboMoti[i].moti_name);
                        DataInCell(gCnt6, 19, lstKiboMoti[i].tokki);
                        gCnt6++;
                    }

                }

                // The entry record's note goes in row 7, column 1, to the left of the
                // requested-items block.
                s = String.Format("{0}", pInf.nyusyo.tokki);
                DataInCell(7, 1, s);


                #endregion


                // First-page item table. gCnt starts at 16 and gains 2 before each item, so
                // motiIdx 0 to 19 land on rows 18, 20 and so on up to 56. motiIdx keeps its value
                // after the loop and is where later pages resume, and pCntMotiName carries the
                // running item number across pages.
                int gCnt = 16;
                const int maxLine = 20;
                int motiIdx = 0;
                int pCntMotiName = 0;

                pCntMotiName = 0;
                for (; motiIdx < maxLine; motiIdx++)
                {
                    // Stops early when the list has fewer than 20 items, leaving motiIdx equal to
                    // the item count.
                    if (motiIdx == pInf.lstPrint.Count) { break; }

                    gCnt += 2;                   
                    s = (pCntMotiName + 1).ToString();
                    pCntMotiName++;
                    DataInCell(gCnt, 1, s);

                    s = "○";
                    // With Options.V7OPT0006 on, the check mark in column 2 needs both chk_flg and
                    // chk_flg2 to be ○; otherwise chk_flg alone decides.
                    if (pInf.Pb.Options.V7OPT0006)
                    {
                        if (pInf.lstPrint[motiIdx].chk_flg == "○" && pInf.lstPrint[motiIdx].chk_flg2 == "○")
                        {
                            DataInCell(gCnt, 2, s);

                        }
                    }
                    else
                    {
                        if (pInf.lstPrint[motiIdx].chk_flg == "○")
                        {
                            DataInCell(gCnt, 2, s);
                        }
                    }
                    
                    // For a kept item, column 3 gets syozai_name2 from the matching mKeepSyozaiLst
                    // entry, or ○ when that name is empty. If no entry matches, s still holds the
                    // ○ assigned for the check mark, so ○ is written.
                    if (pInf.lstPrint[motiIdx].keep_flg != null && pInf.lstPrint[motiIdx].keep_flg == "○")
                    {
                        //持込物と一致する保管品を検索し、2行目の文言を出力する
                        for (int j = 0; j < pInf.mKeepSyozaiLst.Count; j++)
                        {
                            if (pInf.mKeepSyozaiLst[j].keep_syozai_id
                                                == pInf.lstPrint[motiIdx].keep_syozai_id)
                            {
                                s = pInf.mKeepSyozaiLst[j].syozai_name2;
                                if (s == "") { s = "○"; }
                                break;
                            }
                        }

                        DataInCell(gCnt, 3, s);

                    }

                    s = pInf.lstPrint[motiIdx].moti_name;
                    // The placeholder name 未選択 leaves column 4 as it is in the template.
                    if (s != "未選択")
                    {
                        DataInCell(gCnt, 4, s);
                    }

                    s = pInf.lstPrint[motiIdx].tokki;
                    // tokki goes to column 9 even when it is empty.
                    DataInCell(gCnt, 9, s);

                                                                                        //写真出力（写真なければnone.jpg
                    imgpath = pInf.lstPrint[motiIdx].image;
                    // Photos are 1120 by 840 at x 16740, and y steps 954 per item from 8170. Item
                    // 0 sits at 8170 and item 19 at 8170+954*19=26296. PicInCell swaps in none.jpg
                    // when the file is missing or unreadable.
                    PicInCell(imgpath, 1120,840, 16740, 8170 + 954 * motiIdx);

                }
                if (bgw != null) { bgw.ReportProgress(60); }

                //---持ち物表２件目以降->２ページ目以降

                if (pageCnt > 1)
                {
                    // Each later page p repeats the header 58*p rows lower and holds up to 25
                    // items; for p=1 the header fills rows 59 to 62.
                    for (int p = 1; p < pageCnt; p++)
                    {

                        pCnt++;     //ページ表示用
                        int ofsetati = 58 * p;      //１ページ目→58行オフセット


                        s = "";

                        s = String.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                        DataInCell(1 + ofsetati, 1, s);
                        s = String.Format("{0} ／ {1}", pCnt, pageCnt);
                        DataInCell(1 + ofsetati, 23, s);


                        s = String.Format("名前 {0}", pInf.user.user_name);
                        DataInCell(2 + ofsetati, 5, s);
                        s = String.Format("居室");
                        dt = DateTime.Now;
                        dt = DateTime.Parse(pInf.nyusyo.in_dt);
                        dt2 = DateTime.Now;
                        if (pInf.nyusyo.out_dt != "")
                        {
                            dt2 = DateTime.Parse(pInf.nyusyo.out_dt);
                        }

                        s = String.Format("利用期間  {0} ～ {1}"
                                    , dt.ToString("MM/dd(ddd) HH:mm:ss")
                                    , pInf.nyusyo.out_dt != "" ? dt2.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                        DataInCell(2 + ofsetati, 11, s);

                        dt = DateTime.Parse(pInf.nyusyo.out_plan);
                        s = String.Format("退所予定日　{0}  送り:{1}"
                                                , dt.ToString("MM/dd(ddd) HH:mm:ss"),
                                                        pInf.nyusyo.sougei == "○" ? "○" : "×");
                        DataInCell(3 + ofsetati, 11, s);


                        s = String.Format("受入({0})  送出({1})"
                                            , pInf.nyusyo.in_chk_staff
                                            , pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                        DataInCell(4 + ofsetati, 11, s);


                        // Items start two rows below 6+offset, which is row 66 on page 1. pintMax
                        // allows 25 items counted from where motiIdx resumed.
                        gCnt = 6 + ofsetati;
                        int pintMax = motiIdx + maxLine + 5;
                        int pCntaddNum = 0;



                        while (true)
                        {
                            // The page ends when the list runs out or 25 items are placed. motiIdx
                            // carries over so the next page continues with the next item.
                            if (motiIdx >= pInf.lstPrint.Count) { break; }
                            if (pintMax <= motiIdx) { break; }
                            gCnt += 2;                   
                            s = (pCntMotiName + 1).ToString();
                            pCntMotiName++;
                            DataInCell(gCnt, 1, s);

                            s = "○";
                            if (pInf.Pb.Options.V7OPT0006)
                            {
                                if (pInf.lstPrint[motiIdx].chk_flg == "○" && pInf.lstPrint[motiIdx].chk_flg2 == "○")
                                {
                                    DataInCell(gCnt, 2, s);

                                }
                            }
                            else
                            {
                                if (pInf.lstPrint[motiIdx].chk_flg == "○")
                                {
                                    DataInCell(gCnt, 2, s);
                                }
                            }
                            
                            if (pInf.lstPrint[motiIdx].keep_flg != null && pInf.lstPrint[motiIdx].keep_flg == "○")
                            {
                                //持込物と一致する保管品を検索し、2行目の文言を出力する
                                for (int j = 0; j < pInf.mKeepSyozaiLst.Count; j++)
                                {
                                    if (pInf.mKeepSyozaiLst[j].keep_syozai_id
                                                        == pInf.lstPrint[motiIdx].keep_syozai_id)
                                    {
                                        s = pInf.mKeepSyozaiLst[j].syozai_name2;

                                        if (s == "") { s = "○"; }
                                        break;
                                    }
                                }

                                DataInCell(gCnt, 3, s);
                            }

                            s = pInf.lstPrint[motiIdx].moti_name;

                            if (s != "未選択")
                            {
                                DataInCell(gCnt, 4, s);
                            }

                            s = pInf.lstPrint[motiIdx].tokki;
                            DataInCell(gCnt, 9, s);

                                                                                        //写真出力（写真なければnone.jpg
                            imgpath = pInf.lstPrint[motiIdx].image;
                            // Page p photos start at y = 3400 + 27720*p and step 954 per item on
                            // that page, so page 1's first photo lands at y 31120.
                            PicInCell(imgpath, 1120,840, 16740, 3400+27720*p + 954 * pCntaddNum);
                                                        //  横　縦　左 上

                            motiIdx++;
                            pCntaddNum++;
                        }


                    }
                }
                if (bgw != null) { bgw.ReportProgress(70); }
                #endregion


                #region 印刷

                // The spreadsheet document also implements XPrintable and XCloseable, so the same
                // object is cast for printing and later for closing.
                unoidl.com.sun.star.view.XPrintable xPrintable = (unoidl.com.sun.star.view.XPrintable)doc;


                PropertyValue[] printOpts = new PropertyValue[1];
                printOpts[0] = new PropertyValue();
                printOpts[0].Name = "Name";


                printOpts[0].Value = new Any("Microsoft Print to PDF");
                printOpts[0].Value = new Any("");
                xPrintable.setPrinter(printOpts);


                PropertyValue[] opts = new PropertyValue[1];
                opts[0] = new PropertyValue();
                opts[0].Name = "Pages";
                // Pages takes a range string; with pageCnt 3 this is "1-3", covering every page
                // filled above.
                string pages = String.Format("1-{0}", pageCnt);
                opts[0].Value = new Any(pages);               // 印刷するページを指定

                if (bgw != null) { bgw.ReportProgress(80); }
                                                              // 印刷を実行

                try
                {
                    // Without siteiLst every page prints in one job. Otherwise each entry is a
                    // 0-based page index printed as its own job, waiting waitSub ms after each.
                    // For example, [0,2] prints page "1" and then page "3".
                    if (siteiLst == null)
                    {
                        xPrintable.print(opts);
                    }
                    else
                    {
                        for (int i = 0; i < siteiLst.Count; i++)
                        {
                            pages = String.Format("{0}", siteiLst[i] + 1);
                            opts[0].Value = new Any(pages);
                            xPrintable.print(opts);
                            System.Threading.Thread.Sleep(waitSub);
                        }
                    }

                    // waitMain ms (20000 by default) pass before the close below, so closing
                    // happens only after that pause following the last print call.
                    System.Threading.Thread.Sleep(waitMain);

                    if (bgw != null) { bgw.ReportProgress(90); }


                    if (doc != null)
                    {
                        // Closing does not store the document, so the template file on disk keeps
                        // its original cells for the next run.
                        unoidl.com.sun.star.util.XCloseable closeable = (unoidl.com.sun.star.util.XCloseable)doc;
                        closeable.close(true);
                        // doc is cleared so a later run works only with the document it loads
                        // itself.
                        doc = null;
                    }
                    if (bgw != null) { bgw.ReportProgress(95); }
                }
                catch (unoidl.com.sun.star.uno.Exception)
                {
                    // A UNO error while printing or closing is ignored here. Progress then goes
                    // from 80 straight to 100.
                    ;
                }
            }
#endregion
            catch (unoidl.com.sun.star.uno.Exception)
            {
                //エクセル使用不可の時
            }
            catch (System.Exception e)
            {
            }
            // Reached after success or after any caught exception, so the worker always receives
            // 100 at the end.
            if (bgw != null) { bgw.ReportProgress(100); }

        }

        /// <summary>
        /// 持ち物印刷２
        /// </summary>
        /// <param name="pInf"></param>
        /// <param name="bgw"></param>
        /// <param name="siteiLst"></param>
        /// <param name="waitMain"></param>
        /// <param name="waitSub"></param>
        public void Print2(PrintInfo pInf, BackgroundWorker bgw, List<int> siteiLst = null, int waitMain = 20000, int waitSub = 2000)
        {
            // Places items in a three-column grid: 4 grid rows (12 items) on page 1 and 5 grid
            // rows (15 items) on each later page. Pages start 57 rows apart on Sheet1. The header,
            // requested-items block, print and close steps work as in Print1.
            try
            {
                string path = excelDir + "\\Format2.ods";
                string pathTmp = excelDir + "\\Format2_tmp.ods";
                string imgpath = "";

                if (bgw != null) { bgw.ReportProgress(10); }

                XComponentContext xLocalContext = Bootstrap.bootstrap();
                XMultiServiceFactory xLocalMultiServiceFactory = (XMultiServiceFactory)xLocalContext.getServiceManager();
                unoidl.com.sun.star.frame.XComponentLoader xComponentLoader =
                                    (unoidl.com.sun.star.frame.XComponentLoader)xLocalMultiServiceFactory.createInstance("com.sun.star.frame.Desktop");

                if (bgw != null) { bgw.ReportProgress(20); }

                PropertyValue[] loadProperties = new PropertyValue[1];

                loadProperties[0] = new PropertyValue();
                loadProperties[0].Name = "Hidden";
                loadProperties[0].Value = new Any(true);

                if (bgw != null) { bgw.ReportProgress(30); }

                string uri = "file:///" + path;

                doc = (XSpreadsheetDocument)xComponentLoader.loadComponentFromURL(
                                                uri, "_blank", 0, loadProperties);
                if (bgw != null) { bgw.ReportProgress(40); }

                sheets = doc.getSheets();


                // Same counting as Print1, but with 12 items on page 1 and 15 per later page. With
                // 20 items, 20-12=8 adds page 2 and 8-15 stops, so pageCnt is 2. With 27 items,
                // 15-15=0 also stops at 2.
                int pageCnt = 1;
                int pCnt = 1;
                int lastpageCnt = pInf.lstPrint.Count - 12;         //１ページ目で表示できるのは１２個まで
                if (lastpageCnt > 0)
                {
                    pageCnt++;
                    while (true)
                    {
                        lastpageCnt = lastpageCnt - 15;       //２ページ目以降は１5行です。
                        if (lastpageCnt <= 0) { break; }
                        pageCnt++;
                    }

                }
                if (bgw != null) { bgw.ReportProgress(50); }

                #region 印刷処理

                // Sheet1 holds all pages, as in Print1.
                sheet = (XSpreadsheet)sheets.getByName("Sheet1").Value;     // 1st pafe                

                string s = "";

                s = String.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                DataInCell(1, 1, s);
                s = String.Format("{0} ／ {1}", pCnt, pageCnt);
                DataInCell(1, 23, s);


                s = String.Format("名前 {0}", pInf.user.user_name);
                DataInCell(2, 5, s);
                s = String.Format("居室");
                DateTime dt = DateTime.Now;
                dt = DateTime.Parse(pInf.nyusyo.in_dt);
                DateTime dt2 = DateTime.Now;
                if (pInf.nyusyo.out_dt != "")
                {
                    dt2 = DateTime.Parse(pInf.nyusyo.out_dt);
                }

                s = String.Format("利用期間  {0} ～ {1}"
                            , dt.ToString("MM/dd(ddd) HH:mm:ss")
                            , pInf.nyusyo.out_dt != "" ? dt2.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                DataInCell(2, 11, s);

                dt = DateTime.Parse(pInf.nyusyo.out_plan);
                s = String.Format("退所予定日　{0}  送り:{1}"
                                        , dt.ToString("MM/dd(ddd) HH:mm:ss"),
                                                pInf.nyusyo.sougei == "○" ? "○" : "×");
                DataInCell(3, 11, s);


                s = String.Format("受入({0})  送出({1})"
                                    , pInf.nyusyo.in_chk_staff
                                    , pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                DataInCell(4, 11, s);


                #region 希望用品

                List<d_motimono> lstKiboMoti = new List<d_motimono>();
                List<d_motimono> lstGensoku = new List<d_motimono>();
                // Same split as Print1: items whose group has kityohin "1" go into lstKiboMoti.
                for (int i = 0; i < pInf.lstPrint.Count; i++)                                                   //希望用品と原則用品分ける
                {
                    bool b = false;
                    for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                    {
                        if (pInf.lstPrint[i].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                        {
                            if (pInf.mMotiGrpLst[j].kityohin == "1") { b = true; }
                        }

                    }
                    if (b)
                    {
                        lstKiboMoti.Add(pInf.lstPrint[i]);
                    }


                }

                int gCnt6 = 6;
                for (int i = 0; i < lstGensoku.Count; i++)                                                     //原則以外の用品を先に出力（原則用品は表出力対象外）
                {
                    if (gCnt6 < 16)
                    {
                        DataInCell(gCnt6, 11, lstGensoku[i].moti_name);
                        DataInCell(gCnt6, 19, lstGensoku[i].tokki);
                        gCnt6++;
                    }
                }


                for (int i = 0; i < lstKiboMoti.Count; i++)                                                     //希望用品を出力
                {
                    if (gCnt6 < 16)
                    {
                        DataInCell(gCnt6, 11, lstKiboMoti[i].moti_name);
                        DataInCell(gCnt6, 19, lstKiboMoti[i].tokki);
                        gCnt6++;
                    }

                }

                // The row 7 note comes from nyusyo.tokki, as in Print1.
                s = String.Format("{0}", pInf.nyusyo.tokki);
                DataInCell(7, 1, s);


                #endregion




                //------------------------------
                int gCnt = 16;

                // colpageMax is the right-hand column of the current grid cell: 8, 16 or 24.
                // Within a cell the number is at colpageMax-7 (1, 9 or 17), the name at
                // colpageMax-6, the keep label at colpageMax-1 and the check mark at colpageMax.
                int colpageMax = 8;
                int pCntMotiName = 0;
                // On page 1 pCntMotiNameTOP advances in step with pCntMotiName, so the printed
                // number equals the item's 1-based position.
                int pCntMotiNameTOP = 0;                //１ページ目１行目のジャンプ位置２列移動２列移動後２列移動２列移動、→　行２行ジャンプ


                // Each grid row is 10 sheet rows tall, so gCnt is 16, 26, 36 and 46. The name goes
                // on gCnt, the number, check mark and keep label on gCnt+1, and tokki on gCnt+8.
                for (int gyocnt = 0; gyocnt < 4; gyocnt++)
                {
                    gCnt = 16 + (10 * gyocnt);
                    for (int retsucnt = 0; retsucnt < 3; retsucnt++)
                    {
                        //１ページにて横列に順番にジャンプさせる

                        colpageMax = 8 + (8 * retsucnt);

                        // Once all items are placed, this break fires in every remaining grid row,
                        // so the cells after the last item keep the template's content.
                        if (pCntMotiName == pInf.lstPrint.Count) { break; }         //表示項目数より大きいか

                        //持込用品の番号表示
                        int pCntMotiNameadd = pCntMotiNameTOP + 1;
                        s = (pCntMotiNameadd).ToString();                   //NO表示用の数字保存領域（1行目から連結）
                        pCntMotiNameTOP++;
                        DataInCell(gCnt + 1, colpageMax - 7, s);                 //NO表示領域（スタートＳ６）


                        s = "○";                                       //持ち物チェックの印出し
                        if (pInf.Pb.Options.V7OPT0006)
                        {
                            if (pInf.lstPrint[pCntMotiName].chk_flg == "○" && pInf.lstPrint[pCntMotiName].chk_flg2 == "○")
                            {
                                //個数チェック有が選択された時のみ出力させる
                                DataInCell(gCnt + 1, colpageMax, s);
                            }
                        }
                        else
                        {
                            if (pInf.lstPrint[pCntMotiName].chk_flg == "○")
                            {
                                DataInCell(gCnt + 1, colpageMax, s);
                            }

                        }
                        

                        // Same kept-item label rule as Print1. Here a non-kept item also writes an
                        // empty string into the keep cell.
                        if (pInf.lstPrint[pCntMotiName].keep_flg != null && pInf.lstPrint[pCntMotiName].keep_flg == "○")
                        {
                            //保管品（付箋で添付）の場合は保管品であることを示す○印を出力、
                            //             →　その保管品に紐づいて2行目の文言を出力する
                            for (int j = 0; j < pInf.mKeepSyozaiLst.Count; j++)
                            {
                                if (pInf.mKeepSyozaiLst[j].keep_syozai_id
                                                    == pInf.lstPrint[pCntMotiName].keep_syozai_id)
                                {
                                    s = pInf.mKeepSyozaiLst[j].syozai_name2;

                                    if (s == "") { s = "○"; }
                                    break;
                                }
                            }
                            DataInCell(gCnt + 1, colpageMax - 1, s);

                        }
                        else
                        {   //預かり品の場合は出力しないように。あってたら預かり品と保管品が混在する
                            DataInCell(gCnt + 1, colpageMax - 1, "");
                        }


                        s = pInf.lstPrint[pCntMotiName].moti_name;              //持込用品の名称
                        if (s != "未選択")
                        {
                            //未選択であった時の対策
                            DataInCell(gCnt, colpageMax - 6, s);
                        }

                        s = pInf.lstPrint[pCntMotiName].tokki;                  //持込用品の特記事項
                        DataInCell(gCnt + 8, colpageMax - 7, s);

                                                                                //写真出力（写真なければnone.jpg
                        imgpath = pInf.lstPrint[pCntMotiName].image;
                        
                        // Photos are 3600 by 2760. x steps 6140 per column from 1190 and y steps
                        // 4770 per grid row from 8160, so column 2 of grid row 3 sits at (13470,
                        // 22470).
                        PicInCell(imgpath, 3600, 2760, 1190 + (retsucnt * 6140), 8160 + (gyocnt * 4770));

                        pCntMotiName++;
                    }
                }


                if (bgw != null) { bgw.ReportProgress(60); }

                //---持ち物表２件目以降->２ページ目以降

                if (pageCnt > 1)
                {
                    for (int p = 1; p < pageCnt; p++)
                    {

                        pCnt++;     //ページ表示用
                        // Later pages start 57 rows apart, so page 1's header fills rows 58 to 61.
                        int ofsetati = 57 * p;      //１ページ目→57行オフセット


                        s = "";

                        s = String.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                        DataInCell(1 + ofsetati, 1, s);
                        s = String.Format("{0} ／ {1}", pCnt, pageCnt);
                        DataInCell(1 + ofsetati, 23, s);


                        s = String.Format("名前 {0}", pInf.user.user_name);
                        DataInCell(2 + ofsetati, 5, s);
                        s = String.Format("居室");
                        dt = DateTime.Now;
                        dt = DateTime.Parse(pInf.nyusyo.in_dt);
                        dt2 = DateTime.Now;
                        if (pInf.nyusyo.out_dt != "")
                        {
                            dt2 = DateTime.Parse(pInf.nyusyo.out_dt);
                        }

                        s = String.Format("利用期間  {0} ～ {1}"
                                    , dt.ToString("MM/dd(ddd) HH:mm:ss")
                                    , pInf.nyusyo.out_dt != "" ? dt2.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                        DataInCell(2 + ofsetati, 11, s);

                        dt = DateTime.Parse(pInf.nyusyo.out_plan);
                        s = String.Format("退所予定日　{0}  送り:{1}"
                                                , dt.ToString("MM/dd(ddd) HH:mm:ss"),
                                                        pInf.nyusyo.sougei == "○" ? "○" : "×");
                        DataInCell(3 + ofsetati, 11, s);


                        s = String.Format("受入({0})  送出({1})"
                                            , pInf.nyusyo.in_chk_staff
                                            , pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                        DataInCell(4 + ofsetati, 11, s);


                        gCnt = 6 + ofsetati;
                        // Each later page takes 15 items as up to 5 grid rows of 3. Because 15 is
                        // a multiple of 3, a row never runs past pintMax, and the inner loop only
                        // needs to check the end of the list.
                        int pintMax = pCntMotiName + 15;      //１ページ分（15件）ずつジャンプ↓
                        int gCnt_pitchaddNum = 0;                      //１５行を３行ずつ<15分

                        while (true)
                        {
                            if (pCntMotiName >= pInf.lstPrint.Count) { break; }
                            if (pintMax <= pCntMotiName) { break; }
                            // gCnt for grid row k is 6+offset+10k, so on page 1 the rows begin at
                            // 63, 73, 83 and so on.
                            gCnt = 6 + ofsetati + (10 * gCnt_pitchaddNum);




                            for (int gyocnt = 0; gyocnt < 3; gyocnt++)
                            {
                                //１ページにて横列に順番にジャンプさせる

                                colpageMax = 8 + (8 * gyocnt);

                                if (pCntMotiName >= pInf.lstPrint.Count) { break; }         //表示項目数より大きいか



                                //持込用品の番号表示
                                s = (pCntMotiName + 1).ToString();
                                // The number here is pCntMotiName+1, continuing the count from
                                // page 1.
                                DataInCell(gCnt + 1, colpageMax - 7, s);                 //NO表示領域（スタートＳ６）


                                s = "○";                                       //持ち物チェックの印出し
                                if (pInf.Pb.Options.V7OPT0006)
                                {
                                    if (pInf.lstPrint[pCntMotiName].chk_flg == "○" && pInf.lstPrint[pCntMotiName].chk_flg2 == "○")
                                    {
                                        //個数チェック有が選択された時のみ出力させる
                                        DataInCell(gCnt + 1, colpageMax, s);
                                    }
                                }
                                else
                                {
                                    if (pInf.lstPrint[pCntMotiName].chk_flg == "○")
                                    {
                                        DataInCell(gCnt + 1, colpageMax, s);
                                    }
                                }
                                

                                if (pInf.lstPrint[pCntMotiName].keep_flg != null && pInf.lstPrint[pCntMotiName].keep_flg == "○")
                                {
                                    //保管品（付箋で添付）の場合は保管品であることを示す○印を出力、
                                    //             →　その保管品に紐づいて2行目の文言を出力する
                                    for (int j = 0; j < pInf.mKeepSyozaiLst.Count; j++)
                                    {
                                        if (pInf.mKeepSyozaiLst[j].keep_syozai_id
                                                            == pInf.lstPrint[pCntMotiName].keep_syozai_id)
                                        {
                                            s = pInf.mKeepSyozaiLst[j].syozai_name2;

                                            if (s == "") { s = "○"; }
                                            break;
                                        }
                                    }
                                    DataInCell(gCnt + 1, colpageMax - 1, s);

                                }
                                else
                                {   //預かり品の場合は出力しないように。あってたら預かり品と保管品が混在する
                                    DataInCell(gCnt + 1, colpageMax - 1, "");
                                }


                                s = pInf.lstPrint[pCntMotiName].moti_name;               //持込用品の名称
                                if (s != "未選択")
                                {
                                    //未選択であった時の対策
                                    DataInCell(gCnt, colpageMax - 6, s);
                                }

                                s = pInf.lstPrint[pCntMotiName].tokki;                  //持込用品の特記事項
                                DataInCell(gCnt + 8, colpageMax - 7, s);

                                //写真出力（写真なければnone.jpg
                                imgpath = pInf.lstPrint[pCntMotiName].image;
                                // Page p photos start at y = 3400 + 27240*p and step 4770 per grid
                                // row; page 1, grid row 0, column 0 sits at (1190, 30640).
                                PicInCell(imgpath, 3600, 2760, 1190 + gyocnt * 6140, 3400 + 27240 * p + 4770 * gCnt_pitchaddNum);

                                pCntMotiName++;
                            }


                            // Moves on to the next grid row of this page.
                            gCnt_pitchaddNum++;

                        }


                    }
                }
                if (bgw != null) { bgw.ReportProgress(70); }
                #endregion


                #region 印刷

                // Printer setup, page range, waits and close match Print1.
                unoidl.com.sun.star.view.XPrintable xPrintable = (unoidl.com.sun.star.view.XPrintable)doc;


                PropertyValue[] printOpts = new PropertyValue[1];
                printOpts[0] = new PropertyValue();
                printOpts[0].Name = "Name";


                printOpts[0].Value = new Any("");
                xPrintable.setPrinter(printOpts);
                

                PropertyValue[] opts = new PropertyValue[1];
                opts[0] = new PropertyValue();
                opts[0].Name = "Pages";
                string pages = String.Format("1-{0}", pageCnt);
                opts[0].Value = new Any(pages);               // 印刷するページを指定

                if (bgw != null) { bgw.ReportProgress(80); }
                // 印刷を実行

                try
                {
                    // As in Print1, siteiLst holds 0-based page indexes, and each page is printed
                    // as its own job.
                    if (siteiLst == null)
                    {
                        xPrintable.print(opts);
                    }
                    else
                    {
                        for (int i = 0; i < siteiLst.Count; i++)
                        {
                            pages = String.Format("{0}", siteiLst[i] + 1);
                            opts[0].Value = new Any(pages);
                            xPrintable.print(opts);
                            System.Threading.Thread.Sleep(waitSub);
                        }
                    }
                    System.Threading.Thread.Sleep(waitMain);

                    if (bgw != null) { bgw.ReportProgress(90); }


                    if (doc != null)
                    {
                        unoidl.com.sun.star.util.XCloseable closeable = (unoidl.com.sun.star.util.XCloseable)doc;
                        closeable.close(true);
                        
                        doc = null;
                    }
                    if (bgw != null) { bgw.ReportProgress(95); }
                }
                catch (unoidl.com.sun.star.uno.Exception)
                {
                    ;
                }
            }
#endregion
            catch (unoidl.com.sun.star.uno.Exception)
            {
                //エクセル使用不可の時
            }
            catch (System.Exception e)
            {
            }
            // Reached after success or after any caught exception, so the worker always receives
            // 100.
            if (bgw != null) { bgw.ReportProgress(100); }

        }

        /// <summary>
        /// Prints one item per copy from Format3.ods. The header and requested-items block are
        /// filled once. Then, for each index in siteiLst, the item's name, note and a large photo
        /// go into fixed cells and the document is printed. Here siteiLst indexes lstPrint rather
        /// than pages, and without it only slctMotiIdx is printed.
        /// </summary>
        public void Print3(PrintInfo pInf, BackgroundWorker bgw, List<int> siteiLst = null, int waitMain = 20000, int waitSub = 2000)
        {
            if (siteiLst == null)
            {
                siteiLst = new List<int>();
                siteiLst.Add(pInf.slctMotiIdx);
            }
            try
            {
                string path = excelDir + "\\Format3.ods";
                string pathTmp = excelDir + "\\Format3_tmp.ods";
                string imgpath = "";

                if (bgw != null) { bgw.ReportProgress(10); }

                XComponentContext xLocalContext = Bootstrap.bootstrap();
                XMultiServiceFactory xLocalMultiServiceFactory = (XMultiServiceFactory)xLocalContext.getServiceManager();
                unoidl.com.sun.star.frame.XComponentLoader xComponentLoader =
                                    (unoidl.com.sun.star.frame.XComponentLoader)xLocalMultiServiceFactory.createInstance("com.sun.star.frame.Desktop");

                if (bgw != null) { bgw.ReportProgress(20); }

                PropertyValue[] loadProperties = new PropertyValue[1];

                loadProperties[0] = new PropertyValue();
                loadProperties[0].Name = "Hidden";
                loadProperties[0].Value = new Any(true);

                if (bgw != null) { bgw.ReportProgress(30); }

                string uri = "file:///" + path;

                doc = (XSpreadsheetDocument)xComponentLoader.loadComponentFromURL(
                                                uri, "_blank", 0, loadProperties);
                if (bgw != null) { bgw.ReportProgress(40); }

                sheets = doc.getSheets();


                // pageCnt uses Print2's 12-then-15 rule over the whole list, and every copy prints
                // the range 1-pageCnt.
                int pageCnt = 1;
                int lastpageCnt = pInf.lstPrint.Count - 12;         //１ページ目で表示できるのは１２個まで
                if (lastpageCnt > 0)
                {
                    pageCnt++;
                    while (true)
                    {
                        lastpageCnt = lastpageCnt - 15;       //２ページ目以降は１5行です。
                        if (lastpageCnt <= 0) { break; }
                        pageCnt++;
                    }

                }
                if (bgw != null) { bgw.ReportProgress(50); }

                #region 印刷処理

                sheet = (XSpreadsheet)sheets.getByName("Sheet1").Value;     // 1st pafe                

                string s = "";

                s = String.Format("{0} {1}", pInf.printDt, pInf.printStaff);
                DataInCell(1, 1, s);
                // The page-number cell is written with an empty string, so no "n ／ m" appears.
                s = "";
                DataInCell(1, 23, s);


                s = String.Format("名前 {0}", pInf.user.user_name);
                DataInCell(2, 5, s);
                s = String.Format("居室");
                DateTime dt = DateTime.Now;
                dt = DateTime.Parse(pInf.nyusyo.in_dt);
                DateTime dt2 = DateTime.Now;
                if (pInf.nyusyo.out_dt != "")
                {
                    dt2 = DateTime.Parse(pInf.nyusyo.out_dt);
                }

                s = String.Format("利用期間  {0} ～ {1}"
                            , dt.ToString("MM/dd(ddd) HH:mm:ss")
                            , pInf.nyusyo.out_dt != "" ? dt2.ToString("MM/dd(ddd) HH:mm:ss") : "  /  (  )");
                DataInCell(2, 11, s);

                dt = DateTime.Parse(pInf.nyusyo.out_plan);
                s = String.Format("退所予定日　{0}  送り:{1}"
                                        , dt.ToString("MM/dd(ddd) HH:mm:ss"),
                                                pInf.nyusyo.sougei == "○" ? "○" : "×");
                DataInCell(3, 11, s);


                s = String.Format("受入({0})  送出({1})"
                                    , pInf.nyusyo.in_chk_staff
                                    , pInf.nyusyo.out_chk_staff != "" ? pInf.nyusyo.out_chk_staff : "    ");
                DataInCell(4, 11, s);


                #region 希望用品

                List<d_motimono> lstKiboMoti = new List<d_motimono>();
                List<d_motimono> lstGensoku = new List<d_motimono>();
                for (int i = 0; i < pInf.lstPrint.Count; i++)                                                   //希望用品と原則用品分ける
                {
                    bool b = false;
                    for (int j = 0; j < pInf.mMotiGrpLst.Count; j++)
                    {
                        if (pInf.lstPrint[i].moti_grp_id == pInf.mMotiGrpLst[j].moti_grp_id)
                        {
                            if (pInf.mMotiGrpLst[j].kityohin == "1") { b = true; }
                        }

                    }
                    if (b)
                    {
                        lstKiboMoti.Add(pInf.lstPrint[i]);
                    }


                }

                int gCnt6 = 6;
                for (int i = 0; i < lstGensoku.Count; i++)                                                     //原則以外の用品を先に出力（原則用品は表出力対象外）
                {
                    if (gCnt6 < 16)
                    {
                        DataInCell(gCnt6, 11, lstGensoku[i].moti_name);
                        DataInCell(gCnt6, 19, lstGensoku[i].tokki);
                        gCnt6++;
                    }
                }


                for (int i = 0; i < lstKiboMoti.Count; i++)                                                     //希望用品を出力
                {
                    if (gCnt6 < 16)
                    {
                        DataInCell(gCnt6, 11, lstKiboMoti[i].moti_name);
                        DataInCell(gCnt6, 19, lstKiboMoti[i].tokki);
                        gCnt6++;
                    }

                }

                // Unlike Print1 and Print2, the row 7 note here comes from user.tokki.
                s = String.Format("{0}", pInf.user.tokki);
                DataInCell(7, 1, s);


                #endregion

                #endregion
                // An index outside lstPrint throws ArgumentOutOfRangeException, and the outer
                // catch then ends the run without the final wait and close.
                for (int i = 0; i < siteiLst.Count; i++)
                {

                    //持ち物表出力---福祉部門

                    s = pInf.lstPrint[siteiLst[i]].moti_name;
                    // For 未選択 the name cell is written empty, so a name from the previous pass
                    // does not remain.
                    if (s != "未選択")
                    {
                        DataInCell(16, 3, s);
                    }
                    else
                    {
                        DataInCell(16, 3, "");
                    }

                    s = pInf.lstPrint[siteiLst[i]].tokki;

                    // Every pass overwrites the same two cells, (16,3) and (16,11).
                    DataInCell(16, 11, s);

                    //写真出力（写真なければnone.jpg
                    imgpath = pInf.lstPrint[siteiLst[i]].image;
                    // The photo is 18000 by 13500 at (90, 10500). A new shape is added on every
                    // pass at the same position and size.
                    PicInCell(imgpath, 18000, 13500, 90, 10500);

                    if (bgw != null) { bgw.ReportProgress(60); }

                    #region 印刷

                    unoidl.com.sun.star.view.XPrintable xPrintable = (unoidl.com.sun.star.view.XPrintable)doc;




                    PropertyValue[] printOpts = new PropertyValue[1];
                    printOpts[0] = new PropertyValue();
                    printOpts[0].Name = "Name";


                    printOpts[0].Value = new Any("");
                    xPrintable.setPrinter(printOpts);
                    if (bgw != null) { bgw.ReportProgress(70); }


                    PropertyValue[] opts = new PropertyValue[1];
                    opts[0] = new PropertyValue();
                    opts[0].Name = "Pages";
                    string pages = String.Format("1-{0}", pageCnt);
                    opts[0].Value = new Any(pages);               // 印刷するページを指定
                    if (bgw != null) { bgw.ReportProgress(80); }

                    // 印刷を実行

                    try
                    {
                        // Each copy is followed by waitSub ms. A UNO error on one copy is ignored
                        // and the loop moves on to the next index.
                        xPrintable.print(opts);
                        System.Threading.Thread.Sleep(waitSub);
                    }
                    catch (unoidl.com.sun.star.uno.Exception)
                    {
                        ;
                    }
                }
                // waitMain ms pass once, after all copies, before the document is closed without
                // being stored.
                System.Threading.Thread.Sleep(waitMain);

                if (bgw != null) { bgw.ReportProgress(90); }

                if (doc != null)
                {
                    unoidl.com.sun.star.util.XCloseable closeable = (unoidl.com.sun.star.util.XCloseable)doc;
                    closeable.close(true);
                    doc = null;
                }
                if (bgw != null) { bgw.ReportProgress(95); }
            }
#endregion
            catch (unoidl.com.sun.star.uno.Exception)
            {
                //エクセル使用不可の時
            }
            catch (System.Exception e)
            {
            }
            if (bgw != null) { bgw.ReportProgress(100); }

        }

        public void Print4(PrintInfo p_Info, BackgroundWorker bgw)
        {

        }

        /// <summary>
        /// 週名取得
        /// </summary>
        /// <param name="week"></param>
        /// <returns></returns>
        private string WeekName(DayOfWeek week)
        {
            // Maps each DayOfWeek to its one-character Japanese weekday name; a value outside the
            // seven members returns the empty string.
            string wN = "";

            if (week == DayOfWeek.Sunday)
            {
                wN = "日";
            }
            else if (week == DayOfWeek.Monday)
            {
                wN = "月";
            }
            else if (week == DayOfWeek.Tuesday)
            {
                wN = "火";
            }
            else if (week == DayOfWeek.Wednesday)
            {
                wN = "水";
            }
            else if (week == DayOfWeek.Thursday)
            {
                wN = "木";
            }
            else if (week == DayOfWeek.Friday)
            {
                wN = "金";
            }
            else if (week == DayOfWeek.Saturday)
            {
                wN = "土";
            }
            return wN;
        }

        /// <summary>
        /// Converts the caller's 1-based (row, col) to UNO's 0-based position, given column first,
        /// and writes the text with setFormula. Text starting with = is therefore read as a
        /// formula. Errors reach the calling Print method's catch.
        /// </summary>
        private void DataInCell(int row, int col, string data)
        {
            try
            {
                row--;
                col--;
               // getCellByPosition takes the column first, so a call with (2,5) ends up as
               // getCellByPosition(4,1), cell E2.
               XCell cell = (XCell)sheet.getCellByPosition(col, row);
                cell.setFormula(data);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 指定したセルに画像を貼り付け
        /// </summary>
        /// <param name="imgpath">写真ファイルのパス</param>
        /// <param name="imgW">貼り付けサイズ（横）</param>
        /// <param name="imgH">貼り付けサイズ（縦）</param>
        /// <param name="imgX">貼り付け位置（左）</param>
        /// <param name="imgY">貼り付け位置（上）</param>
        private void PicInCell(string imgpath, int imgW = 32, int imgH = 24, int imgX = 10, int imgY = 2)
        {
            // Checks the image file before adding it. r is 0 when the file exists and loads as a
            // Bitmap, -1 when it is missing, and -2 when loading fails; either error switches to
            // pic\none.jpg next to the executable. The shape is then created from doc, sized,
            // positioned and added to the current sheet's draw page, so doc and sheet must already
            // be set.
            int r = 0;
            //ファイル・死活チェック
            try
            {
                // An empty path is replaced before the existence check, so none.jpg goes through
                // the same test.
                if (imgpath == "")
                {
                    //写真がない場合はnone.jpgを表示する 
                    imgpath = System.Windows.Forms.Application.StartupPath + "\\pic\\none.jpg";
                }
                if (!System.IO.File.Exists(imgpath))
                {
                    r = -1;
                }
                else
                {
                    try
                    {
                        // The load only probes whether the file can be read. The bitmap is
                        // disposed straight away, and the office process opens the file itself
                        // through GraphicURL.
                        Bitmap cImg = new Bitmap(imgpath.Replace('\\', '/'));     // GDI+ (Mono) は \ を区切りと見ない

                        if (cImg == null)
                        {
                            r = -2;
                        }
                        else
                        {
                            r = 0;
                        }
                        cImg.Dispose();
                    }
                    catch
                    {
                        // Any load failure, such as a file that is not an image, marks the path as
                        // unreadable.
                        r = -2;
                    }
                }

                //ファイルが見つからなかった、自分が読めない（いくつかあるかも）
                //の時はnone.jpg貼るよ
                if (r == -1)                            //ファイルのパスが見つからない
                {
                    imgpath = System.Windows.Forms.Application.StartupPath + "\\pic\\none.jpg";
                }
                else if (r == -2)                       //なんかしらの読み込めないファイル
                {
                    imgpath = System.Windows.Forms.Application.StartupPath + "\\pic\\none.jpg";
                }

                // Shapes go on the sheet's draw page, so position is measured from the sheet's
                // top-left corner rather than from any cell.
                XDrawPage sheetDrawPage = ((XDrawPageSupplier)sheet).getDrawPage();
                XShape shpImage = (XShape)((XMultiServiceFactory)doc).createInstance(
                                                        "com.sun.star.drawing.GraphicObjectShape");
                // Point and Size are in 1/100 mm, the unit UNO drawing shapes use, so 1120 by 840
                // is about 11.2 by 8.4 mm.
                shpImage.setPosition(new unoidl.com.sun.star.awt.Point(imgX, imgY)); //起点位置
                shpImage.setSize(new unoidl.com.sun.star.awt.Size(imgW, imgH));      //起点サイズ

                // GraphicURL takes a file URL, built the same way as the template URI.
                imgpath = "file:///" + imgpath;
                ((XPropertySet)shpImage).setPropertyValue("GraphicURL", new Any(imgpath));
                // Adding the shape to the draw page is what makes it appear. Each call adds a new
                // shape and leaves earlier ones in place.
                sheetDrawPage.add(shpImage);
            }
            catch
            {
                throw;
            }
        }


    }
}
