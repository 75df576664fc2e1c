# Plays the example and checks each job.
out=$(printf 'z\n\n\nx\n\nz\n\n\n\n\n\n' | DOTNET_NOLOGO=1 dotnet run)
pass=0
check () { [ "$1" = "$2" ] && pass=$((pass + 1)); }
check "$(grep -E '^[0-9]+s: ' <<< "$out")" $'1s: Death\n6s: Death\n6s: Reset\n11s: Reset'
check "$(grep ^straightDistance <<< "$out")" 'straightDistance 10, velocityPlaneMagnitude 5'
echo "$pass passed, $((2 - pass)) failed"
[ $pass = 2 ] || { echo "$out"; exit 1; }
