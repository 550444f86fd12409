/*
 * Builds a MinesPub configured the same way as the running program for the database tests. Also
 * offers helpers that run raw SQL on the server and write one-colour test photos.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Mines_Public;

/// <summary>
/// DB・Pb を使うテスト用: Program.cs と同じ作り方の MinesPub（カレントは bin/Mines_Demo、ログインは power "1" の職員）
/// </summary>
public static class TestPb
{
    /// <summary>
    /// The working directory is set before Setting_Load so relative settings paths resolve.
    /// loginStaff is the first staff with power "1" from the full list. The connection used for
    /// that read is closed before returning.
    /// </summary>
    public static MinesPub Create()
    {
        Directory.SetCurrentDirectory(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TestPb).Assembly.Location), "..", "..", "Mines_Demo")));
        var pb = new MinesPub();
        pb.Cmn = new CmnProc.CmnMain();
        // A non-zero result means settings failed to load, and err carries the reason.
        if (pb.Setting_Load(out string err) != 0) throw new Exception(err);
        pb.Options = new MinesOpt();
        pb.loginStaff = pb.Get_m_staff(out err, 1, "").Find(s => s.power == "1");
        pb.DisConnectDB();
        if (pb.loginStaff == null) throw new Exception("power \"1\" の職員がいません " + err);
        return pb;
    }

    /// <summary>サーバのDBで SQL を実行する（テストが失敗を起こすトリガーの作成・削除など）</summary>
    public static void Sql(MinesPub pb, string sql)
    {
        string err = "";
        pb.ConnectDB();
        // err collects any failure. It is checked only after disconnecting, so the connection is
        // released even when the SQL fails.
        pb.DbCon.DB_Ins_and_Upd(sql, ref err);
        pb.DisConnectDB();
        if (err != "") throw new Exception(err);
    }

    /// <summary>一色の写真（JPEG）を path に置く（\ 区切りのパスも可）</summary>
    public static void Jpg(string path, Color c)
    {
        // Backslashes become slashes so the same path works where '\' is not a separator.
        Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
        // Writes a 64 by 48 JPEG filled with one colour. The bitmap and graphics are disposed
        // after saving.
        using (var b = new Bitmap(64, 48)) { using (var g = Graphics.FromImage(b)) g.Clear(c); b.Save(path.Replace('\\', '/'), ImageFormat.Jpeg); }
    }
}
