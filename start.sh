#!/bin/sh
# Builds the application and serves it at http://127.0.0.1:8080: fastcgi-mono-server4 behind nginx.
set -e
cd "$(dirname "$0")/src/TelerikGARRADEXTestMvcApplication1"
dotnet build -nologo -v q
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:8080;
        root $PWD;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &
nginx -c "$run/nginx.conf" -g "daemon off;" &
wait
