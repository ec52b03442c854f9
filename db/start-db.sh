#!/usr/bin/env bash
# Starts MariaDB if it is not running, creates the database 'catalog' and its user, and loads db/schema.sql, then
# the other db/*.sql in name order: each adds an area's tables, columns, keys and views (documents, MARC, collection,
# circulation, periodicals, surveys, settings), each table in one script only.
# Settings: GX_DB (database, default catalog), GX_DB_USER / GX_DB_PASSWORD (default catalog / catalog);
# GX_DB_FRESH=1 drops the database first.
set -e
here=$(cd "$(dirname "$0")" && pwd)
db=${GX_DB:-catalog}; user=${GX_DB_USER:-catalog}; password=${GX_DB_PASSWORD:-catalog}
if ! mysqladmin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  # In a session of its own, so that the server outlives the shell that started it.
  (setsid -w service mariadb start >/dev/null 2>&1) || (setsid mysqld_safe --user=mysql >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
# Rows are written as the data layer writes them (not strict: a column left out takes its type's default).
mysql -u root <<SQL
SET GLOBAL sql_mode = 'NO_ENGINE_SUBSTITUTION';
$( [ "${GX_DB_FRESH:-}" = 1 ] && echo "DROP DATABASE IF EXISTS \`$db\`;" )
CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$password';
GRANT ALL ON \`$db\`.* TO '$user'@'localhost';
GRANT ALL ON \`$db\`.* TO '$user'@'127.0.0.1';
SQL
for f in "$here"/schema.sql $(ls "$here"/*.sql | grep -v /schema.sql); do mysql -u root "$db" < "$f"; done
