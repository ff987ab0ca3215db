#!/usr/bin/env bash
# Starts the service as the README does, checks both jobs over HTTP, then stops it.
cd "$(dirname "$0")/.."
export PORT="${PORT:-8080}"
setsid bash start.sh &
group=$!
trap 'kill -- -$group' EXIT
url="http://127.0.0.1:$PORT/api"
for i in $(seq 120); do curl -sf "$url/GenerateRequestID?itemID=1&prefixStr=1" > /dev/null && break; sleep 1; done
passed=0 failed=0
check() # name, path, status, text the body holds
{
    body=$(curl -s -w " %{http_code}" "$url/$2")
    if [[ $body == *"$4"*" $3" ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $body"; fi
}
check "numeric prefix is added" "GenerateRequestID?itemID=5&prefixStr=100" 200 '"105"'
check "zero prefix takes the item ID as tail" "GenerateRequestID?itemID=5&prefixStr=0000" 200 '"0005"'
check "non-numeric prefix takes the item ID as tail" "GenerateRequestID?itemID=25&prefixStr=ABC99" 200 '"ABC25"'
check "premium freight answers MockData.xml" "PremiumFrieghtRequest?tracer=T1" 200 '"ETBFDetails":{"CustomerNumber":"C1001"'
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
