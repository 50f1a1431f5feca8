#!/usr/bin/env bash
# Starts the program: PostgreSQL (if it isn't running), the database "welronia" (created from schema.sql and seed.sql when
# absent), a build, then the exe under Mono.
set -eo pipefail
cd "$(dirname "$0")"
. ./db.sh
pg_start
db_load welronia
dotnet build WELRONIA.UI/WELRONIA.UI.csproj -c Release -v q -nologo
export MONO_IOMAP=all
# the forms ask for 宋体/SimSun; map them to the installed CJK font
export FONTCONFIG_FILE="$PWD/WELRONIA.UI/fonts.conf"
# 帮助 opens Resource/help.chm through Mono's help viewer
if command -v xchm >/dev/null; then export MONO_HELP_VIEWER=xchm; fi
cd WELRONIA.UI/bin/Release/net48
exec mono WELRONIA.UI.exe "$@"
