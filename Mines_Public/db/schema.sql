-- Mine's のテーブル（取引先DB mines_svr と 自身DB mines_tab に同じものを作る）
-- 列は Mines_Public/src の同名レコードクラスのプロパティ（int は int、他は文字列）

CREATE TABLE m_user (
  user_id varchar(64) NOT NULL,
  kokyaku_no varchar(255) DEFAULT '',
  user_name varchar(255) DEFAULT '',
  user_name_2 varchar(255) DEFAULT '',
  user_kana varchar(255) DEFAULT '',
  image varchar(255) DEFAULT '',
  seibetu varchar(255) DEFAULT '',
  seinengappi varchar(255) DEFAULT '',
  yubin varchar(255) DEFAULT '',
  jusyo text DEFAULT '',
  renrakusaki text DEFAULT '',
  kaigodo varchar(255) DEFAULT '',
  kaigodo_nintei_1 varchar(255) DEFAULT '',
  kaigodo_nintei_2 varchar(255) DEFAULT '',
  keikai_level varchar(255) DEFAULT '',
  aisyo_y_staff varchar(255) DEFAULT '',
  aisyo_n_staff varchar(255) DEFAULT '',
  aisyo_y_user varchar(255) DEFAULT '',
  aisyo_n_user varchar(255) DEFAULT '',
  tokki text DEFAULT '',
  kojin_joho text DEFAULT '',
  kaisu varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id)
);

CREATE TABLE m_staff (
  staff_id varchar(64) NOT NULL,
  staff_name varchar(255) DEFAULT '',
  staff_name_2 varchar(255) DEFAULT '',
  staff_kana varchar(255) DEFAULT '',
  image varchar(255) DEFAULT '',
  seibetu varchar(255) DEFAULT '',
  syozoku_id varchar(255) DEFAULT '',
  power varchar(255) DEFAULT '',
  pass varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (staff_id)
);

CREATE TABLE m_moti_grp (
  moti_grp_id varchar(64) NOT NULL,
  moti_grp_no int DEFAULT 0,
  moti_grp_name varchar(255) DEFAULT '',
  kityohin varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (moti_grp_id)
);

CREATE TABLE m_moti_ctgr (
  moti_grp_id varchar(64) NOT NULL,
  moti_ctgr_id varchar(64) NOT NULL,
  moti_ctgr_no int DEFAULT 0,
  moti_ctgr_name varchar(255) DEFAULT '',
  auto_keep_flg varchar(255) DEFAULT '',
  keep_syozai_id varchar(255) DEFAULT '',
  image varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (moti_grp_id, moti_ctgr_id)
);

CREATE TABLE m_keep_syozai (
  keep_syozai_id varchar(64) NOT NULL,
  syozai_no int DEFAULT 0,
  syozai_name varchar(255) DEFAULT '',
  syozai_name2 varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (keep_syozai_id)
);

CREATE TABLE m_syoyu (
  user_id varchar(64) NOT NULL,
  syoyu_serial varchar(64) NOT NULL,
  moti_grp_id varchar(255) DEFAULT '',
  moti_ctgr_id varchar(255) DEFAULT '',
  moti_name varchar(255) DEFAULT '',
  image varchar(255) DEFAULT '',
  tokki text DEFAULT '',
  keep_flg varchar(255) DEFAULT '',
  keep_syozai_id varchar(255) DEFAULT '',
  kityo_flg varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, syoyu_serial)
);

CREATE TABLE m_color (
  color_id varchar(64) NOT NULL,
  color_no int DEFAULT 0,
  color_name varchar(255) DEFAULT '',
  color_r int DEFAULT 0,
  color_g int DEFAULT 0,
  color_b int DEFAULT 0,
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (color_id)
);

CREATE TABLE m_moti_list_kubun (
  moti_list_kubun_id varchar(64) NOT NULL,
  kubun_no int DEFAULT 0,
  kubun_name varchar(255) DEFAULT '',
  color_r int DEFAULT 0,
  color_g int DEFAULT 0,
  color_b int DEFAULT 0,
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (moti_list_kubun_id)
);

CREATE TABLE m_gara (
  gara_id varchar(64) NOT NULL,
  gara_no int DEFAULT 0,
  gara_name varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (gara_id)
);

