#!/usr/bin/env bash
# Installs what is missing, builds, and serves the web app at http://localhost:8080/ with nginx in
# front of fastcgi-mono-server4, until stopped (Ctrl-C or SIGTERM).
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
app="$root/001_SL4RIASampleWeb"
run="$root/.run"

missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v fastcgi-mono-server4 >/dev/null || missing="$missing mono-fastcgi-server4"
command -v nginx >/dev/null || missing="$missing nginx-light"
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

dotnet build "$app/SL4_RIA_Sample.Web.csproj"
mkdir -p "$app/App_Data/Uploads" "$run"

cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run;
  fastcgi_temp_path $run;
  server {
    listen 127.0.0.1:8080;
    root $app;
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
trap 'nginx -c "$run/nginx.conf" -s stop; kill $server 2>/dev/null' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:9000 &
server=$!
echo "Serving http://localhost:8080/ (Ctrl-C stops)"
wait $server
