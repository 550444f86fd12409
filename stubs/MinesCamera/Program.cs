// Stand-in for Mines_Camera.exe, the camera program that the belongings screen starts
// (F01_MotimonoEdit btnCam/btnCam2). The real one drives a camera device, which can't be had here.
// Started from the program folder, it watches that folder's cam\ for the orders the screens leave there:
// Mines_Cam.txt (take a photo) leaves a blank placeholder photo in cam\image\, where the screen takes
// the newest photo from; Mines_Cam_End.txt (MinesPub.M_Cam_Order_End) ends it; Mines_Cam_Min.txt
// (minimize) is only taken away. It takes no picture and shows no window.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;

namespace Mines_Camera
{
    static class Program
    {
        static void Main()
        {
            string cam = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cam");
            Directory.CreateDirectory(Path.Combine(cam, "image"));
            DateTime started = Process.GetCurrentProcess().StartTime;
            string end = Path.Combine(cam, "Mines_Cam_End.txt");

            while (true)
            {
                // 終了指示（起動後に出されたもの）で終わる。複数起動していても全部終わるよう、指示ファイルは残す
                if (File.Exists(end) && File.GetLastWriteTime(end) >= started)
                {
                    return;
                }
                if (Take(Path.Combine(cam, "Mines_Cam.txt")))
                {
                    // 撮影：白紙の写真を cam\image に置く（書き終えてから移す）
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
                Take(Path.Combine(cam, "Mines_Cam_Min.txt"));
                Thread.Sleep(200);
            }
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