CREATE TABLE m_tokutyo (
  tokutyo_id varchar(64) NOT NULL,
  tokutyo_no int DEFAULT 0,
  tokutyo_name varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (tokutyo_id)
);

CREATE TABLE m_moti_status (
  moti_status_id varchar(64) NOT NULL,
  no int DEFAULT 0,
  status_name varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (moti_status_id)
);

CREATE TABLE m_kityo_kubun (
  kityo_kubun_id varchar(64) NOT NULL,
  kityo_kubun_no int DEFAULT 0,
  kityo_kubun_name varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (kityo_kubun_id)
);

CREATE TABLE m_basyo (
  basyo_id varchar(64) NOT NULL,
  basyo_no int DEFAULT 0,
  basyo_name varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (basyo_id)
);

CREATE TABLE m_kaigokiroku_item (
  kaigokiroku_item_id varchar(64) NOT NULL,
  no int DEFAULT 0,
  item_name varchar(255) DEFAULT '',
  use_flg varchar(255) DEFAULT '',
  kubun int DEFAULT 0,
  keisiki int DEFAULT 0,
  yousosu int DEFAULT 0,
  prefix1 varchar(255) DEFAULT '',
  mojisu1_1 int DEFAULT 0,
  mojisu1_2 int DEFAULT 0,
  mojisu1_3 int DEFAULT 0,
  sufix1 varchar(255) DEFAULT '',
  prefix2 varchar(255) DEFAULT '',
  mojisu2_1 int DEFAULT 0,
  mojisu2_2 int DEFAULT 0,
  mojisu2_3 int DEFAULT 0,
  sufix2 varchar(255) DEFAULT '',
  prefix3 varchar(255) DEFAULT '',
  mojisu3_1 int DEFAULT 0,
  mojisu3_2 int DEFAULT 0,
  mojisu3_3 int DEFAULT 0,
  sufix3 varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (kaigokiroku_item_id)
);

CREATE TABLE m_kaigokiroku_select_item (
  kaigokiroku_item_id varchar(64) NOT NULL,
  youso_id varchar(64) NOT NULL,
  select_item_id varchar(64) NOT NULL,
  no int DEFAULT 0,
  item_name varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (kaigokiroku_item_id, youso_id, select_item_id)
);

CREATE TABLE d_nyusyo (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  in_dt varchar(255) DEFAULT '',
  out_dt varchar(255) DEFAULT '',
  in_chk_staff varchar(255) DEFAULT '',
  out_chk_staff varchar(255) DEFAULT '',
  tokki text DEFAULT '',
  nyuyoku varchar(255) DEFAULT '',
  sougei varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id)
);

CREATE TABLE d_nyusyo_sche (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  in_plan varchar(255) DEFAULT '',
  out_plan varchar(255) DEFAULT '',
  out_plan_2 varchar(255) DEFAULT '',
  tokki text DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id)
);

CREATE TABLE d_nyusyo_jizen (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  in_plan varchar(255) DEFAULT '',
  out_plan varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id)
);

CREATE TABLE d_motimono (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  moti_id varchar(64) NOT NULL,
  moti_grp_id varchar(255) DEFAULT '',
  moti_ctgr_id varchar(255) DEFAULT '',
  moti_no int DEFAULT 0,
  moti_name varchar(255) DEFAULT '',
  image varchar(255) DEFAULT '',
  tokki text DEFAULT '',
  keep_flg varchar(255) DEFAULT '',
  keep_syozai_id varchar(255) DEFAULT '',
  kityo_flg varchar(255) DEFAULT '',
  chk_flg varchar(255) DEFAULT '',
  chk_flg2 varchar(255) DEFAULT '',
  color_id varchar(255) DEFAULT '',
  color_id2 varchar(255) DEFAULT '',
  color_id3 varchar(255) DEFAULT '',
  gara_id varchar(255) DEFAULT '',
  tokutyo_id varchar(255) DEFAULT '',
  syoyu_serial varchar(255) DEFAULT '',
  moti_status varchar(255) DEFAULT '',
  moti_list_kubun_id varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id, moti_id)
);

CREATE TABLE d_moti_status_list (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  moti_id varchar(64) NOT NULL,
  nengappi varchar(64) NOT NULL,
  moti_status varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id, moti_id, nengappi)
);

