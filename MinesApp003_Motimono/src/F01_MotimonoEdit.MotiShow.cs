/*
 * Builds and drives the grid of item tiles on the edit form, and fills the detail fields for
 * whichever tile is selected. Motimono_Set filters dMotimonoLstOrg into dMotimonoLst by list
 * category and numbers items within each category via Create_dMotiCtgrNoLst. It then disposes the
 * old tiles and lays out one nested panel, label and picture set per item inside pnlMoti. Each
 * tile's controls are named with its list index, and selection links back to the data through
 * those names. _SelectPnl and _SelectMoti are shared by moti_Click, pnlMoti_AutoScroll,
 * Moti_showUpdate and Moti_pnlDrawRect. Moti_showUpdate reads dMotimonoLst[_SelectMoti], so
 * dMotimonoLst must be built before any selection is shown.
 */
namespace MinesApp003_Motimono
{
	#region ＞＞namespace内 参照 NameSpaceリスト

	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;


	using Mines_Public;

	using CmnProc;


	#endregion

	#region ＞＞[Class] F01_MotimonoEdit メインForm
	public partial class F01_MotimonoEdit : Form
	{




		#region ＞＞[Function] Create_dMotiCtgrNoLst Moti分類No生成

		/// <summary>
		/// Fills dMotiCtgrNoLst with [moti_id, "(n/total)"] pairs, where n is the item's running
		/// position among items of its category and total is that category's item count. The order
		/// comes from Pb.CompareByTourokuNew_MotiLst. For example, a sorted order of A, B, A, A
		/// gives the A items (1/3), (2/3), (3/3) and the B item (1/1).
		/// </summary>
		private void Create_dMotiCtgrNoLst()
		{
			// ToList works on a separate list, so sorting here leaves the display order of
			// dMotimonoLst unchanged.
			List<d_motimono> dMotimonoLst2 = dMotimonoLst.ToList();
			dMotimonoLst2.Sort(Pb.CompareByTourokuNew_MotiLst);
			List<string> moti_ctgr_idLst = new List<string>();
			for (int i = 0; i < dMotimonoLst2.Count; i++)
			{
				if (i == 0)
				{
					moti_ctgr_idLst.Add(dMotimonoLst2[i].moti_ctgr_id);
				}
				else
				{
					for (int j = 0; j < moti_ctgr_idLst.Count; j++)
					{
						if (moti_ctgr_idLst[j] != dMotimonoLst2[i].moti_ctgr_id)
						{
							moti_ctgr_idLst.Add(dMotimonoLst2[i].moti_ctgr_id);
							break;
						}
					}
				}
			}

			List<int> ctgr_cnt = new List<int>();
			for (int i = 0; i < moti_ctgr_idLst.Count; i++)
			{
				int cnt = 0;
				for (int j = 0; j < dMotimonoLst2.Count; j++)
				{
					if (dMotimonoLst2[j].moti_ctgr_id == moti_ctgr_idLst[i])
					{
						cnt++;
					}
				}
				ctgr_cnt.Add(cnt);
			}

			// ctgr_idx holds one running counter per entry of moti_ctgr_idLst, starting at 1. Each
			// item takes the counter of the first entry equal to its category and then advances
			// it.
			dMotiCtgrNoLst = new List<List<string>>();
			List<int> ctgr_idx = new List<int>();
			for (int i = 0; i < moti_ctgr_idLst.Count; i++)
			{
				ctgr_idx.Add(1);
			}
			for (int i = 0; i < dMotimonoLst2.Count; i++)
			{
				for (int j = 0; j < moti_ctgr_idLst.Count; j++)
				{
					if (dMotimonoLst2[i].moti_ctgr_id == moti_ctgr_idLst[j])
					{
						string no = string.Format("({0}/{1})", ctgr_idx[j], ctgr_cnt[j]);
						ctgr_idx[j]++;
						dMotiCtgrNoLst.Add(new List<string>() { dMotimonoLst2[i].moti_id, no });
						break;
					}
				}
			}

		}
		#endregion
		#region ＞＞[Function] Get_dMotiCtgrNo Moti分類Noリスト取得

		/// <summary>
		/// Scans the whole list and returns the number text of the last pair whose moti_id matches.
		/// It returns "" when nothing matches, including when dMotiCtgrNoLst is empty.
		/// </summary>
		private string Get_dMotiCtgrNo(string moti_id)
		{
			string rtn = "";
			for (int i = 0; i < dMotiCtgrNoLst.Count; i++)
			{
				if (moti_id == dMotiCtgrNoLst[i][0])
				{
					rtn = dMotiCtgrNoLst[i][1];
				}
			}
			return rtn;
		}
		#endregion
		#region ＞＞[Function] Reset_MotiShowLst_PartName MotiShowPnl_Part Name初期化

