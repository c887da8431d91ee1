#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:PORT/ (default 8080) until it is ended:
# fastcgi-mono-server4 runs the application, nginx passes it the requests.
set -e
port=${1:-8080}
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src" -nologo -v q
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    scgi_temp_path $run/scgi;
    uwsgi_temp_path $run/uwsgi;
    server {
        listen 127.0.0.1:$port;
        root $root/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass unix:$run/mono.sock;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$root/src" /socket=unix:"$run/mono.sock" & mono=$!
nginx -p "$run" -e "$run/error.log" -c "$run/nginx.conf" -g "daemon off; master_process off;" & web=$!
trap 'kill $mono $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit' INT TERM
echo "http://127.0.0.1:$port/"
wait
