#!/bin/sh
# Firebird 3 server for the tests of Garnodex.DbPersistence and Garnodex.DbPersistence.Firebird, on Debian, run as root; idempotent.
# Installs firebird3.0-server if missing, gives SYSDBA a password of this run's choosing
# (GARNODEX_FB_PASSWORD if already set, else a random one), lets the server listen on
# 127.0.0.1:3050 only, removes test databases of earlier runs, starts the server and prints the
# environment the tests read as export lines on stdout (messages go to stderr):
#   eval "$(sh tests/Garnodex.Tests/Garnodex.DbPersistence/firebird-setup.sh)"
set -eu

log() { echo "firebird-setup: $*" >&2; }

if [ "$(id -u)" -ne 0 ]; then
    log "must run as root"
    exit 1
fi

ETC=/etc/firebird/3.0
DATA=/var/lib/firebird/3.0/data
SEC_DB=/var/lib/firebird/3.0/system/security3.fdb

if [ ! -x /usr/sbin/fbguard ] || ! command -v isql-fb >/dev/null 2>&1; then
    log "installing firebird3.0-server"
    apt-get update >&2
    DEBIAN_FRONTEND=noninteractive apt-get install -y firebird3.0-server firebird3.0-utils >&2
fi

# Listen on the loopback address and the standard port only.
conf="$ETC/firebird.conf"
for setting in "RemoteBindAddress = 127.0.0.1" "RemoteServicePort = 3050"; do
    key=${setting%% *}
    if grep -q "^[[:space:]]*$key[[:space:]]*=" "$conf"; then
        sed -i "s/^[[:space:]]*$key[[:space:]]*=.*/$setting/" "$conf"
    else
        echo "$setting" >> "$conf"
    fi
done

PASSWORD=${GARNODEX_FB_PASSWORD:-$(tr -dc 'A-Za-z0-9' < /dev/urandom | head -c 16)}

# The password is set in the security database through an embedded connection, so the server is
# stopped first; the embedded engine runs as the firebird user to keep lock files usable for it.
service firebird3.0 stop >&2 || true
runuser -u firebird -- sh -c "echo \"create or alter user SYSDBA password '$PASSWORD';\" | isql-fb -q -user SYSDBA $SEC_DB" >&2
if grep -q "^ *ISC_PASSWORD=" "$ETC/SYSDBA.password" 2>/dev/null; then
    sed -i "s/^ *ISC_PASSWORD=.*/ISC_PASSWORD=\"$PASSWORD\"/" "$ETC/SYSDBA.password"
fi

# The tests create their databases in the server's data directory and drop them afterwards.
mkdir -p "$DATA"
chown firebird:firebird "$DATA"
chmod 0770 "$DATA"
rm -f "$DATA"/garnodex_test*.fdb

service firebird3.0 start >&2
# Wait for the listener on 127.0.0.1:3050 (0BEA in /proc/net/tcp, state 0A = LISTEN).
i=0
until grep -q "^ *[0-9]*: 0100007F:0BEA 00000000:0000 0A" /proc/net/tcp; do
    i=$((i + 1))
    if [ $i -gt 30 ]; then
        log "server does not listen on 127.0.0.1:3050"
        exit 1
    fi
    sleep 1
done
log "server ready on 127.0.0.1:3050"

echo "export GARNODEX_FB_HOST=127.0.0.1"
echo "export GARNODEX_FB_PORT=3050"
echo "export GARNODEX_FB_USER=SYSDBA"
echo "export GARNODEX_FB_PASSWORD='$PASSWORD'"
echo "export GARNODEX_FB_DATABASE=$DATA/garnodex_test.fdb"
