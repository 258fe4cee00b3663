#!/bin/bash
# The login check against the stand-in, then with no app.
passed=0 failed=0 log=$(mktemp)
check() { if eval "$2"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAILED: $1"; fi; }
run() { out=$(xvfb-run -a sh -c 'openbox & dotnet run --project src' 2>&1); code=$?; echo "$out"; }
dotnet build src && dotnet build stubs/LoginWeb || exit 1
dotnet stubs/LoginWeb/bin/Debug/net10.0/LoginWeb.dll > $log & stub=$!
for i in {1..60}; do curl -s localhost:8080 && break; sleep 1; done
run
check "login check" '[ $code = 0 ] && [[ $out == *"Starting Selenium Tests"*"Clicking Submit"*"Closing the Browser"* ]]'
check "stand-in got the login" 'grep -q "Signed in testuser" $log'
kill $stub; wait $stub
run
check "failure path" '[ $code = 1 ] && [[ $out == *"Error Occurred in Executing Test"* ]]'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
