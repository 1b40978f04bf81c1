#!/usr/bin/env bash
# Liga o PostgreSQL da máquina quando está parado e prepara o banco mestre (role, DateStyle, schema).
# Pode rodar mais de uma vez: o schema só é carregado num banco novo.
set -e
cd "$(dirname "$0")"

if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
read -r versao cluster porta estado _ <<< "$(pg_lsclusters -h | head -1)"
if [[ "$estado" != *online* ]]; then
    # Com o cluster parado, o lock do socket é de uma execução anterior; o PID dele pode ser hoje outro processo.
    rm -f "/var/run/postgresql/.s.PGSQL.$porta.lock"
    pg_ctlcluster "$versao" "$cluster" start
fi

psql_() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }

[ -n "$(psql_ -c "SELECT 1 FROM pg_roles WHERE rolname='mestre'")" ] || \
    psql_ -c "CREATE ROLE mestre LOGIN PASSWORD 'mestre'"
if [ -z "$(psql_ -c "SELECT 1 FROM pg_database WHERE datname='mestre'")" ]; then
    psql_ -c "CREATE DATABASE mestre OWNER mestre"
    psql_ -c "ALTER DATABASE mestre SET DateStyle TO 'ISO, DMY'"
    PGPASSWORD=mestre psql -v ON_ERROR_STOP=1 -q -h localhost -U mestre -d mestre -f schema.sql
fi
