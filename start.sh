#!/usr/bin/env bash
# Starts the program: MariaDB (db/start-db.sh) and the web server (Sylara.WebServer) serving build/site at http://localhost:PORT/.
# Settings: PORT (default 8080); the database settings of db/start-db.sh and web/web.config.
set -e
cd "$(dirname "$0")"
[ -f build/site/bin/GeneXus.Programs.dll ] || dotnet build All.proj
bash db/start-db.sh
export MONO_IOMAP=all
exec mono build/Sylara.WebServer/Sylara.WebServer.exe /port:"${PORT:-8080}" /path:build/site
