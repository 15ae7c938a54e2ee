#!/usr/bin/env bash
# Builds and starts the PDFAppend window under Mono (needs a display; use xvfb-run where there is none).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ConcatPDF/ConcatPDF.csproj -nologo -v q
export MONO_IOMAP=all
cd ConcatPDF/bin/Debug/net48
exec mono ConcatPDF.exe "$@"