		/// <summary>
		/// Renames each tile's panel, labels and picture after its current position in
		/// _MotiShowLst. moti_Click parses the index from the picture name, and Moti_pnlDrawRect
		/// finds the selected frame as "pnl" + _SelectPnl, so the names must match the positions.
		/// The kopnl names are not reset here.
		/// </summary>
		private void Reset_MotiShowLst_PartName()
		{
			for (int i = 0; i < _MotiShowLst.Count; i++)
			{
				_MotiShowLst[i].pnl.Name = "pnl" + i.ToString();
				_MotiShowLst[i].name.Name = "name" + i.ToString();
				_MotiShowLst[i].no.Name = "no" + i.ToString();
				_MotiShowLst[i].tokki.Name = "tokki" + i.ToString();
				_MotiShowLst[i].pic.Name = "pic" + i.ToString();
			}
		}
		#endregion

		#region ＞＞[Function] Motimono_Set 持ち物を MotiShow 画面へセットする

		/// <summary>
		/// Rebuilds dMotimonoLst from dMotimonoLstOrg under the current list-category filter, then
		/// recreates every tile control. The tiles are built in dMotimonoLst order, so tile index i
		/// and data index i refer to the same item.
		/// </summary>
		private void Motimono_Set()
		{
			{   // dMotimonoLst moti_list_kubun_id に従って入れ替える


				dMotimonoLst = new List<d_motimono>();
				for (int i = 0; i < dMotimonoLstOrg.Count; i++)
				{
					// Each item is a new d_motimono with every field assigned, so fields set later
					// on dMotimonoLst entries are set on these objects, not on the dMotimonoLstOrg
					// entries.
					d_motimono data = new d_motimono();
					data.user_id = dMotimonoLstOrg[i].user_id;
					data.nyusyo_id = dMotimonoLstOrg[i].nyusyo_id;
					data.moti_id = dMotimonoLstOrg[i].moti_id;
					data.moti_grp_id = dMotimonoLstOrg[i].moti_grp_id;
					data.moti_ctgr_id = dMotimonoLstOrg[i].moti_ctgr_id;
					data.moti_no = dMotimonoLstOrg[i].moti_no;
					data.moti_name = dMotimonoLstOrg[i].moti_name;
					data.image = dMotimonoLstOrg[i].image;
					data.tokki = dMotimonoLstOrg[i].tokki;
					data.keep_flg = dMotimonoLstOrg[i].keep_flg;
					data.keep_syozai_id = dMotimonoLstOrg[i].keep_syozai_id;
					data.kityo_flg = dMotimonoLstOrg[i].kityo_flg;
					data.chk_flg = dMotimonoLstOrg[i].chk_flg;
					data.chk_flg2 = dMotimonoLstOrg[i].chk_flg2;
					data.color_id = dMotimonoLstOrg[i].color_id;
					data.color_id2 = dMotimonoLstOrg[i].color_id2;
					data.color_id3 = dMotimonoLstOrg[i].color_id3;
					data.gara_id = dMotimonoLstOrg[i].gara_id;
					data.tokutyo_id = dMotimonoLstOrg[i].tokutyo_id;
					data.syoyu_serial = dMotimonoLstOrg[i].syoyu_serial;
					data.moti_status = dMotimonoLstOrg[i].moti_status;
					data.moti_list_kubun_id = dMotimonoLstOrg[i].moti_list_kubun_id;
					data.add_dt = dMotimonoLstOrg[i].add_dt;
					data.add_staff = dMotimonoLstOrg[i].add_staff;
					data.add_pgm = dMotimonoLstOrg[i].add_pgm;
					data.add_terminal = dMotimonoLstOrg[i].add_terminal;
					data.upd_dt = dMotimonoLstOrg[i].upd_dt;
					data.upd_staff = dMotimonoLstOrg[i].upd_staff;
					data.upd_pgm = dMotimonoLstOrg[i].upd_pgm;
					data.upd_terminal = dMotimonoLstOrg[i].upd_terminal;
					data.proc_flg = dMotimonoLstOrg[i].proc_flg;
					data.data_flg = dMotimonoLstOrg[i].data_flg;

					// When the label does not read "全て", the dropdown index is one ahead of
					// Pb.mMotiListKubunLst, so ddmMotiListKubunIdx must be at least 1 here.
					if (lblMotiListKubun.Text == "全て")
					{
						dMotimonoLst.Add(data);
					}
					else
					{
						if (Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].moti_list_kubun_id == "another")
						{
							// The "another" filter also takes items whose category is null or
							// empty. Moti_showUpdate likewise treats those as "another".
							if (dMotimonoLstOrg[i].moti_list_kubun_id == null
								|| dMotimonoLstOrg[i].moti_list_kubun_id == ""
								|| dMotimonoLstOrg[i].moti_list_kubun_id == "another"
								)
							{
								dMotimonoLst.Add(data);
							}
						}
						else
						{
							if (dMotimonoLstOrg[i].moti_list_kubun_id == Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].moti_list_kubun_id)
							{
								dMotimonoLst.Add(data);
							}
						}
					}




				}


