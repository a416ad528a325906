#!/usr/bin/env bash
# Sets this machine up with the stand-in databases of the two store systems (see README.md):
# installs and starts Debian's Firebird 3 server where needed, gives SYSDBA the password that
# src/App.config and tests/App.config use, and creates <name><suffix>.fdb for gdoor and sm.
#   bash stubs/setup.sh                  creates gdoor.fdb and sm.fdb where they are missing
#   bash stubs/setup.sh --fresh _test    drops and creates gdoor_test.fdb and sm_test.fdb
set -euo pipefail
cd "$(dirname "$0")/.."
PASSWORD=masterkey
DATA=/var/lib/firebird/3.0/data
fresh=false
if [ "${1:-}" = --fresh ]; then fresh=true; shift; fi
suffix=${1:-}

if ! command -v isql-fb >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y firebird3.0-server
fi
service firebird3.0 start
for i in $(seq 30); do
    (echo >/dev/tcp/127.0.0.1/3050) 2>/dev/null && break
    sleep 1
done

if ! fbsvcmgr localhost:service_mgr -user SYSDBA -password "$PASSWORD" -info_server_version >/dev/null 2>&1; then
    # Debian gives SYSDBA a random password, kept in this file; ALTER USER needs a database.
    . /etc/firebird/3.0/SYSDBA.password
    isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" <<SQL
CREATE DATABASE 'localhost:$DATA/setup_password.fdb';
ALTER USER SYSDBA PASSWORD '$PASSWORD';
DROP DATABASE;
SQL
    sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$PASSWORD\"/" /etc/firebird/3.0/SYSDBA.password
fi

create() {
    local db=$DATA/$1$suffix.fdb
    shift
    if [ -e "$db" ]; then
        $fresh || return 0
        echo "DROP DATABASE;" | isql-fb -q -b -user SYSDBA -password "$PASSWORD" "localhost:$db"
    fi
    { echo "CREATE DATABASE 'localhost:$db' USER 'SYSDBA' PASSWORD '$PASSWORD' DEFAULT CHARACTER SET UTF8;"
      cat "$@"; } | isql-fb -q -b -ch UTF8
    echo "created $db"
}
create gdoor stubs/gdoor.sql
create sm stubs/sm.sql src/sql/gdoor_notas_estoque.sql
