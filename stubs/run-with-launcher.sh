#!/usr/bin/env bash
# Starts the launcher against the stand-in server, all on this machine: builds the stand-in game
# (stubs/Game.App), the stand-in server (stubs/StandInServer) and the launcher, starts the server
# on 127.0.0.1 on a free port, writes the launcher's endpoints.json beside the built launcher with
# the server's addresses, starts the launcher, and stops the server when the launcher closes.
#     bash stubs/run-with-launcher.sh
# What it builds goes to stubs/out/; the server's output to stubs/out/server.log.
set -euo pipefail

root="$(cd "$(dirname "$0")/.." && pwd)"
out="$root/stubs/out"

# The game is published into an empty folder, since the server packs every file in it.
rm -rf "$out/game"
dotnet publish "$root/stubs/Game.App" -c Release --use-current-runtime --self-contained false -o "$out/game"
dotnet build "$root/stubs/StandInServer" -c Release -o "$out/server"
dotnet build "$root/GameLauncher" -c Release -o "$out/launcher"

dotnet "$out/server/StandInServer.dll" --gameFolder "$out/game" --dataFolder "$root/Game.Content/data" \
    --urls "http://127.0.0.1:0" > "$out/server.log" 2>&1 &
server=$!
trap 'kill "$server" 2> /dev/null || true; wait "$server" 2> /dev/null || true' EXIT

# The server prints the address it listens on as its first line, once its packages are built.
base=""
until [[ $base == http* ]]; do
    if ! kill -0 "$server" 2> /dev/null; then
        echo "The stand-in server stopped:" >&2
        cat "$out/server.log" >&2
        exit 1
    fi
    sleep 0.2
    base="$(head -n 1 "$out/server.log")"
done
echo "Stand-in server: $base"

cat > "$out/launcher/endpoints.json" << EOF
{"releases": "$base/releases.json", "news": "$base/news.json", "api": "$base/api/", "launcherUpdates": ""}
EOF

dotnet "$out/launcher/SolsticeLauncher.dll" "$@"
