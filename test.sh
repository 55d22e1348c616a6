#!/usr/bin/env bash
# Starts the site and checks that each action answers the stand-in's sites, as Helper re-serializes them.
cd "$(dirname "$0")"
./start.sh &
trap 'kill $!' EXIT
passed=0 failed=0
for action in Get GetConfigureAwait GetAsync; do
  if curl -sf --retry 30 --retry-connrefused "http://127.0.0.1:9000/api/My/$action" | grep -qF '\n      \"name\": \"Japan\"'; then
    passed=$((passed + 1))
  else
    failed=$((failed + 1)); echo "FAIL: api/My/$action"
  fi
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
