#!/usr/bin/env bash
# Starts the dealer portal at http://127.0.0.1:8080/ with everything it needs: MariaDB (a new
# database from database/schema.sql), the SMTP sink (mails in .run/mail), the stand-in of the
# TransUnion report service, fastcgi-mono-server4 for src/ and nginx in front of it.
#   ./start.sh        installs what is missing, builds and starts, then returns
#   ./start.sh stop   stops what it started
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
RUN=$ROOT/.run
export MONO_IOMAP=all

stop() {
    for pidfile in "$RUN"/*.pid; do
        [ -f "$pidfile" ] || continue
        kill "$(cat "$pidfile")" 2>/dev/null || true
        rm -f "$pidfile"
    done
}

wait_for() {
    for _ in $(seq 1 120); do
        if eval "$1" >/dev/null 2>&1; then return 0; fi
        sleep 1
    done
    echo "start.sh: $2 did not start; see $RUN/*.log" >&2
    exit 1
}

stop
[ "${1:-}" = stop ] && exit 0

missing=""
for package in mono-complete mono-fastcgi-server4 nginx-light mariadb-server python3-aiosmtpd; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

dotnet build src/Talralor.csproj -nologo -v q
dotnet build stubs/Transunion/TransunionStub.csproj -nologo -v q

mkdir -p "$RUN"
rm -rf "$RUN/mail"

# MariaDB on 127.0.0.1:3307, with a new database "talralor".
if [ ! -d "$RUN/db/mysql" ]; then
    mariadb-install-db --no-defaults --user=root --datadir="$RUN/db" >"$RUN/mariadb.log" 2>&1
fi
mariadbd --no-defaults --user=root --datadir="$RUN/db" --socket="$RUN/mysql.sock" --port=3307 \
    --bind-address=127.0.0.1 --skip-name-resolve --pid-file="$RUN/mariadbd.pid" >>"$RUN/mariadb.log" 2>&1 &
echo $! >"$RUN/mariadb.pid"
wait_for "mariadb-admin --socket='$RUN/mysql.sock' ping" MariaDB
mariadb --socket="$RUN/mysql.sock" -e "DROP DATABASE IF EXISTS talralor; CREATE DATABASE talralor;
    CREATE USER IF NOT EXISTS 'talralor'@'%' IDENTIFIED BY 'talralor'; GRANT ALL ON talralor.* TO 'talralor'@'%';"
mariadb --socket="$RUN/mysql.sock" talralor <database/schema.sql

# The SMTP sink: each mail becomes a file in the maildir .run/mail.
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$RUN/mail" >"$RUN/smtp.log" 2>&1 &
echo $! >"$RUN/smtp.pid"

# The stand-in of the TransUnion report service on 127.0.0.1:8089.
mono stubs/Transunion/bin/TransunionStub.exe >"$RUN/transunion.log" 2>&1 &
echo $! >"$RUN/transunion.pid"

fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
echo $! >"$RUN/fastcgi.pid"

cat >"$RUN/nginx.conf" <<NGINX
worker_processes 1;
user root;
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events { worker_connections 256; }
http {
    access_log off;
    client_body_temp_path $RUN/nginx-body;
    server {
        listen 127.0.0.1:8080;
        root $ROOT/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
NGINX
nginx -c "$RUN/nginx.conf" -p "$RUN"

wait_for "echo >/dev/tcp/127.0.0.1/2525 && echo >/dev/tcp/127.0.0.1/8089" "The SMTP sink or the TransUnion stand-in"
wait_for "curl -sf -o /dev/null http://127.0.0.1:8080/Index.aspx" "The site"
echo "The dealer portal runs at http://127.0.0.1:8080/Index.aspx"
