#!/bin/bash
# A stand-in for the Active Directory server: starts Debian's slapd on 127.0.0.1:PORT from a
# temporary folder ${TMPDIR:-/tmp}/stubs-ldap-PORT, loaded with directory.ldif, and stops it again.
#
#   slapd.sh start [PORT]   (default 3890)
#   slapd.sh stop [PORT]
#
# LDAP path LDAP://localhost:PORT/dc=example,dc=com, user cn=admin,dc=example,dc=com, password secret.

set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${2:-3890}
dir=${TMPDIR:-/tmp}/stubs-ldap-$port

case "$1" in
start)
	if [ -e "$dir" ]; then
		echo "$dir exists: run '$0 stop $port' first" >&2
		exit 1
	fi
	mkdir -p "$dir/db"
	sed "s|@DIR@|$dir|g" "$here/slapd.conf.in" > "$dir/slapd.conf"
	slapadd -q -f "$dir/slapd.conf" -l "$here/directory.ldif"
	slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$port/"
	for i in $(seq 50); do
		if ldapsearch -x -H "ldap://127.0.0.1:$port/" -D cn=admin,dc=example,dc=com -w secret -b dc=example,dc=com -s base >/dev/null 2>&1; then
			echo "LDAP stand-in running on ldap://127.0.0.1:$port/ (folder $dir)"
			exit 0
		fi
		sleep 0.2
	done
	echo "slapd did not answer on port $port" >&2
	exit 1
	;;
stop)
	if [ -f "$dir/slapd.pid" ]; then
		pid=$(cat "$dir/slapd.pid")
		kill "$pid" 2>/dev/null || true
		while kill -0 "$pid" 2>/dev/null; do
			sleep 0.1
		done
	fi
	rm -rf "$dir"
	echo "LDAP stand-in on port $port stopped"
	;;
*)
	echo "usage: $0 start|stop [PORT]" >&2
	exit 2
	;;
esac
