#!/usr/bin/env bash
# Builds and runs the admin site: the SQL Server stand-in, fastcgi-mono-server4 and nginx, all on 127.0.0.1.
#   ./run.sh build   build the site (site/bin) and the stand-in
#   ./run.sh start   build if needed and serve the site; the database run/start/travel.db is kept between starts
#   ./run.sh test    build, start the whole stack on free ports over a fresh database, run tests/, stop it all
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
cd "$top"
pids=()

stop_all() { for pid in "${pids[@]:-}"; do [ -n "$pid" ] && kill "$pid" 2>/dev/null || true; done; wait 2>/dev/null || true; }
trap stop_all EXIT INT TERM

build() {
	dotnet build src/Travel_System_Centralized.csproj -nologo -v q
	dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
}

free_port() { python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1])'; }

wait_port() { for _ in $(seq 1 150); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.2; done; echo "port $1 did not open" >&2; return 1; }

# up DIR WEBPORT SQLPORT [extra sql files]: a copy of site/ in DIR/site pointed at the stand-in, then the three servers
up() {
	local dir=$1 web=$2 sql=$3; shift 3
	mkdir -p "$dir/site" "$dir/tmp"
	cp -r site/. "$dir/site/"
	sed -i "s/Data Source=127.0.0.1,[0-9]*/Data Source=127.0.0.1,$sql/" "$dir/site/web.config"
	dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$sql" "$dir/travel.db" db/schema.sql db/seed.sql "$@" > "$dir/sqlserver.log" 2>&1 &
	pids+=($!)
	wait_port "$sql"
	local fcgi; fcgi=$(free_port)
	fastcgi-mono-server4 /applications=/:"$dir/site/" /socket=tcp:127.0.0.1:"$fcgi" > "$dir/mono.log" 2>&1 &
	pids+=($!)
	cat > "$dir/nginx.conf" <<-EOF
		daemon off;
		pid $dir/nginx.pid;
		error_log $dir/nginx.log;
		events {}
		http {
			access_log off;
			client_max_body_size 10m;
			client_body_temp_path $dir/tmp/body;
			fastcgi_temp_path $dir/tmp/fastcgi;
			proxy_temp_path $dir/tmp/proxy;
			uwsgi_temp_path $dir/tmp/uwsgi;
			scgi_temp_path $dir/tmp/scgi;
			server {
				listen 127.0.0.1:$web;
				root $dir/site;
				location / {
					include /etc/nginx/fastcgi_params;
					fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
					fastcgi_param PATH_INFO "";
					fastcgi_pass 127.0.0.1:$fcgi;
				}
			}
		}
	EOF
	nginx -c "$dir/nginx.conf" -e "$dir/nginx.log" &
	pids+=($!)
	wait_port "$fcgi"
	wait_port "$web"
}

case "${1:-}" in
	build) build ;;
	start)
		[ -f site/bin/Travel_System_Centralized.dll ] && [ -f stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ] || build
		up "$top/run/${RUN_NAME:-start}" "${WEB_PORT:-8080}" "${SQL_PORT:-14330}"
		echo "Travel System Centralized: http://127.0.0.1:${WEB_PORT:-8080}/admin/login.aspx (Ctrl+C stops it)"
		wait ;;
	test)
		build
		rm -rf "$top/run/test"
		web=$(free_port); sql=$(free_port)
		up "$top/run/test" "$web" "$sql" tests/*.sql
		status=0
		TRAVEL_URL="http://127.0.0.1:$web/admin/" TRAVEL_SITE="$top/run/test/site" \
			dotnet test tests/Tests.csproj -nologo 2>&1 | tee "$top/run/test/tests.log" || status=$?
		# The plain closing line: N passed, N failed
		sed -nE 's/.*Failed: *([0-9]+), Passed: *([0-9]+).*/\2 passed, \1 failed/p' "$top/run/test/tests.log" | tail -n 1
		exit "$status" ;;
	*) echo "usage: $0 build|start|test" >&2; exit 2 ;;
esac
