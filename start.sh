#!/usr/bin/env bash
# Builds the service and hosts it on 127.0.0.1:${PORT:-8080}: Mono's FastCGI server behind nginx, standing in for IIS.
set -e
app="$(cd "$(dirname "$0")" && pwd)/src/QUARAVO.ETBFConnector"
port="${PORT:-8080}"
run="$(mktemp -d)"
dotnet build "$app" -nologo -v q
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        root $app;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$((port + 1)) &
trap 'kill $!; rm -rf "$run"' EXIT
nginx -c "$run/nginx.conf" -g 'daemon off;'
