#!/bin/bash
# Mine's のDBを作る: ユーザー mines/mines、取引先DB mines_svr と 自身DB mines_tab（毎回作り直し）に schema.sql と seed.sql を読み込む
# 使い方: SOCK=<mariadbのソケット> bash Mines_Public/db/load.sh
set -e
DIR=$(dirname "$0")
SQL="mariadb -S ${SOCK:?SOCK is not set} -uroot --default-character-set=utf8mb4"
$SQL <<'SQL'
CREATE USER IF NOT EXISTS 'mines'@'localhost' IDENTIFIED BY 'mines';
CREATE USER IF NOT EXISTS 'mines'@'%' IDENTIFIED BY 'mines';
GRANT ALL ON mines_svr.* TO 'mines'@'localhost', 'mines'@'%';
GRANT ALL ON mines_tab.* TO 'mines'@'localhost', 'mines'@'%';
SQL
for db in mines_svr mines_tab; do
  $SQL -e "DROP DATABASE IF EXISTS $db; CREATE DATABASE $db CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
  cat "$DIR/schema.sql" "$DIR/seed.sql" | $SQL $db
done
