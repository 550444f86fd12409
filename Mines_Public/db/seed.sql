-- 新規インストールで各業務が動くための最小データ（体験版には登録画面がないマスタ）

-- 職員（power "1" = マスタメンテナンス可）・利用者（seibetu は seibetuLst の番号）
INSERT INTO m_staff (staff_id, staff_name, staff_name_2, staff_kana, image, seibetu, syozoku_id, power, pass) VALUES
 ('S0001', '管理 花子', '管理', 'カンリ ハナコ', '.\\MinesData\\Staff\\S0001.jpg', '1', '', '1', ''),
 ('S0002', '介護 太郎', '介護', 'カイゴ タロウ', '.\\MinesData\\Staff\\S0002.jpg', '0', '', '0', '');
INSERT INTO m_user (user_id, user_name, user_name_2, user_kana, image, seibetu, kaigodo, keikai_level, kaisu) VALUES
 ('U0001', '見本 一郎', '見本', 'ミホン イチロウ', '.\\MinesData\\User\\U0001.jpg', '0', '0', '0', '0');

-- 持物グループ（kityohin "1" = 貴重品）・カテゴリ（auto_keep_flg "○" = 自動で預かり）・預かり所在（"another" は既定）
INSERT INTO m_moti_grp (moti_grp_id, moti_grp_no, moti_grp_name, kityohin) VALUES
 ('G01', 1, '衣類', ''), ('G02', 2, '貴重品', '1');
INSERT INTO m_moti_ctgr (moti_grp_id, moti_ctgr_id, moti_ctgr_no, moti_ctgr_name, auto_keep_flg, keep_syozai_id, image) VALUES
 ('G01', 'C01', 1, 'シャツ', '', '', '.\\MinesData\\Preset\\G01_C01.jpg'), ('G01', 'C02', 2, 'ズボン', '', '', '.\\MinesData\\Preset\\G01_C02.jpg'),
 ('G02', 'C03', 1, '財布', '○', 'another', '.\\MinesData\\Preset\\G02_C03.jpg');
INSERT INTO m_keep_syozai (keep_syozai_id, syozai_no, syozai_name, syozai_name2) VALUES
 ('another', 1, 'その他', '他'), ('K01', 2, '事務所金庫', '金庫');

-- 持物の色・柄・特徴・状況・区分（"another" は区分なし）
INSERT INTO m_color (color_id, color_no, color_name, color_r, color_g, color_b) VALUES
 ('CL01', 1, '黒', 0, 0, 0), ('CL02', 2, '白', 255, 255, 255), ('CL03', 3, '赤', 255, 0, 0);
INSERT INTO m_gara (gara_id, gara_no, gara_name) VALUES ('GR01', 1, '無地'), ('GR02', 2, 'しま');
INSERT INTO m_tokutyo (tokutyo_id, tokutyo_no, tokutyo_name) VALUES ('TK01', 1, '名前あり'), ('TK02', 2, '名前なし');
INSERT INTO m_moti_status (moti_status_id, no, status_name) VALUES ('MS01', 1, '紛失'), ('MS02', 2, '破損');
INSERT INTO m_moti_list_kubun (moti_list_kubun_id, kubun_no, kubun_name, color_r, color_g, color_b) VALUES
 ('L01', 1, '持参', 200, 230, 255), ('another', 2, 'その他', 230, 230, 230);

-- 貴重品チェック区分・場所
INSERT INTO m_kityo_kubun (kityo_kubun_id, kityo_kubun_no, kityo_kubun_name) VALUES ('KK01', 1, '入所時'), ('KK02', 2, '退所時');
INSERT INTO m_basyo (basyo_id, basyo_no, basyo_name) VALUES ('B01', 1, '居室'), ('B02', 2, '事務所');

-- 介護記録項目（kubun 0:リスト 1:数字 2:文字 4:年月日 5:時分）と選択項目
INSERT INTO m_kaigokiroku_item (kaigokiroku_item_id, no, item_name, use_flg, kubun, keisiki, yousosu, mojisu1_1, sufix1) VALUES
 ('nengappi', 1, '年月日', '1', 4, 0, 0, 0, ''), ('jihun', 2, '時分', '1', 5, 0, 0, 0, ''),
 ('taion', 3, '体温', '1', 1, 0, 0, 4, '℃'), ('haisetu', 4, '排泄', '1', 0, 0, 0, 0, ''),
 ('kiroku', 5, '記録', '1', 2, 0, 0, 50, '');
INSERT INTO m_kaigokiroku_select_item (kaigokiroku_item_id, youso_id, select_item_id, no, item_name) VALUES
 ('haisetu', '1', '1', 1, 'あり'), ('haisetu', '1', '2', 2, 'なし');
