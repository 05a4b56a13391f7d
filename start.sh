#!/usr/bin/env bash
# Installs what is missing, builds, and serves the web app at http://localhost:8080/ with nginx in
# front of fastcgi-mono-server4, until stopped (Ctrl-C or SIGTERM). Starts PostgreSQL where it is
# not running, and stops it again on the way out.
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
app="$root/SL4_RIA_Sample.Web"
run="$root/.run"

missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v fastcgi-mono-server4 >/dev/null || missing="$missing mono-fastcgi-server4"
command -v nginx >/dev/null || missing="$missing nginx-light"
command -v pg_ctlcluster >/dev/null || missing="$missing postgresql"
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

dotnet build "$app/SL4_RIA_Sample.Web.csproj"
mkdir -p "$app/App_Data/Uploads" "$run"

# PostgreSQL, with the northwind role, database and tables (App_Data/northwind.sql) where missing.
cluster=$(pg_lsclusters -h | head -n 1 | awk '{print $1" "$2}')
pg_started=""
pg_ctlcluster $cluster status >/dev/null || { pg_ctlcluster $cluster start; pg_started=1; }
server=""
trap '[ -z "$server" ] || kill $server 2>/dev/null; [ ! -f "$run/nginx.pid" ] || nginx -c "$run/nginx.conf" -s stop 2>/dev/null; [ -z "$pg_started" ] || pg_ctlcluster $cluster stop' EXIT
trap 'exit 0' INT TERM
asdb() { su postgres -c "psql -v ON_ERROR_STOP=1 -tAc \"$1\""; }
[ "$(asdb "SELECT 1 FROM pg_roles WHERE rolname = 'northwind'")" = 1 ] || asdb "CREATE ROLE northwind LOGIN PASSWORD 'northwind'"
[ "$(asdb "SELECT 1 FROM pg_database WHERE datname = 'northwind'")" = 1 ] || asdb "CREATE DATABASE northwind OWNER northwind"
PGPASSWORD=northwind PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h localhost -U northwind -d northwind -f "$app/App_Data/northwind.sql"

cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
  access_log off;
  # Request size is left to ASP.NET (maxRequestLength), as under IIS; nginx would cap it at 1 MB.
  client_max_body_size 0;
  client_body_temp_path $run;
  fastcgi_temp_path $run;
  server {
    listen 127.0.0.1:8080;
    root $app;
    # As under IIS, ASP.NET's private folders are not served: App_Data holds the uploads, which
    # the host would otherwise run as pages (.aspx), and bin the app's assemblies.
    location ~* ^/(App_Data|bin)(/|$) {
      return 404;
    }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -c "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:9000 &
server=$!
echo "Serving http://localhost:8080/ (Ctrl-C stops)"
wait $server
