#!/usr/bin/env bash
# ./run.sh start | stop | test
#   start: builds the site and starts it (fastcgi-mono-server4 behind nginx) on 127.0.0.1:$PORT (default 8080)
#   stop:  stops it
#   test:  builds, starts the site, runs the tests against it and stops it
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-$((PORT + 1))}
RUN=$PWD/.run

build() {
    npm install --no-audit --no-fund
    mkdir -p src/assets/lib src/assets/fullCalendar
    cp node_modules/jquery/dist/jquery.min.js node_modules/bootstrap/dist/js/bootstrap.bundle.min.js \
       node_modules/bootstrap/dist/css/bootstrap.min.css node_modules/toastr/build/toastr.min.js \
       node_modules/toastr/build/toastr.min.css src/assets/lib/
    cp node_modules/fullcalendar/main.min.js node_modules/fullcalendar/main.min.css src/assets/fullCalendar/
    cp node_modules/moment/min/moment.min.js src/assets/js/moment-min.js
    rm -rf src/assets/lib/icofont src/assets/lib/font-awesome
    cp -r node_modules/icofont/dist src/assets/lib/icofont
    cp -r node_modules/font-awesome src/assets/lib/font-awesome
    dotnet build src/CameraOnRent.csproj
}

start() {
    build
    mkdir -p "$RUN"
    cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    include /etc/nginx/mime.types;
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $PWD/src;
        location /assets/ { }
        location = /stubs/Razorpay/checkout.js { alias $PWD/stubs/Razorpay/checkout.js; }
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
    setsid fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" > "$RUN/fastcgi.log" 2>&1 < /dev/null &
    echo $! > "$RUN/fastcgi.pid"
    setsid nginx -c "$RUN/nginx.conf" > "$RUN/nginx.log" 2>&1 < /dev/null &
    for _ in $(seq 120); do
        if [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/")" = 200 ]; then
            echo "CameraOnRent is running at http://127.0.0.1:$PORT/"
            return 0
        fi
        sleep 1
    done
    echo "The site did not answer; see $RUN/fastcgi.log" >&2
    stop
    return 1
}

stop() {
    for name in nginx fastcgi; do
        if [ -f "$RUN/$name.pid" ]; then
            kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
            rm -f "$RUN/$name.pid"
        fi
    done
}

case "${1:-}" in
    start) start ;;
    stop) stop ;;
    test)
        start
        trap stop EXIT
        SITE_URL="http://127.0.0.1:$PORT" dotnet test tests/CameraOnRent.Tests
        ;;
    *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
