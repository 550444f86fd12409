// Stand-in for Mines_Camera.exe, the camera program that the belongings screen starts
// (F01_MotimonoEdit btnCam/btnCam2). The real one drives a camera device, which can't be had here.
// A plain camera window started from the program folder: it watches that folder's cam\ for the orders the
// screens leave there. Mines_Cam.txt shows it and brings it to the front, Mines_Cam_Min.txt minimises it,
// Mines_Cam_End.txt (MinesPub.M_Cam_Order_End) ends it. Its one button 撮影 leaves a blank placeholder photo
// in cam\image\, where the screen takes the newest photo from.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Mines_Camera
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string cam = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cam");
            Directory.CreateDirectory(Path.Combine(cam, "image"));
            DateTime started = Process.GetCurrentProcess().StartTime;
            string end = Path.Combine(cam, "Mines_Cam_End.txt");

            Form form = new Form { Text = "Mines_Camera", ClientSize = new Size(240, 80) };
            Button btnShot = new Button { Text = "撮影", Dock = DockStyle.Fill };
            btnShot.Click += (s, e) => Shot(cam);
            form.Controls.Add(btnShot);

            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // 終了指示（起動後に出されたもの）で終わる。複数起動していても全部終わるよう、指示ファイルは残す
                if (File.Exists(end) && File.GetLastWriteTime(end) >= started)
                {
                    form.Close();
                }
                if (Take(Path.Combine(cam, "Mines_Cam.txt")))
                {
                    form.WindowState = FormWindowState.Normal;
                    form.Activate();
                }
                if (Take(Path.Combine(cam, "Mines_Cam_Min.txt")))
                {
                    form.WindowState = FormWindowState.Minimized;
                }
            };
            timer.Start();
            Application.Run(form);
        }

        // 撮影：白紙の写真を cam\image に置く（書き終えてから移す）
        static void Shot(string cam)
        {
            string tmp = Path.Combine(cam, Guid.NewGuid().ToString("N") + ".tmp");
            using (Bitmap bmp = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                bmp.Save(tmp, ImageFormat.Jpeg);
            }
            File.Move(tmp, Path.Combine(cam, "image", DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg"));
        }

        // 指示ファイルを受け取る（名前を変えて取るので、同時に動く他の起動とは取り合わない）
        static bool Take(string order)
        {
            string mine = order + "." + Process.GetCurrentProcess().Id;
            try
            {
                File.Move(order, mine);
                File.Delete(mine);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
