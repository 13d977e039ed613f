#!/usr/bin/env bash
# Starts OpenLDAP's slapd on 127.0.0.1 (a free high port, as the current user) with the test directory
# from directory.ldif and prints the port; prints the port of the running one if it is up already.
# "start-slapd.sh stop" stops it and removes its folder.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir=${TMPDIR:-/tmp}/cloudadmin-slapd-$(id -u)
if [ "${1:-}" = stop ]; then
  [ -f "$dir/slapd.pid" ] && kill "$(cat "$dir/slapd.pid")" 2>/dev/null || true
  for _ in $(seq 50); do [ -f "$dir/slapd.pid" ] || break; sleep 0.1; done
  rm -rf "$dir"
  exit 0
fi
if [ -f "$dir/slapd.pid" ] && kill -0 "$(cat "$dir/slapd.pid")" 2>/dev/null; then
  cat "$dir/port"; exit 0
fi
if [ ! -x /usr/sbin/slapd ] || ! command -v ldapadd >/dev/null; then
  sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update -qq >&2
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq slapd ldap-utils >&2
fi
rm -rf "$dir" && mkdir -p "$dir/db"
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include /etc/ldap/schema/nis.schema
include /etc/ldap/schema/msuser.schema
objectclass ( 1.2.840.113556.1.5.6 NAME 'securityPrincipal' SUP top AUXILIARY MAY sAMAccountName )
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $dir/slapd.pid
access to * by * read
database mdb
suffix "DC=corp,DC=example"
rootdn "CN=admin,DC=corp,DC=example"
rootpw secret
directory $dir/db
CONF
/usr/sbin/slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$port/" >&2
for _ in $(seq 50); do ldapsearch -x -H "ldap://127.0.0.1:$port" -b "" -s base >/dev/null 2>&1 && break; sleep 0.1; done
ldapadd -x -H "ldap://127.0.0.1:$port" -D "CN=admin,DC=corp,DC=example" -w secret -f "$here/directory.ldif" >/dev/null || { "$0" stop; exit 1; }
echo "$port" > "$dir/port"
echo "slapd started on 127.0.0.1:$port" >&2
echo "$port"
