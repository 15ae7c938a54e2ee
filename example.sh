#!/usr/bin/env bash
# Builds and runs the jp example under Mono; arguments: a text, then numbers (defaults when none).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build jp/example/Example.csproj -nologo -v q
exec mono jp/example/bin/Debug/net48/Example.exe "$@"
