#!/usr/bin/env bash
# Builds every part and runs all the tests: starts the site with start.sh on a fresh data file, runs tests/
# against it, stops it, and ends with the line 'N passed, N failed'. Settings as in start.sh.
set -uo pipefail
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/RIATasks.slnx" --nologo -v q || exit 1
work=$(mktemp -d)
export SITE_PORT=${SITE_PORT:-8080} DATA_FILE=$work/RIATasks.db
export SITE_URL=http://127.0.0.1:$SITE_PORT/
"$root/start.sh" > "$work/site.log" 2>&1 &
site=$!
for i in $(seq 120); do
    curl -sf -o /dev/null "${SITE_URL}Default.aspx" && break
    sleep 1
done
dotnet test "$root/tests" --no-build --nologo | tee "$work/tests.log"
status=${PIPESTATUS[0]}
kill -TERM $site
wait $site
[ $status -eq 0 ] || cat "$work/site.log"
counts=$(grep -oE 'Failed: +[0-9]+, Passed: +[0-9]+' "$work/tests.log" | tr -dc '0-9,' )
counts=${counts:-0,0}
rm -rf "$work"
echo "${counts#*,} passed, ${counts%,*} failed"
exit $status
