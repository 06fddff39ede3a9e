#!/usr/bin/env bash
# Starts the web site on 127.0.0.1: the SQL Server stand-in (stubs/SqlServer), fastcgi-mono-server4 for
# RIATasks.Web and nginx in front of it. Ctrl-C stops them all.
# Settings: SITE_PORT (8080), FASTCGI_PORT (9000), DATA_FILE (the stand-in's SQLite file, made with
# App_Data/Tasks.sql when new). The SQL Server port is the one that Web.config's connection string names.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
site=$root/RIATasks.Web
SITE_PORT=${SITE_PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
DATA_FILE=${DATA_FILE:-$site/App_Data/RIATasks.db}
SQL_PORT=$(grep -o 'Data Source=127.0.0.1,[0-9]*' "$site/Web.config" | cut -d, -f2)

dotnet build "$site" -v q --nologo
dotnet build "$root/stubs/SqlServer" -v q --nologo
run=$(mktemp -d)
chmod 755 "$run"
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM

dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$SQL_PORT" "$DATA_FILE" "$site/App_Data/Tasks.sql" &
(cd "$site" && exec fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$FASTCGI_PORT") &
sed -e "s#@SITE_PORT@#$SITE_PORT#; s#@FASTCGI_PORT@#$FASTCGI_PORT#; s#@SITE@#$site#" "$root/nginx.conf" > "$run/nginx.conf"
nginx -p "$run" -c "$run/nginx.conf" &
echo "The site: http://127.0.0.1:$SITE_PORT/Default.aspx"
wait
