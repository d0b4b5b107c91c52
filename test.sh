#!/bin/bash
# Builds and starts the application as ./start.sh does, checks it over HTTP, then stops what it started.
cd "$(dirname "$0")"
setsid ./start.sh &
server=$!
trap 'kill -- -$server' EXIT
url=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf -o /dev/null $url/ && break; sleep 1; done

passed=0
failed=0
check() # name, pattern, curl arguments
{
    if curl -s "${@:3}" | grep -qE "$2"; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL: $1"
    fi
}

check "home page" "Welcome to ASP.NET MVC!" $url/

echo "$passed passed, $failed failed"
[ $failed = 0 ]
