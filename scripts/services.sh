#!/usr/bin/env bash
# Brings up what the station needs on this machine, each on 127.0.0.1: MariaDB with the
# zenrifen database, user and schema; the MES stand-in (stubs/mes); a display (Xvfb) when
# there is none. Sourced by scripts/test.sh and scripts/start.sh.
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)

if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe --user=mysql >/dev/null 2>&1 &)
  for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS zenrifen DEFAULT CHARSET utf8mb4;
CREATE USER IF NOT EXISTS 'zenrifen'@'127.0.0.1' IDENTIFIED BY 'zenrifen';
CREATE USER IF NOT EXISTS 'zenrifen'@'localhost' IDENTIFIED BY 'zenrifen';
GRANT ALL ON zenrifen.* TO 'zenrifen'@'127.0.0.1';
GRANT ALL ON zenrifen.* TO 'zenrifen'@'localhost';
SQL
mariadb -uroot zenrifen < "$root/db/schema.sql"

if ! (exec 3<>/dev/tcp/127.0.0.1/8023) 2>/dev/null; then
  (python3 "$root/stubs/mes/mes_server.py" 8023 >/tmp/zenrifen-mes.log 2>&1 &)
  for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/8023) 2>/dev/null && break; sleep 0.5; done
fi

if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  (Xvfb :99 -screen 0 1400x900x24 >/dev/null 2>&1 &)
  sleep 2
fi
export MONO_IOMAP=all
