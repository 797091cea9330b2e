#!/usr/bin/env bash
# Installs and starts MariaDB on loopback, and loads a fresh cmsos database from src/cmsos.sql.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mariadbd >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mariadb -e "SELECT 1" >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mariadbd-safe --user=mysql --bind-address=127.0.0.1 >/dev/null 2>&1 &)
  for _ in $(seq 60); do mariadb -e "SELECT 1" >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb <<SQL
DROP DATABASE IF EXISTS cmsos;
CREATE DATABASE cmsos CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'cms'@'localhost' IDENTIFIED BY 'cms';
CREATE USER IF NOT EXISTS 'cms'@'127.0.0.1' IDENTIFIED BY 'cms';
GRANT ALL ON cmsos.* TO 'cms'@'localhost';
GRANT ALL ON cmsos.* TO 'cms'@'127.0.0.1';
SQL
mariadb cmsos < src/cmsos.sql
