#!/usr/bin/env bash
# test.sh: starts the site through start.sh, asks for /Default.aspx and expects HTTP 200 with the form.
cd "$(dirname "$0")"
log=$(mktemp)
trap 'rm -f "$log"' EXIT
bash start.sh > "$log" 2>&1 &
site=$!
for i in $(seq 120); do
    page=$(curl -s -w '\n%{http_code}' http://127.0.0.1:8080/Default.aspx)
    [[ $page == *$'\n'000 || $page == *$'\n'502 ]] && kill -0 $site 2>/dev/null || break
    sleep 1
done
kill $site 2>/dev/null; wait $site
if [[ $page == *'id="form1"'*$'\n'200 ]]; then
    echo "1 passed, 0 failed"
else
    cat "$log"; echo "$page"
    echo "0 passed, 1 failed"; exit 1
fi
