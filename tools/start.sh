#!/usr/bin/env bash
# start.sh [file.frakt [calc]]: baut bei Bedarf und startet mandel.exe unter Mono auf dem DISPLAY des Aufrufers.
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
exe="$top/mandel/bin/Debug/net48/mandel.exe"
neu=$(find "$top/Druck" "$top/mandel" -newer "$exe" -type f \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.htm' -o -name '*.png' -o -name '*.ico' \) -not -path '*/obj/*' -not -path '*/bin/*' -print -quit 2>/dev/null || true)
if [ ! -f "$exe" ] || [ -n "$neu" ]; then
	dotnet build "$top/mandel/mandel.csproj" -nologo -v q >&2
fi
export LANG=de_DE.UTF-8 MONO_IOMAP=all
exec mono "$exe" "$@"
