/*
 * Exercises the parts of MinesPub that need no database: the record comparers, the update-date
 * comparer, image loading, the kana row lists, string encryption and the encrypted option file.
 * The constructor first moves the working directory so that relative image and data paths resolve.
 * It then creates pb. xUnit builds a new CoreTests for each test, so pb's lists and options start
 * fresh every time.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mines_Public;
using Xunit;

public class CoreTests
{
    private readonly MinesPub pb;

    /// <summary>
    /// The current directory is process-wide, so every relative path used later in the run resolves
    /// against the Mines_Demo folder.
    /// </summary>
    public CoreTests()
    {
        // 固定画像はプログラムフォルダからの相対で読む
        Directory.SetCurrentDirectory(Path.Combine(Path.GetDirectoryName(typeof(CoreTests).Assembly.Location), "..", "..", "Mines_Demo"));
        // Cmn has to be set before a test reads Cmn.ErrTxt1, as the capture test does.
        pb = new MinesPub { Cmn = new CmnProc.CmnMain() };
    }

    [Fact]
    public void Comparers_SortNewOldAndByCategory_SameForBothRecordKinds()
    {
        // G1 has number 2 and G2 has number 1, so in category order the G2 record comes first. GX
        // has no master row at all.
        pb.mMotiGrpLst = new List<m_Moti_Grp> { new m_Moti_Grp { moti_grp_id = "G1", moti_grp_no = 2 }, new m_Moti_Grp { moti_grp_id = "G2", moti_grp_no = 1 } };
        pb.mMotiCtgrLst = new List<m_Moti_Ctgr> { new m_Moti_Ctgr { moti_ctgr_id = "C1", moti_ctgr_no = 1 } };
        // The ids differ only in their last character, which the assertions read with
        // Substring(16).
        var d = new List<d_motimono> {
            new d_motimono { moti_id = "20240101000000001", moti_grp_id = "G1", moti_ctgr_id = "C1" },
            new d_motimono { moti_id = "20240101000000003", moti_grp_id = "GX" },
            new d_motimono { moti_id = "20240101000000002", moti_grp_id = "G2", moti_ctgr_id = "C1" } };
        // Builds the second record kind from the first, turning group and category ids into their
        // master numbers as strings. Where no master matches, the value is "", as for GX and for
        // record 3's missing category.
        var m = d.Select(x => new Motimono { moti_id = x.moti_id,
            moti_grp_no = pb.mMotiGrpLst.Where(g => g.moti_grp_id == x.moti_grp_id).Select(g => g.moti_grp_no.ToString()).FirstOrDefault() ?? "",
            moti_ctgr_no = pb.mMotiCtgrLst.Where(c => c.moti_ctgr_id == x.moti_ctgr_id).Select(c => c.moti_ctgr_no.ToString()).FirstOrDefault() ?? "" }).ToList();

        // Newest first means descending id order: 3, 2, 1.
        d.Sort(pb.CompareByTourokuNew_MotiLst); m.Sort(pb.CompareByTourokuNew_MotiLst2);
        Assert.Equal(new[] { "3", "2", "1" }, d.Select(x => x.moti_id.Substring(16)));
        // Both comparers must leave the two lists in the same order.
        Assert.Equal(d.Select(x => x.moti_id), m.Select(x => x.moti_id));
        d.Sort(pb.CompareByTourokuOld_MotiLst); m.Sort(pb.CompareByTourokuOld_MotiLst2);
        Assert.Equal(new[] { "1", "2", "3" }, d.Select(x => x.moti_id.Substring(16)));
        Assert.Equal(d.Select(x => x.moti_id), m.Select(x => x.moti_id));
        // グループNo順、番号の無いグループは最後
        d.Sort(pb.CompareByCtgr_MotiLst); m.Sort(pb.CompareByCtgr_MotiLst2);
        // Record 2 (group number 1) comes before record 1 (group number 2), and record 3, whose
        // group is unknown, goes last.
        Assert.Equal(new[] { "2", "1", "3" }, d.Select(x => x.moti_id.Substring(16)));
        Assert.Equal(d.Select(x => x.moti_id), m.Select(x => x.moti_id));
    }

    [Fact]
    public void CompareByUpdDt_PutsOldestFirstInBothDateForms()
    {
        // The first list uses the 17-digit compact form and the second uses DateTime.ToString().
        // In each list "a" holds the earlier value and must sort first.
        var l = new List<string[]> { new[] { "b", "20240102000000000" }, new[] { "a", "20240101235959999" } };
        l.Sort(pb.CompareByUpdDt);
        Assert.Equal("a", l[0][0]);
        // DateTime.ToString() uses the current culture, so the comparer sees the machine's own
        // date format here.
        var l2 = new List<string[]> { new[] { "b", new System.DateTime(2024, 10, 1).ToString() }, new[] { "a", new System.DateTime(2024, 9, 30).ToString() } };
        l2.Sort(pb.CompareByUpdDt);
        Assert.Equal("a", l2[0][0]);
    }

    [Fact]
    public void Images_MissingFileGivesSizedPlaceholder_CaptureLoadGivesNullAndReason()
    {
        // 出荷する空白画像と保存先フォルダが、Mono でも相対パスのまま見つかる
        Assert.True(File.Exists(pb.bmpUnknownPath) && Directory.Exists(pb.XmlDir_User));
        // The file does not exist, yet the test expects bmpCapture to be created at the requested
        // width of 128.
        pb.Load_Image(@"MinesData\Moti\none_T4.jpg", -1, 128, 96);
        Assert.Equal(128, pb.bmpCapture.Width);
        // Dispose_Image is expected to release the image and set bmpCapture back to null.
        pb.Dispose_Image();
        Assert.Null(pb.bmpCapture);

        // For a missing file, BmpCaptureLoad leaves bmpCapture null and writes a reason into
        // Cmn.ErrTxt1.
        pb.BmpCaptureLoad("none_T4.jpg");
        Assert.Null(pb.bmpCapture);
        Assert.NotEqual("", pb.Cmn.ErrTxt1);
    }

    [Fact]
    public void DdmGyouCreate_MakesAllPlusTenKanaRowsWithVoicedKana()
    {
        // The test expects index 0 to be the "all" entry with an empty kana list, followed by ten
        // rows. Voiced and semi-voiced kana belong to their base row: が is in か行 (index 2) and ぱ
        // is in は行 (index 6).
        pb.ddmGyouCreate();
        Assert.Equal(11, pb.lstDdmGyou.Count);
        Assert.Equal("全て", pb.lstDdmGyou[0]);
        Assert.Empty(pb.lstGyou[0]);
        Assert.Equal("か行", pb.lstDdmGyou[2]);
        Assert.Contains("が", pb.lstGyou[2]);
        Assert.Contains("ぱ", pb.lstGyou[6]);
    }

    [Fact]
    public void EncryptString_RoundTripsAndDependsOnPass()
    {
        // The same text and pass must round-trip, and a different pass must give different cipher
        // text.
        string enc = MinesPub.EncryptString("V7OPT0006_ON", "T4pass");
        Assert.Equal("V7OPT0006_ON", MinesPub.DecryptString(enc, "T4pass"));
        Assert.NotEqual(enc, MinesPub.EncryptString("V7OPT0006_ON", "other"));
    }

    [Fact]
    public void OptionSetting_NoFileKeepsOptions_GoodFileSetsThem_BadLineTurnsAllOff()
    {
        // The file lives in the startup folder, and the test expects OptionSetting, given
        // "/T4_Option", to read this same file.
        string file = Path.Combine(Application.StartupPath, "T4_Option");
        string err;
        // Starting with no file makes the first call take the missing-file path.
        File.Delete(file);
        try
        {
            // With no file, options keep their current values and err stays empty.
            pb.Options.V7OPT0001 = true;
            pb.OptionSetting("T4pass", out err, "/T4_Option");
            Assert.Equal("", err);
            Assert.True(pb.Options.V7OPT0001);

            // Each line is encrypted on its own. Only the exact _ON suffix turns an option on;
            // lowercase _on does not. Options that are not listed are reset to false.
            File.WriteAllLines(file, new[] { MinesPub.EncryptString("V7OPT0006_ON", "T4pass"), MinesPub.EncryptString("V7OPT0007_on", "T4pass") });
            pb.OptionSetting("T4pass", out err, "/T4_Option");
            Assert.Equal("", err);
            Assert.True(pb.Options.V7OPT0006);
            Assert.False(pb.Options.V7OPT0007);
            Assert.False(pb.Options.V7OPT0001);

            // A single line that does not decrypt makes the call report an error and switch every
            // option off, including the one turned on above.
            File.AppendAllText(file, "not encrypted\n");
            pb.OptionSetting("T4pass", out err, "/T4_Option");
            Assert.NotEqual("", err);
            Assert.False(pb.Options.V7OPT0006);
        }
        finally
        {
            // Deleting in finally keeps a failed assertion from leaving the file behind for later
            // runs.
            File.Delete(file);
        }
    }
}
