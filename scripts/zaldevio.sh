#!/usr/bin/env bash
# bash scripts/zaldevio.sh test   installs what is missing, starts MariaDB, builds and runs the tests
# bash scripts/zaldevio.sh start  the same set-up, then starts the toolset stand-in with a working copy of the sample module
set -euo pipefail
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
[ -x /usr/sbin/mariadbd ] || need="$need mariadb-server"
if [ -n "$need" ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi

# MariaDB on 127.0.0.1 with a data folder of its own; the database and user are the ones leg_master.ini names.
DB="$PWD/.db"
if ! mariadb-admin --socket="$DB/mysqld.sock" ping >/dev/null 2>&1; then
  mkdir -p "$DB"
  [ -d "$DB/data/mysql" ] || mariadb-install-db --no-defaults --datadir="$DB/data" --user="$(whoami)" >"$DB/install.log" 2>&1
  /usr/sbin/mariadbd --no-defaults --datadir="$DB/data" --socket="$DB/mysqld.sock" --pid-file="$DB/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3306 --skip-name-resolve --user="$(whoami)" >"$DB/server.log" 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket="$DB/mysqld.sock" ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket="$DB/mysqld.sock" -u "$(whoami)" -e "CREATE DATABASE IF NOT EXISTS zaldevio;
  CREATE USER IF NOT EXISTS 'zaldevio'@'127.0.0.1' IDENTIFIED BY 'zaldevio'; GRANT ALL ON *.* TO 'zaldevio'@'127.0.0.1';"

export MONO_IOMAP=all
case "${1:-test}" in
  start)
    dotnet build src/ZaldeVio.csproj -nologo -v q
    # The working copy is made once and kept between starts; the toolset saves the module into it when it closes.
    [ -d out/SampleModule ] || cp -r stubs/SampleModule out/SampleModule
    if [ -n "${DISPLAY:-}" ]; then mono out/Toolset/Toolset.exe out/SampleModule
    else xvfb-run -a mono out/Toolset/Toolset.exe out/SampleModule; fi ;;
  test)
    dotnet build tests/ZaldeVio.Tests/ZaldeVio.Tests.csproj -nologo -v q
    runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
    set +e
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" out/ZaldeVio.Tests/ZaldeVio.Tests.dll -parallel none -noshadow | tee .db/test.log
    rc=${PIPESTATUS[0]}
    set -e
    # The plain closing line: N passed, N failed
    grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' .db/test.log | tail -1 |
      awk -F'[:,] *' '{print $2-$6-$8 " passed, " $6+$4 " failed"}'
    exit "$rc" ;;
esac
