#!/usr/bin/env bash
# Builds GetApplication and starts it (./run.sh start, on stubs/sample-data.sql) or runs its tests
# (./run.sh test), on a private PostgreSQL server behind the SQL Server stand-in of stubs/SqlServer.
# Both servers stop when it ends. Run as root (PostgreSQL runs as user postgres).
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-start}
pg_port=${PG_PORT:-15432}
tds_port=$(grep -o '127\.0\.0\.1,[0-9]*' src/App.config | head -n 1 | cut -d, -f2)   # the stand-in's port

dotnet build -nologo -v q -c Release stubs/SqlServer
if [ "$mode" = test ]; then dotnet build -nologo -v q tests; else dotnet build -nologo -v q src; fi

work=$(mktemp -d)
chown postgres "$work"
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
stop() {
    [ -n "${stand_in:-}" ] && kill "$stand_in" 2>/dev/null || true
    runuser -u postgres -- "$pgbin/pg_ctl" -D "$work/data" -m fast stop >/dev/null 2>&1 || true
    rm -rf "$work"
}
trap stop EXIT
runuser -u postgres -- "$pgbin/initdb" -D "$work/data" -A trust >/dev/null
runuser -u postgres -- "$pgbin/pg_ctl" -D "$work/data" -l "$work/pg.log" -w \
    -o "-p $pg_port -k $work -c listen_addresses=127.0.0.1" start >/dev/null

data=""
[ "$mode" = start ] && data=stubs/sample-data.sql
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$tds_port" \
    "Host=127.0.0.1;Port=$pg_port;Username=postgres" db/schema.sql $data > "$work/stand-in.log" 2>&1 &
stand_in=$!
until grep -q '^ready' "$work/stand-in.log"; do
    kill -0 "$stand_in" 2>/dev/null || { cat "$work/stand-in.log"; exit 1; }
    sleep 0.2
done

x=""
[ -z "${DISPLAY:-}" ] && x="xvfb-run -a"
case "$mode" in
    test) $x mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
              tests/bin/Debug/net48/GetApplication.Tests.dll ;;
    *)    $x mono src/bin/Debug/net48/GetApplication.exe ;;
esac