CREATE TABLE d_kaigokiroku (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  kaigokiroku_id varchar(64) NOT NULL,
  nengappi varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id, kaigokiroku_id)
);

CREATE TABLE d_kaigokiroku_item (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  kaigokiroku_id varchar(64) NOT NULL,
  kaigokiroku_item_id varchar(64) NOT NULL,
  youso1_1 varchar(255) DEFAULT '',
  youso1_2 varchar(255) DEFAULT '',
  youso1_3 varchar(255) DEFAULT '',
  youso2_1 varchar(255) DEFAULT '',
  youso2_2 varchar(255) DEFAULT '',
  youso2_3 varchar(255) DEFAULT '',
  youso3_1 varchar(255) DEFAULT '',
  youso3_2 varchar(255) DEFAULT '',
  youso3_3 varchar(255) DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id, kaigokiroku_id, kaigokiroku_item_id)
);

CREATE TABLE d_kityo_check (
  user_id varchar(64) NOT NULL,
  nyusyo_id varchar(64) NOT NULL,
  moti_id varchar(64) NOT NULL,
  nengappi varchar(64) NOT NULL,
  kityo_kubun_id varchar(64) NOT NULL,
  result varchar(255) DEFAULT '',
  chk_dt varchar(255) DEFAULT '',
  basyo_id varchar(255) DEFAULT '',
  chk_staff varchar(255) DEFAULT '',
  memo text DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id, nyusyo_id, moti_id, nengappi, kityo_kubun_id)
);

CREATE TABLE d_taldanor_nishi (
  user_id varchar(64) NOT NULL,
  unit varchar(255) DEFAULT '',
  free_unit varchar(255) DEFAULT '',
  room varchar(255) DEFAULT '',
  note1 text DEFAULT '',
  note2 text DEFAULT '',
  drug1 text DEFAULT '',
  drug2 text DEFAULT '',
  drug3 text DEFAULT '',
  drug4 text DEFAULT '',
  drug5 text DEFAULT '',
  basic_information1 text DEFAULT '',
  basic_information2 text DEFAULT '',
  basic_information3 text DEFAULT '',
  basic_information4 text DEFAULT '',
  basic_information5 text DEFAULT '',
  sending1 text DEFAULT '',
  sending2 text DEFAULT '',
  sending3 text DEFAULT '',
  sending4 text DEFAULT '',
  sending5 text DEFAULT '',
  new_information1 text DEFAULT '',
  new_information2 text DEFAULT '',
  new_information3 text DEFAULT '',
  new_information4 text DEFAULT '',
  new_information5 text DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id)
);

CREATE TABLE d_taldanor_roominfo (
  user_id varchar(64) NOT NULL,
  bed varchar(255) DEFAULT '',
  sensor varchar(255) DEFAULT '',
  mat varchar(255) DEFAULT '',
  tentou varchar(255) DEFAULT '',
  tv varchar(255) DEFAULT '',
  sanso varchar(255) DEFAULT '',
  p_toilet varchar(255) DEFAULT '',
  nyouki varchar(255) DEFAULT '',
  bath varchar(255) DEFAULT '',
  bath_note text DEFAULT '',
  toilet varchar(255) DEFAULT '',
  pat_change varchar(255) DEFAULT '',
  haisetu varchar(255) DEFAULT '',
  pat_day varchar(255) DEFAULT '',
  pat_night varchar(255) DEFAULT '',
  pat_time varchar(255) DEFAULT '',
  wheelchair varchar(255) DEFAULT '',
  oshiguruma varchar(255) DEFAULT '',
  hokouki varchar(255) DEFAULT '',
  move_note text DEFAULT '',
  other_note text DEFAULT '',
  add_dt varchar(255) DEFAULT '', add_staff varchar(255) DEFAULT '', add_pgm varchar(255) DEFAULT '', add_terminal varchar(255) DEFAULT '', upd_dt varchar(255) DEFAULT '',
  upd_staff varchar(255) DEFAULT '', upd_pgm varchar(255) DEFAULT '', upd_terminal varchar(255) DEFAULT '', proc_flg varchar(255) DEFAULT '', data_flg varchar(255) DEFAULT '',
  PRIMARY KEY (user_id)
);