				{   // Moti分類Noリスト生成

					Create_dMotiCtgrNoLst();

				}

				{   // ウインドウ数 Row数カウント

					// Ceiling division of the item count by tiles per row. For example, 10 items
					// at width 4 give 2 rows with a remainder of 2, so 3 rows.
					int row_cnt = dMotimonoLst.Count / _MotiShowWidth;
					int row_surplus = dMotimonoLst.Count % _MotiShowWidth;
					if (row_surplus > 0)
					{
						row_cnt++;
					}
					_MotiShowRowMax = row_cnt;
				}

				{   // 画面RE作成 1回クリア

					// The old tiles' images and controls are disposed before the list is replaced,
					// so tiles from the last build leave pnlMoti and release their resources.
					if (_MotiShowLst != null && _MotiShowLst.Count > 0)
					{   // Dispose

						for (int i = 0; i < _MotiShowLst.Count; i++)
						{
							if (_MotiShowLst[i].pic.Image != null)
							{
								_MotiShowLst[i].pic.Image.Dispose();
								_MotiShowLst[i].pic.Image = null;
							}
							_MotiShowLst[i].pic.Dispose();
							_MotiShowLst[i].tokki.Dispose();
							_MotiShowLst[i].no.Dispose();
							_MotiShowLst[i].name.Dispose();
							_MotiShowLst[i].kopnl.Dispose();
							_MotiShowLst[i].pnl.Dispose();
						}

					}

					_MotiShowLst = new List<Motimono>();

					{   // 定数
						int anatu = _MotiShowWidth;
						int selma = 4;
						int kabe = 1;
						int w = pnlMotiParent.Width;
						// Tile width splits the parent width into _MotiShowWidth columns with a
						// margin of selma on each side of every column, minus kabe. For example,
						// width 410 and 4 columns give (410 - 20) / 4 - 1 = 96 with integer
						// division.
						int pnl_w = (w - (selma * (anatu + 1))) / anatu - (kabe);

						int yoko = _MotiShowHeight;
						int h = pnlMotiParent.Height;
						// Tile height fits _MotiShowHeight rows into the visible parent height.
						// For example, height 300 and 3 rows give (300 - 12) / 3 - 1 = 95. Rows
						// beyond that extend pnlMoti and are reached by scrolling.
						int pnl_h = (h - selma * (yoko)) / yoko - (kabe);

						int width_idx = 0;
						int height_idx = 0;
						for (int i = 0; i < dMotimonoLst.Count; i++)
						{
							// The column counter wraps before a tile is placed, so after the loop
							// height_idx is the last row used, and 0 when there are no items.
							if (width_idx >= _MotiShowWidth)
							{
								width_idx = 0;
								height_idx++;
							}


							Motimono note = new Motimono();
							note.user_id = dMotimonoLst[i].user_id;
							note.nyusyo_id = dMotimonoLst[i].nyusyo_id;
							note.moti_id = dMotimonoLst[i].moti_id;
							note.moti_grp_id = dMotimonoLst[i].moti_grp_id;
							note.moti_grp_no = "";
							// The group number is taken from the first matching Pb.mMotiGrpLst
							// entry. It stays "" when the group id is not in the master list; the
							// category number lookup below works the same way.
							for (int j = 0; j < Pb.mMotiGrpLst.Count; j++)
							{
								if (Pb.mMotiGrpLst[j].moti_grp_id == note.moti_grp_id)
								{
									int temp = Pb.mMotiGrpLst[j].moti_grp_no;
									string ntemp = temp.ToString();
									note.moti_grp_no += ntemp;
									break;
								}
							}
							note.moti_ctgr_id = dMotimonoLst[i].moti_ctgr_id;
							note.moti_ctgr_no = "";
							for (int j = 0; j < Pb.mMotiCtgrLst.Count; j++)
							{
								if (Pb.mMotiCtgrLst[j].moti_ctgr_id == note.moti_ctgr_id)
								{
									string stemp = Pb.mMotiCtgrLst[j].moti_ctgr_no.ToString();
									note.moti_ctgr_no += stemp;
									break;
								}
							}
							note.moti_list_kubun_id = dMotimonoLst[i].moti_list_kubun_id;
							note.pnl = new Panel();
							note.kopnl = new Panel();
							note.name = new Label();
							note.no = new Label();
							note.tokki = new Label();
							note.pic = new PictureBox();

							// Names carry the index i; moti_Click and Moti_pnlDrawRect depend on
							// these names.
							note.pnl.Name = "pnl" + i.ToString();
							note.kopnl.Name = "kopnl" + i.ToString();
							note.name.Name = "name" + i.ToString();
							note.no.Name = "no" + i.ToString();
							note.tokki.Name = "tokki" + i.ToString();
							note.pic.Name = "pic" + i.ToString();

							note.pnl.Parent = pnlMoti;
							// The outer pnl holds only kopnl, and the labels and picture sit in
							// kopnl. kopnl is 4 pixels smaller and inset by 2, so the outer
							// panel's BackColor shows as a 2-pixel frame. That frame is what
							// pnlDrawRect and pnlCrearRect recolor.
							note.kopnl.Parent = note.pnl;
							note.name.Parent = note.kopnl;
							note.no.Parent = note.kopnl;
							note.tokki.Parent = note.kopnl;
							note.pic.Parent = note.kopnl;

							// X is margin times (column + 1) plus preceding tile widths. For
							// example, column 2 with width 96 gives 4 * 3 + 96 * 2 = 204. Y works
							// the same way by row.
							note.pnl.Location = new Point((selma * (width_idx + 1)) + pnl_w * width_idx, (selma * (height_idx + 1)) + pnl_h * height_idx);
							note.pnl.Width = pnl_w;
							note.pnl.Height = pnl_h;                            // 枠

							note.kopnl.Location = new Point(kabe * 2, kabe * 2);
							note.kopnl.Width = pnl_w - 4;
							note.kopnl.Height = pnl_h - 4;
							note.kopnl.BackColor = Color.GhostWhite;            // 中身枠

							note.name.Width = pnl_w - (kabe * 2);
							note.name.Height = 16;
							note.name.Location = new Point(kabe * 1, kabe * 1);  // 名称
							note.no.AutoSize = true;
							note.no.Location = new Point((note.pnl.Width) - 60, kabe * 1);  // 分類No
							note.no.BringToFront();
							note.tokki.Width = pnl_w - (kabe * 2);
							note.tokki.Height = 16;
							note.tokki.Location = new Point(kabe * 1, (note.pnl.Height - note.tokki.Height) - 4);  // 特記
							note.pic.SizeMode = PictureBoxSizeMode.Zoom;
							note.pic.Location = new Point(kabe * 2, note.name.Location.Y + note.name.Height + kabe * 2);
							note.pic.Width = note.pnl.Width - 6;
							note.pic.Height = note.pnl.Height - ((note.name.Location.Y + note.name.Height) + note.tokki.Height + 6);  // 画像

							note.name.Font = new Font("", 11, FontStyle.Bold);
							note.no.Font = new Font("", 11, FontStyle.Bold);
							note.tokki.Font = new Font("", 11, FontStyle.Bold);

							note.pic.BorderStyle = BorderStyle.FixedSingle;

							note.name.Text = "";
							note.no.Text = "";
							note.tokki.Text = "";
							note.pic.Image = null;


							// Only the picture reacts to clicks for selection. Every part forwards
							// mouse down, move and up to the pnlMoti handlers, so dragging works
							// from anywhere on a tile.
							note.pic.Click += new EventHandler(moti_Click);

							note.pnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
							note.pnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
							note.pnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
							note.kopnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
							note.kopnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
							note.kopnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
							note.name.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
							note.name.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
							note.name.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
							note.no.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
							note.no.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
							note.no.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
							note.tokki.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
							note.tokki.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
							note.tokki.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
							note.pic.MouseDown += new MouseEventHandler(motiPnlPic_MouseDown);
							note.pic.MouseMove += new MouseEventHandler(motiPnlPic_MouseMove);
							note.pic.MouseUp += new MouseEventHandler(motiPnlPic_MouseUp);


							// In smart mode the name and remark labels are hidden, and the picture
							// takes the space from near the top to near the bottom of the tile.
							if (Pb.SmartMode)
							{
								note.name.Visible = false;
								note.tokki.Visible = false;
								note.pic.Location = new Point(kabe * 2, kabe * 4);
								note.pic.Width = note.pnl.Width - 6;
								note.pic.Height = note.pnl.Height - (kabe * 10);  // 画像
							}

							// The category number is shown inside the name text, while the
							// separate no label is given the same text but kept hidden.
							note.name.Text = dMotimonoLst[i].moti_name + " " + Get_dMotiCtgrNo(dMotimonoLst[i].moti_id);
							note.no.Text = Get_dMotiCtgrNo(dMotimonoLst[i].moti_id);
							note.no.Visible = false;
							note.tokki.Text = dMotimonoLst[i].tokki;

							_MotiShowLst.Add(note);
							width_idx++;
						}

						// Called only after all tiles exist in _MotiShowLst.
						MotiShowLst_Update_tmb("");
						// pnlMoti grows to hold every row plus pnlMotiYohaku, and is never shorter
						// than the visible parent, so the scroll arithmetic in pnlMoti_AutoScroll
						// keeps a non-negative range.
						pnlMoti.Height = pnl_h * (height_idx + 1) + selma * (height_idx + 1) + pnlMotiYohaku;
						if (pnlMoti.Height < pnlMotiParent.Height)
						{
							pnlMoti.Height = pnlMotiParent.Height;
						}

						pnlMoti.Refresh();
					}
				}




			}   // end dMotimonoLst moti_list_kubun_id に従って入れ替える

		}
		#endregion

		#region ＞＞[Function] Motimono_ReSet 持ち物を MotiShow 画面へ再セットする

		/// <summary>
		/// Updates only the name text of each tile whose moti_id is found in dMotimonoLst; the
		/// pictures, remarks and layout are left as they are. Use it after item names change
		/// without rebuilding the tiles.
		/// </summary>
		private void Motimono_ReSet()
		{
			for (int i = 0; i < _MotiShowLst.Count; i++)
			{
				for (int j = 0; j < dMotimonoLst.Count; j++)
				{
					if (dMotimonoLst[j].moti_id == _MotiShowLst[i].moti_id)
					{
						_MotiShowLst[i].name.Text = dMotimonoLst[j].moti_name + " " + Get_dMotiCtgrNo(dMotimonoLst[j].moti_id);
						_MotiShowLst[i].pnl.Refresh();
						break;
					}
				}
			}
		}
		#endregion

		#region ＞＞[Function] pnlMoti_scroll Motiスクロール
		/// <summary>
		/// Scrolls pnlMoti so the tile for moti_id sits at the top, then selects it. It does
		/// nothing unless Pb.Options.V5OPT0002 is on, and it falls back to the first tile when
		/// moti_id is not found.
		/// </summary>
		private void pnlMoti_AutoScroll(string moti_id)
		{
			if (!Pb.Options.V5OPT0002)
			{
				return;
			}

			int idx = 0;
			for (int i = 0; i < _MotiShowLst.Count; i++)
			{
				if (_MotiShowLst[i].moti_id == moti_id)
				{
					idx = i;
					break;
				}
			}

			{   // スクロール位置を計算
				// Scrolling moves pnlMoti itself to a negative Y inside its parent, 4 pixels above
				// the tile's top. The value is clamped between 0 and -(pnlMoti.Height - parent
				// height). For example, with heights 800 and 300, a tile at Y 404 gives -400, and
				// a tile at Y 604 gives -600, which clamps to -500.
				int set_val = (-1 * _MotiShowLst[idx].pnl.Location.Y) + 4;
				if (set_val > 0)
				{
					set_val = 0;
				}
				else if (((-1 * set_val)) >= (pnlMoti.Height - pnlMotiParent.Height))
				{
					set_val = (pnlMoti.Height - pnlMotiParent.Height) * -1;
				}
				pnlMoti.Location = new Point(0, set_val);
			}

			{   // 表示ロジック
				_SelectPnl = idx;
				_SelectMoti = idx;
				Moti_pnlDrawRect();
			}
		}
		#endregion

		#region ＞＞[Function] Moti_Click

		/// <summary>
		/// Clicks on an empty picture are ignored. The tile index comes from the control name; the
		/// tiles are named by their index in the whole list, so it is the item index.
		/// </summary>
		private void moti_Click(object sender, EventArgs e)
		{
			PictureBox pnl = (PictureBox)sender;
			if (pnl.Image == null)
			{
				return;
			}

			// If the name does not parse, TryParse sets _SelectPnl to 0.
			int.TryParse(pnl.Name.Replace("pic", ""), out _SelectPnl);
			_SelectMoti = _SelectPnl;
			Moti_showUpdate();
			Moti_pnlDrawRect();
		}
		#endregion

		#region ＞＞[Function] motiPnl_MouseDown

		/// <summary>
		/// The tile's own X and Y are passed on unchanged with the button set to Left, and sender
		/// is replaced by null for pnlMoti_MouseDown. The move and up handlers below do the same.
		/// </summary>
		private void motiPnl_MouseDown(object sender, MouseEventArgs e)
		{
			Panel pnl = (Panel)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			pnlMoti_MouseDown(null, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnl_MouseMove

		private void motiPnl_MouseMove(object sender, MouseEventArgs e)
		{
			Panel pnl = (Panel)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			pnlMoti_MouseMove(null, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnl_MouseUp

		private void motiPnl_MouseUp(object sender, MouseEventArgs e)
		{
			Panel pnl = (Panel)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			pnlMoti_MouseUp(null, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnlLbl_MouseDown

		/// <summary>
		/// Label events go to the label's parent, kopnl, through the panel handler, keeping the
		/// label's own X and Y. The picture handlers below do the same for the PictureBox.
		/// </summary>
		private void motiPnlLbl_MouseDown(object sender, MouseEventArgs e)
		{
			Label lbl = (Label)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			motiPnl_MouseDown(lbl.Parent, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnlLbl_MouseMove

		private void motiPnlLbl_MouseMove(object sender, MouseEventArgs e)
		{
			Label lbl = (Label)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			motiPnl_MouseMove(lbl.Parent, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnlLbl_MouseUp

		private void motiPnlLbl_MouseUp(object sender, MouseEventArgs e)
		{
			Label lbl = (Label)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			motiPnl_MouseUp(lbl.Parent, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnlPic_MouseDown

		private void motiPnlPic_MouseDown(object sender, MouseEventArgs e)
		{
			PictureBox pic = (PictureBox)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			motiPnl_MouseDown(pic.Parent, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnlPic_MouseMove

		private void motiPnlPic_MouseMove(object sender, MouseEventArgs e)
		{
			PictureBox pic = (PictureBox)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			motiPnl_MouseMove(pic.Parent, e2);
		}
		#endregion
		#region ＞＞[Function] motiPnlPic_MouseUp

		private void motiPnlPic_MouseUp(object sender, MouseEventArgs e)
		{
			PictureBox pic = (PictureBox)sender;
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
			motiPnl_MouseUp(pic.Parent, e2);
		}
		#endregion


		#region ＞＞[Function] Moti_showUpdate MotiShow情報更新

		/// <summary>
		/// Loads the fields of dMotimonoLst[_SelectMoti] into the detail controls. Each lookup
		/// first resets its index and text, so a value missing from its master list shows blank or
		/// the first entry.
		/// </summary>
		private void Moti_showUpdate()
		{
			if (rdbEditMode.Checked || rdbChkMode.Checked || Pb.Options.V7OPT0017 && dMotimonoLst.Count > 0)
			{
				// Pulls a past-the-end selection back to the last item and shifts _SelectPnl by
				// the same amount. For example, 5 items with _SelectMoti 7 give temp 3,
				// _SelectMoti 4 and _SelectPnl 4.
				if (_SelectMoti >= dMotimonoLst.Count)
				{
					int temp = _SelectMoti - dMotimonoLst.Count + 1;
					_SelectMoti = dMotimonoLst.Count - 1;
					_SelectPnl = _SelectPnl - temp;
				}
				if (_SelectMoti < 0)
				{
					_SelectMoti = _SelectPnl;
				}
				_MotiId = dMotimonoLst[_SelectMoti].moti_id;
				ddmMotiCtgr.Text = dMotimonoLst[_SelectMoti].moti_name;
				_MotiCtgrId = dMotimonoLst[_SelectMoti].moti_ctgr_id;
				_MotiGrpId = dMotimonoLst[_SelectMoti].moti_grp_id;
				txbTokki.Text = dMotimonoLst[_SelectMoti].tokki;
				chbKeep.Checked = dMotimonoLst[_SelectMoti].keep_flg == "○" ? true : false;
				ddmKeepSyozaiIdx = 0;
				ddmKeepSyozai.Text = keepSyozaiLst[0];
				for (int i = 0; i < mKeepSyozaiLst.Count; i++)
				{
					if (mKeepSyozaiLst[i].keep_syozai_id == dMotimonoLst[_SelectMoti].keep_syozai_id)
					{
						ddmKeepSyozai.Text = keepSyozaiLst[i];
						ddmKeepSyozaiIdx = i;
						break;
					}
				}
				ddmColorIdx = 0;
				ddmColor.Text = "";
				// mColorLst is searched by id, but the display text comes from colorLst at the
				// same index, so the two lists must stay parallel. The same holds for
				// mKeepSyozaiLst with keepSyozaiLst and mMotiStatusLst with motistatusLst.
				for (int i = 0; i < mColorLst.Count; i++)
				{
					if (mColorLst[i].color_id == dMotimonoLst[_SelectMoti].color_id)
					{
						ddmColor.Text = colorLst[i].val1;
						ddmColorIdx = i;
						break;
					}
				}
				ddmColor2Idx = 0;
				ddmColor2.Text = "";
				for (int i = 0; i < mColorLst.Count; i++)
				{
					if (mColorLst[i].color_id == dMotimonoLst[_SelectMoti].color_id2)
					{
						ddmColor2.Text = colorLst[i].val1;
						ddmColor2Idx = i;
						break;
					}
				}
				ddmColor3Idx = 0;
				ddmColor3.Text = "";
				for (int i = 0; i < mColorLst.Count; i++)
				{
					if (mColorLst[i].color_id == dMotimonoLst[_SelectMoti].color_id3)
					{
						ddmColor3.Text = colorLst[i].val1;
						ddmColor3Idx = i;
						break;
					}
				}
				ddmMotiStatusIdx = 0;
				ddmMotiStatus.Text = "";
				for (int i = 0; i < mMotiStatusLst.Count; i++)
				{
					if (mMotiStatusLst[i].moti_status_id == dMotimonoLst[_SelectMoti].moti_status)
					{
						ddmMotiStatus.Text = motistatusLst[i];
						ddmMotiStatusIdx = i;
						break;
					}
				}

				ddmListKubunIdx = 0;
				ddmListKubun.Text = "";
				ddmListKubun.BackColor = Color.White;
				if (dMotimonoLst[_SelectMoti].moti_list_kubun_id == null || dMotimonoLst[_SelectMoti].moti_list_kubun_id == "")
				{
					// An empty list category is written back into the item as "another", so the
					// lookup below finds it and the filter in Motimono_Set treats it the same way.
					dMotimonoLst[_SelectMoti].moti_list_kubun_id = "another";
				}
				for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
				{
					if (Pb.mMotiListKubunLst[i].moti_list_kubun_id == dMotimonoLst[_SelectMoti].moti_list_kubun_id)
					{
						ddmListKubun.Text = Pb.mMotiListKubunLst[i].kubun_name;
						ddmListKubunIdx = i;
						ddmListKubun.BackColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);
						break;
					}
				}

				ddmKityoFlgIdx = 0;
				ddmKityoFlg.Text = "";
				if (dMotimonoLst[_SelectMoti].kityo_flg == "1")
				{
					ddmKityoFlgIdx = 1;
					ddmKityoFlg.Text = "○";
				}

				// Pattern and feature start at -1 when nothing matches, while the other lookups
				// start at 0.
				ddmGaraIdx = -1;
				ddmGara.Text = "";
				for (int i = 0; i < mGaraLst.Count; i++)
				{
					if (mGaraLst[i].gara_id == dMotimonoLst[_SelectMoti].gara_id)
					{
						ddmGara.Text = mGaraLst[i].gara_name;
						ddmGaraIdx = i;
						break;
					}
				}

				ddmTokutyoIdx = -1;
				ddmTokutyo.Text = "";
				for (int i = 0; i < mTokutyoLst.Count; i++)
				{
					if (mTokutyoLst[i].tokutyo_id == dMotimonoLst[_SelectMoti].tokutyo_id)
					{
						ddmTokutyo.Text = mTokutyoLst[i].tokutyo_name;
						ddmTokutyoIdx = i;
						break;
					}
				}


				{   // 画像

					Pb.Load_Image(dMotimonoLst[_SelectMoti].image, -1, 0, 0);
					// The clone gives picMoti its own Bitmap before Pb.Dispose_Image is called.
					picMoti.Image = (Bitmap)(Pb.bmpCapture.Clone());
					Pb.Dispose_Image();
					tempPath = "";

				}

				{   // ボタン

					// With V7OPT0006 two independent checks each get a toggle label; otherwise
					// only the first check is used.
					if (Pb.Options.V7OPT0006)
					{
						btnMotiChk.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック１ 解除" : "チェック１";
						btnMotiChk2.Text = dMotimonoLst[_SelectMoti].chk_flg2 == "○" ? "チェック２ 解除" : "チェック２";
						btnMotiChkB.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック１ 解除" : "チェック１";
						btnMotiChkB2.Text = dMotimonoLst[_SelectMoti].chk_flg2 == "○" ? "チェック２ 解除" : "チェック２";
					}
					else
					{
						btnMotiChk.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック 解除" : "チェック";
						btnMotiChkB.Text = dMotimonoLst[_SelectMoti].chk_flg != "○" ? "チェック" : "チェック 解除";
					}
				}

			}
		}
		#endregion

		#region ＞＞[Function] Moti_pnlDrawRect Moti 選択時枠表示

		/// <summary>
		/// Sets the frame color on the tile panel whose name is "pnl" + _SelectPnl and clears every
		/// other panel in pnlMoti. kopnl panels are children of the tile panels, so they are not in
		/// this collection.
		/// </summary>
		private void Moti_pnlDrawRect()
		{
			foreach (var c in pnlMoti.Controls)
			{
				if (((Control)c).Name.Contains("pnl"))
				{
					Panel pnl = (Panel)c;
					if (((Control)c).Name == "pnl" + _SelectPnl.ToString())
					{
						pnlDrawRect(pnl);
					}
					else
					{
						pnlCrearRect(pnl);
					}
				}
			}
		}
		#endregion

		#region ＞＞[Function] Moti_pnlCrearRect Moti クリア

		private void Moti_pnlCrearRect()
		{
			foreach (var ctrl in pnlMoti.Controls)
			{
				if (((Control)ctrl).Name.Contains("pnl"))
				{
					Panel pnl = (Panel)ctrl;
					pnlCrearRect(pnl);
				}
			}
		}

		private void pnlDrawRect(Panel pnl)
		{
			// Only the outer panel's color changes; kopnl covers its interior, so the color shows
			// as the selection frame.
			pnl.BackColor = clrFrame;
			pnl.Refresh();
		}
		private void pnlCrearRect(Panel pnl)
		{
			pnl.BackColor = Color.GhostWhite;
			pnl.Refresh();
		}
		private void pnlDrawColor(Panel pnl)
		{
			pnl.BackColor = Color.PaleGreen;
			pnl.Refresh();
		}

		private void pnlDrawColor2(Panel pnl)
		{
			pnl.BackColor = Color.LightYellow;
			pnl.Refresh();
		}

		private void pnlUnDrawColor(Panel pnl)
		{
			pnl.BackColor = Color.GhostWhite;
			pnl.Refresh();
		}
		#endregion
		#region ＞＞[Function] Moti_ValSet Motiラベルセット

		/// <summary>
		/// Shows the total item count and the count still unchecked, and opens F01_CheckComplete
		/// once when the remaining count reaches zero.
		/// </summary>
		private void Moti_ValSet()
		{

			if (dMotimonoLst == null) { lblMotiCnt.Text = "0"; lblMotiZan.Text = "0"; return; }
			lblMotiCnt.Text = dMotimonoLst.Count.ToString();
			int cnt = 0;
			for (int i = 0; i < dMotimonoLst.Count; i++)
			{
				if (Pb.Options.V7OPT0006)
				{
					// With two checks an item counts as remaining unless both flags are "○". For
					// example, three items, one with both checks and one with only the first, give
					// 2.
					if (dMotimonoLst[i].chk_flg != "○" || dMotimonoLst[i].chk_flg2 != "○")
					{
						cnt++;
					}
				}
				else
				{
					if (dMotimonoLst[i].chk_flg != "○")
					{
						cnt++;
					}

				}
			}
			string tempStr = lblMotiZan.Text;
			lblMotiZan.Text = cnt.ToString();
			if (cnt == 0 && lblMotiCnt.Text != "0")
			{
				// The dialog opens only when the label value changes to 0, so repeated calls at
				// zero do not show it again; the Lime color still applies.
				if (tempStr != lblMotiZan.Text)
				{
					F01_CheckComplete frm = new F01_CheckComplete();
					frm.ShowDialog();
					frm.Dispose();
				}
				pnlMotiZan.BackColor = Color.Lime;
			}
			else
			{
				pnlMotiZan.BackColor = Color.WhiteSmoke;
			}

		}
		#endregion


		#region ＞＞[Function] Moti_RowValSet Moti行情報表示

		private void Moti_RowValSet()
		{
			// The last visible row is the first row plus _MotiShowHeight - 1, capped at the row
			// count. For example, first row 3 with height 3 gives 5, and a maximum of 4 caps it to
			// 4.
			_MotiShowRow2 = _MotiShowRow1 + (_MotiShowHeight - 1);
			if (_MotiShowRow2 > _MotiShowRowMax)
			{
				_MotiShowRow2 = _MotiShowRowMax;
			}
			lblMotiRowMin.Text = _MotiShowRow1.ToString();
			lblMotiRowMax.Text = _MotiShowRow2.ToString();
			lblMotiRowAll.Text = _MotiShowRowMax.ToString();
		}
		#endregion


	}    // class F01_MotimonoEdit : Form
	#endregion

}        // namespace MinesApp003_Motimono
