#!/usr/bin/env bash
# test.sh: baut und fuehrt die Tests unter Xvfb aus (deutsche Locale, MONO_IOMAP=all).
# Gibt jeden Fehler und als letzte Zeile "N passed, N failed" aus; bei einem Fehler ist der Exit-Code nicht 0.
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/tests/MandelTests/MandelTests.csproj" -nologo -v q
cd "$top/tests/MandelTests/bin/Debug/net48"
export LANG=de_DE.UTF-8 MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$PWD/MandelTests.exe"
