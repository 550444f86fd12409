/*
 * Runs the camera and display side of the item-editing form. Radio-button handlers pick which item
 * attribute the item panel shows, and mouse handlers drag that panel vertically while a separate
 * thumb control tracks its position. A BackgroundWorker polls the cam\image folder, moves one
 * captured jpg to imgPath and loads it. It then reports progress so the UI thread can show the
 * picture and, depending on options, add or apply the item. The flag flgImgGetRun lets only one
 * capture be in flight at a time, and the drop-down handlers re-enable flgCodeRead so the
 * code-reader box gets focus back.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using CmnProc;
using Mines_Public;

namespace MinesApp003_Motimono
{
	public partial class F01_MotimonoEdit : Form
	{
		private void rdbShowInfKeep_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires both for the button being cleared and for the one being set, so
			// only the newly checked button does the work. It highlights itself, changes the
			// caption, clears the batch memo view, redraws the items unless add mode is on, and
			// clears chbShowInf.
			if (rdbShowInfKeep.Checked)
			{
				// 色
				rdbShowInfMemo.BackColor   = Color.WhiteSmoke;
				rdbShowInfKeep.BackColor   = Color.LightSkyBlue;
				rdbShowInfColor.BackColor  = Color.WhiteSmoke;
				rdbShowInfKubun.BackColor  = Color.WhiteSmoke;
				rdbShowInfGara.BackColor   = Color.WhiteSmoke;
				rdbShowInfTokutyo.BackColor= Color.WhiteSmoke;
				lblShowInf.Text            = "預かり品";
				lblShowInf.BackColor       = Color.Pink;

				// 一括メモ表示の無効化
				MotiShowLst_Update_memo("");

				// 持物表示の更新

				if (!rdbAddMode.Checked)
				{ 
					Moti_showUpdate();
					Moti_pnlDrawRect();

				}
				// 持物表示チェックボックスの初期化
				chbShowInf.Checked = false;

			}

		}
		private void rdbShowInfColor_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as the other display-info handlers, with the colour attribute as the
			// selected view.
			if(rdbShowInfColor.Checked)
			{
				// 色
				rdbShowInfMemo.BackColor   = Color.WhiteSmoke;
				rdbShowInfKeep.BackColor   = Color.WhiteSmoke;
				rdbShowInfColor.BackColor  = Color.LightSkyBlue;
				rdbShowInfKubun.BackColor  = Color.WhiteSmoke;
				rdbShowInfGara.BackColor   = Color.WhiteSmoke;
				rdbShowInfTokutyo.BackColor= Color.WhiteSmoke;
				lblShowInf.Text            = "色";
				lblShowInf.BackColor       = Color.Moccasin;

				// 一括メモ表示の無効化
				MotiShowLst_Update_memo("");

				// 持物表示の更新

				if (!rdbAddMode.Checked)
				{ 
					Moti_showUpdate();
					Moti_pnlDrawRect();

				}
				// 持物表示チェックボックスの初期化
				chbShowInf.Checked = false;

			}
		}
		private void rdbShowInfKubun_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as the other display-info handlers, with the category attribute as the
			// selected view.
			if(rdbShowInfKubun.Checked)
			{
				rdbShowInfMemo.BackColor   = Color.WhiteSmoke;
				rdbShowInfKeep.BackColor   = Color.WhiteSmoke;
				rdbShowInfColor.BackColor  = Color.WhiteSmoke;
				rdbShowInfKubun.BackColor  = Color.LightSkyBlue;
				rdbShowInfGara.BackColor   = Color.WhiteSmoke;
				rdbShowInfTokutyo.BackColor= Color.WhiteSmoke;
				lblShowInf.Text            = "区分";
				lblShowInf.BackColor       = Color.GreenYellow;

				// 一括メモ表示の無効化
				MotiShowLst_Update_memo("");

				// 持物表示の更新

				if (!rdbAddMode.Checked)
				{
					Moti_showUpdate();
					Moti_pnlDrawRect();
				}
				// 持物表示チェックボックスの初期化
				chbShowInf.Checked = false;

			}
		}
		private void rdbShowInfGara_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as the other display-info handlers, with the pattern attribute as the
			// selected view.
			if(rdbShowInfGara.Checked)
			{
				rdbShowInfMemo.BackColor   = Color.WhiteSmoke;
				rdbShowInfKeep.BackColor   = Color.WhiteSmoke;
				rdbShowInfColor.BackColor  = Color.WhiteSmoke;
				rdbShowInfKubun.BackColor  = Color.WhiteSmoke;
				rdbShowInfGara.BackColor   = Color.LightSkyBlue;
				rdbShowInfTokutyo.BackColor= Color.WhiteSmoke;
				lblShowInf.Text            = "柄";
				lblShowInf.BackColor       = Color.GreenYellow;

				// 一括メモ表示の無効化
				MotiShowLst_Update_memo("");

				// 持物表示の更新

				if (!rdbAddMode.Checked)
				{
					Moti_showUpdate();
					Moti_pnlDrawRect();
				}
				// 持物表示チェックボックスの初期化
				chbShowInf.Checked = false;

			}
		}
		private void rdbShowInfTokutyo_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as the other display-info handlers, with the feature attribute as the
			// selected view.
			if(rdbShowInfTokutyo.Checked)
			{
				rdbShowInfMemo.BackColor   = Color.WhiteSmoke;
				rdbShowInfKeep.BackColor   = Color.WhiteSmoke;
				rdbShowInfColor.BackColor  = Color.WhiteSmoke;
				rdbShowInfKubun.BackColor  = Color.WhiteSmoke;
				rdbShowInfGara.BackColor   = Color.WhiteSmoke;
				rdbShowInfTokutyo.BackColor= Color.LightSkyBlue;
				lblShowInf.Text            = "特徴";
				lblShowInf.BackColor       = Color.GreenYellow;

				// 一括メモ表示の無効化
				MotiShowLst_Update_memo("");

				// 持物表示の更新

				if (!rdbAddMode.Checked)
				{
						Moti_showUpdate();
						Moti_pnlDrawRect();
				}
				// 持物表示チェックボックスの初期化
				chbShowInf.Checked = false;

			}
		}
		private void pnlMoti_MouseDown(object sender, MouseEventArgs e)
		{
			flgPicDrag = true;
			pPicDragStart = e.Location;		// マウスにキャプチャされているので、こちらのカーソル位置で良い

		}
		private void pnlMoti_MouseMove(object sender, MouseEventArgs e)
		{
			Panel pnl = (Panel)sender;

			if (flgPicDrag == true)
			{
				// Only the vertical offset from the drag start is used, since the panel is always
				// placed at X = 0.
				Point pMove   = new Point(e.Location.X - pPicDragStart.X, e.Location.Y - pPicDragStart.Y);
				Point pNewLoc = pnlMoti.Location;
				int Ypnl      = pnlMoti.Location.Y + pMove.Y;
				// isaV works out to the absolute vertical mouse movement. Moves under 4 pixels are
				// ignored: for example, a drag start at Y 50 and a mouse at Y 52 give 2, so the
				// method returns.
				int isaV      = Ypnl - pnlMoti.Location.Y;
				if (isaV < 0) { isaV *= -1; }
				if (isaV<4) { return; }
				pnlMoti.Location = new Point(0, Ypnl);
				// The panel may range from 0 (top) down to parent height minus panel height
				// (bottom). Reaching either limit pins the panel there and ends the drag, so the
				// user must press again to keep dragging.
				if (pnlMoti.Location.Y >= 0)
				{
					pnlMoti.Location = new Point(0, 0);
					flgPicDrag = false;
					return;
				}
				if (Ypnl < (-pnlMoti.Height + pnlMotiParent.Height))
				{
					pnlMoti.Location = new Point(0, pnlMotiParent.Height - pnlMoti.Height);
					flgPicDrag = false;
					return;
				}

				double tik  = (pnlMoti.Height - pnlMotiParent.Height) / 100.0;
				double ritu = pnlMoti.Location.Y * (-1) / tik;
			}

		}
		private void pnlMoti_MouseUp(object sender, MouseEventArgs e)
		{
				flgPicDrag = false;
		}

		private void pnlMoti_LocationChanged(object sender, EventArgs e)
		{
			// The handler detaches itself while it runs, so a location change made during the
			// redraw does not re-enter it. It is attached again at the end.
			pnlMoti.LocationChanged -= new System.EventHandler(pnlMoti_LocationChanged);

			if (pnlMoti.Location.Y == 0)
			{
				scrlPic.Location = new Point(0,0);
			}
			else if ((pnlMoti.Location.Y * (-1)) >= (pnlMoti.Height - pnlMotiParent.Height))
			{
				scrlPic.Location = new Point(0, scrlPnl.Height - scrlPic.Height);
			}
			else
			{ 
				// Maps the panel's scroll fraction onto the thumb's travel. Example: panel 1000,
				// parent 400 gives tik 600; Y -300 gives RitY 0.5; with scrlPnl 400 and scrlPic
				// 40, the thumb goes to 3.6 * 50 = 180.
				int tik  = (pnlMoti.Height - pnlMotiParent.Height);
				double RitY = (double)(pnlMoti.Location.Y * (-1)) / (double)tik;

				double scrlY = ((scrlPnl.Height - scrlPic.Height) / 100.0) * (RitY * 100);
				scrlPic.Location = new Point(0, (int)scrlY);
			}
			pnlMoti.Refresh();

			Moti_pnlDrawRect();

			pnlMoti.LocationChanged += new System.EventHandler(pnlMoti_LocationChanged);
		}

		private void timPingChk_Tick(object sender, EventArgs e)
		{
			// Only shows the state held in Pb.SvrPing; this timer does no network check itself.
			if (Pb.SvrPing == true)
			{
				lblSvrPing.Text = "通信OK";
				lblSvrPing.BackColor = Color.LimeGreen;
			}
			else
			{ 
				lblSvrPing.Text = "通信NG";
				lblSvrPing.BackColor = Color.DarkOrange;
			}
		}

		private void timReadFocus_Tick(object sender, EventArgs e)
		{
			// While flgCodeRead is true, each tick pulls focus back to the code-reader box.
			// Entering the remark box or opening a drop-down clears the flag, and closing a
			// drop-down sets it again.
			if (!flgCodeRead) { return; }

			txbCodeRead.Focus();
		}

		private void txbCodeRead_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void txbTokki_Enter(object sender, EventArgs e)
		{
			flgCodeRead = false;
		}

		private void pnlMotiEdit_Paint(object sender, PaintEventArgs e)
		{

		}

		private void bgwImgGet_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			var worker = (BackgroundWorker)sender;
			// Polls every 100 ms until cancellation is requested. Nothing is read while
			// flgImgGetRun is false, which is the case from a successful capture until the UI
			// thread has shown the image.
			while (!bgwImgGet.CancellationPending)
			{
				System.Threading.Thread.Sleep(100);

				if (flgImgGetRun==false) { continue; }

				try
				{
					string moveDir = Application.StartupPath + @"\cam\image";
					if (!Directory.Exists(moveDir)) { Directory.CreateDirectory(moveDir); }

					// 格納ディレクトリから画像を読み込み
					string[] files = Pb.Cmn.File.GetFiles_FromDirectory(moveDir, out Pb.Cmn.ErrTxt1, "*.jpg");
					if (files.Length == 0) { continue; }

					// ファイルの更新日付でソートして、最初のファイルをキャプチャ
					List<string[]> lstTmpFile = new List<string[]>();
					for (int j = 0; j < files.Length; j++)
					{
						// The yyyyMMddHHmmssfff form sorts as text in time order, so
						// Pb.CompareByUpdDt can order the [path, timestamp] pairs by string. Only
						// the first entry after the sort is taken on each pass.
						DateTime dt    = File.GetLastWriteTime(files[j]);
						string   dtStr = dt.ToString("yyyyMMddHHmmssfff");

						lstTmpFile.Add(new string[] { files[j], dtStr });
					}
					lstTmpFile.Sort(Pb.CompareByUpdDt);
					ImgFile2 = lstTmpFile[0][0];

					// ファイルの存在確認
					if (File.Exists(ImgFile2))
					{
						int i = 0;
						int ret=0;
						// Tries the move up to 100 times, 1 ms apart. An empty Pb.Cmn.ErrTxt1
						// after a call counts as success.
						do
						{
							Pb.Cmn.File.FileMove(ImgFile2, imgPath, out Pb.Cmn.ErrTxt1, true, 5, 0);
							if (Pb.Cmn.ErrTxt1 == "")
							{
								ret = 1;
								break;
							}
							System.Threading.Thread.Sleep(1);

							i++;
						} while (i<100);


						// ret stays 0 when every move attempt fails, so the failure branch below
						// runs in that case.
						if (ret==1)
						{
 							// 画像の高速取込み
							Pb.BmpCaptureLoad(imgPath);
						}
						else
						{
							// 表示
							CmnMsgBox.Show("撮影失敗", (int)CmnMsgBox.BtnStyle.Red, "");

							// NG音声再生
							if (Pb.setSys.AddNgSE != "" && File.Exists(Pb.setSys.AddNgSE))
							{
								WMP1.URL = Pb.setSys.AddNgSE;
							}
							// flgImgGetRun stays true on failure, so the next poll tries the
							// folder again.
							continue;
						}

                        // Clears the flag before reporting, so the worker does not pick up another
                        // file until ProgressChanged sets it back.
                        flgImgGetRun = false;
						worker.ReportProgress(1);

					}
				}
				catch (Exception)
				{
				}

			}
		}

		private void bgwImgGet_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// Runs on the UI thread. The old picture is disposed first, and a clone of
			// Pb.bmpCapture is shown so that Pb.Dispose_Image can release Pb's own bitmap.
			if (picMoti.Image != null) { picMoti.Image.Dispose(); picMoti.Image = null; }

			picMoti.Image = (Image)Pb.bmpCapture.Clone();
			Pb.Dispose_Image();
			tempPath = imgPath;


			// 【持物カメラ】プレビュー自動連続モードオプションが有効な場合
			if (Pb.Options.V7OPT0017)
			{
				// With V7OPT0017 on, every captured image is added straight away as a new item and
				// the totals and view are refreshed. Otherwise it is applied only when add mode
				// and continuous mode are both checked.
				AddMotimono("", false);
				Moti_ValSet();
				Moti_RowValSet();
				Moti_showUpdate();
			}  
			else if (rdbAddMode.Checked && chbRenzoku.Checked)
			{
				btnApply_Click(null, System.EventArgs.Empty);
			}

			// Re-arms the worker so it polls for the next image.
			flgImgGetRun = true;

		}
		private void bgwImgGet_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
		}

		private void btnMotiListKubun_Click(object sender, EventArgs e)
		{
			//-------
			// 区分
			//-------
			ddmMotiListKubunLst = new List<CmnDropDownMenu.MenuSource>();

			// 全て
			CmnDropDownMenu.MenuSource ms = new CmnDropDownMenu.MenuSource();
			// Entry 0 is always "全て", so entry i + 1 of the menu matches Pb.mMotiListKubunLst[i].
			// The select handler relies on this offset.
			ms.val1 = "全て";
			ms.backColor = Color.White;
			ddmMotiListKubunLst.Add(ms);

			for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
			{ 
				ms = new CmnDropDownMenu.MenuSource();
				ms.val1      = Pb.mMotiListKubunLst[i].kubun_name;
				ms.backColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);


				ddmMotiListKubunLst.Add(ms);

			}

			Label lbl = lblMotiListKubun;
			// this.Location minus the form's origin as the label sees it gives the label's screen
			// position. fx is therefore the label's left edge less 5, and fy is its bottom edge,
			// so the menu opens just under the label.
			int fx = this.Location.X - lbl.PointToClient(this.Location).X - 5;
			int fy = this.Location.Y - lbl.PointToClient(this.Location).Y + ((Label)lbl).Height;
			CmnDropDownMenu ddm = new CmnDropDownMenu(lbl, ddmMotiListKubunLst, 200, fx, fy, ref ddmMotiListKubunIdx);

			ddm._Select  += new CmnDropDownMenu.Selecter(ev_MotiListKubunSelect);
			ddm._Deactive += new CmnDropDownMenu.Deactive(ev_MotiListKubunDeactive);
			ddm.Show();
		}
		private void ev_MotiListKubunSelect(string Val1, int selIdx, string id)
		{
			lblMotiListKubun.Text = Val1;
			ddmMotiListKubunIdx = selIdx;

			// 初期化
			_SelectMoti = 0;
			_SelectPnl  = 0;

			// 持物からピックアップ
			Motimono_Set();

			Moti_ValSet();			// 持物の合計表示
			Moti_RowValSet();

			// 一括表示
			Motimono_ReSet();
			MotiShowLst_Update_memo("");
			MotiShowLst_Update_tmb("");

			// 持物の多様な並び順対応
			Sort_Execute(0);

			// 持物スクロールバーの設定
			ScrlbarSet();
			// Called directly to line up the scroll thumb with the panel's new range after
			// ScrlbarSet.
			pnlMoti_LocationChanged(null, EventArgs.Empty);

			// 色
			Color col = Color.GhostWhite;
			// Index 0 ("全て") uses GhostWhite. Any other index reads the colour at selIdx - 1
			// because of the extra first entry.
			if (ddmMotiListKubunIdx > 0)
			{ 
				col = Color.FromArgb(Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].color_r, Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].color_g, Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].color_b);
			}
			lblMotiListKubun.BackColor = col;
			pnlMoti.BackColor          = col;


			// 持物データがない場合は、新規モードにする。
			if (dMotimonoLst.Count == 0 && !Pb.Options.V7OPT0017) { rdbAddMode.Checked = true; return; }


			// 【持物カメラ】プレビューの連続モードの時はモードを切り替える。
			if (Pb.Options.V7OPT0017)
			{
				Mode_Change();
			}
		}
		private void ev_MotiListKubunDeactive()
		{
			flgCodeRead = true;
		}

		private void btnStatusList_Click(object sender, EventArgs e)
		{
			// An empty original list stops here with a message, before any splash screen is shown
			// or the status form is opened.
			if (dMotimonoLstOrg.Count == 0)
			{
				CmnMsgBox.Show("持物リストに持物が登録されていません。\r\n登録してください。", (int)CmnMsgBox.BtnStyle.Blue, "");
				return;
			}
			
			F04_MotiStatusList.MotiStatusList_Arg mslArg = new F04_MotiStatusList.MotiStatusList_Arg();

			// スプラッシュ表示
			Pb.Cmn.SplashStart2();
			System.Threading.Thread.Sleep(500);

			// Current user, stay dates and the selected category are passed to the status form
			// through mslArg. The category name and index are read back from it afterwards.
			mslArg.Pb               = Pb;
			mslArg.NyusyoInf        = this.NyusyoInf;
			mslArg.dMotimonoLstOrg  = dMotimonoLstOrg;
			mslArg.mMotiListKubunLst= Pb.mMotiListKubunLst;
			mslArg.mColorLst        = mColorLst;
			mslArg.mMotiStatusLst   = mMotiStatusLst;

			mslArg.userInf           = new F04_MotiStatusList.UserInf();
			mslArg.userInf.user_name = lblUser.Text;
			mslArg.userInf.user_img  = picUser.Image;
			mslArg.userInf.in_dt     = lblInDt.Text;
			mslArg.userInf.out_dt    = lblOutDt.Text;

			mslArg.kubun_idx         = this.ddmMotiListKubunIdx;
			mslArg.kubun_name        = this.lblMotiListKubun.Text;

			F04_MotiStatusList.ShowForm(mslArg);

			// 持物リスト区分は持物ステータス画面で処理が終了したあと、区分名とインデックスが同期されていない可能性がある。
			// それを同期させなければおかしな状態になることがある。
			ev_MotiListKubunSelect(mslArg.kubun_name, mslArg.kubun_idx, "");

		}

		private void ddmKityoFlg_Click(object sender, EventArgs e)
		{
			// 空白と○
			List<string> ddmLst = new List<string>();
			// The list holds just two entries, a blank and "○", and the selected index is kept in
			// ddmKityoFlgIdx.
			ddmLst.Add("");
			ddmLst.Add("○");

			Label lbl = ddmKityoFlg;
			int fx    = this.Location.X - lbl.PointToClient(this.Location).X - 5;
			int fy    = this.Location.Y - lbl.PointToClient(this.Location).Y + ((Label)lbl).Height;
			// The menu is given the label's own width and placed under the label, using the same
			// offset maths as the category menu.
			CmnDropDownMenu ddm = new CmnDropDownMenu(lbl, ddmLst, lbl.Width, fx, fy, ref ddmKityoFlgIdx);

			ddm._Select  += new CmnDropDownMenu.Selecter(ev_KityoFlgSelect);
			ddm._Deactive += new CmnDropDownMenu.Deactive(ev_KityoFlgDeactive);
			ddm.Show();
		}
		private void ev_KityoFlgSelect(string Val1, int selIdx, string id)
		{
			ddmKityoFlg.Text = Val1;
			ddmKityoFlgIdx   = selIdx;
		}
		private void ev_KityoFlgDeactive()
		{
			// Closing this menu re-enables code-reader focus, the same as the category menu.
			flgCodeRead = true;
		}
	}
}
