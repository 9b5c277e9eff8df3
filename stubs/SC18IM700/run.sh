#!/usr/bin/env bash
# Start command: builds the program and the SC18IM700 stand-in, then starts I2C_GUI.exe from its
# own folder with the stand-in chip on /dev/ttyUSB0 (where a CH340 adapter appears on Linux).
set -e
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl
dotnet build "$here/../../src/I2C_GUI.csproj" -v q -nologo
dotnet build "$here/SC18IM700.csproj" -v q -nologo
cd "$here/../../src/bin/Debug/net48"
run=(env LD_PRELOAD="$here/modemlines.so" MONO_IOMAP=all mono "$here/bin/Debug/net48/SC18IM700.exe" /dev/ttyUSB0 I2C_GUI.exe)
if [ -n "${DISPLAY:-}" ]; then exec "${run[@]}"; else exec xvfb-run -a -s -noreset "${run[@]}"; fi
