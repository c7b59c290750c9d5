#!/usr/bin/env bash
# Runs JalnoRa.exe against a local HTTPS server, with no change to the address fixed in its code
# (https://download.talravo.at/download/bralemex.info): this machine's own name resolution (/etc/hosts) points that
# name at 127.0.0.1, a test CA made here is added to the system trust (update-ca-certificates) and Mono's (cert-sync),
# and `openssl s_server` answers on 127.0.0.1:443 with a test bralemex.info. All of it is undone on exit.
# Needs root, openssl and mono; run from anywhere after the build: bash JalnoRa/local-https-run.sh
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
host=download.talravo.at
mark="# JalnoRa local HTTPS run"
work=$(mktemp -d)
cafile=/usr/local/share/ca-certificates/jalnora-local-test-ca.crt
monotrust=/usr/share/.mono/new-certs/Trust
server=

cleanup() {
  [ -n "$server" ] && kill "$server" 2>/dev/null || true
  grep -vF "$mark" /etc/hosts > "$work/hosts" || true
  cat "$work/hosts" > /etc/hosts
  if [ -f "$cafile" ]; then
    rm -f "$cafile"
    update-ca-certificates --fresh >/dev/null 2>&1 || true
  fi
  if [ -f "$work/trust.before" ]; then
    ls "$monotrust" | sort > "$work/trust.after"
    comm -13 "$work/trust.before" "$work/trust.after" | while read -r f; do rm -f "$monotrust/$f"; done
  fi
  rm -rf "$work"
}
trap cleanup EXIT

cd "$work"
# a test CA and a server certificate for the fixed host name
openssl req -x509 -newkey rsa:2048 -nodes -days 2 -subj "/CN=JalnoRa local test CA" -keyout ca.key -out ca.crt \
  -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj "/CN=$host" -keyout srv.key -out srv.csr 2>/dev/null
printf 'subjectAltName=DNS:%s\nextendedKeyUsage=serverAuth\n' "$host" > srv.ext
openssl x509 -req -in srv.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 2 -extfile srv.ext -out srv.crt 2>/dev/null

# the machine's name resolution and trust
echo "127.0.0.1 $host $mark" >> /etc/hosts
ls "$monotrust" | sort > trust.before
cp ca.crt "$cafile"
update-ca-certificates >/dev/null 2>&1
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt

# the local HTTPS server: s_server -WWW serves files below its working folder
mkdir -p www/download out
printf '<?xml version="1.0" encoding="utf-8"?>\n<TalravoInfos xmlns="ns://www.talravo.at/TalravoInfos_V0_1"><CurrentVersion> 1.2.3 </CurrentVersion></TalravoInfos>\n' \
  > www/download/bralemex.info
(cd www && exec openssl s_server -quiet -accept 127.0.0.1:443 -cert ../srv.crt -key ../srv.key -WWW) &
server=$!
sleep 1

set +e
echo "\$ mono bin/JalnoRa.exe"
mono "$root/bin/JalnoRa.exe"; echo "exit $?"
echo "\$ mono bin/JalnoRa.exe out/version.txt"
mono "$root/bin/JalnoRa.exe" out/version.txt; rc=$?; echo "exit $rc"
echo "out/version.txt: [$(cat out/version.txt)]"
exit $rc
