#!/bin/bash
# Starts the program with the device stand-in: builds what is missing, starts the stand-in
# (serial link COM1 in the program's folder, Modbus TCP on 127.0.0.1:502), runs the program from
# its output folder under Mono, and stops the stand-in when the program ends.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
out=$root/src/bin/Debug/net48
standin=$root/stubs/UnitStandIn/bin/Debug/net10.0/UnitStandIn.dll
[ -f "$root/stubs/libptyshim.so" ] || gcc -shared -fPIC -o "$root/stubs/libptyshim.so" "$root/stubs/ptyshim.c" -ldl
[ -f "$out/EtherMBLink.exe" ] || dotnet build "$root/src/EtherMBLink.csproj" -v q
[ -f "$standin" ] || dotnet build "$root/stubs/UnitStandIn/UnitStandIn.csproj" -v q

dotnet "$standin" "$out" 1 &
unit=$!
trap 'kill $unit 2>/dev/null' EXIT
for i in $(seq 50); do [ -L "$out/COM1" ] && break; sleep 0.2; done

cd "$out"
export MONO_IOMAP=all LD_PRELOAD=$root/stubs/libptyshim.so FONTCONFIG_FILE=$root/stubs/fonts.conf
if [ -n "$DISPLAY" ]; then mono EtherMBLink.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono EtherMBLink.exe; fi
