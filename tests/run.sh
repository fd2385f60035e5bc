#!/bin/bash
# Builds the program, the device stand-in and the pseudo-terminal shim, then runs the tests under
# Mono with a virtual display, MONO_IOMAP=all and the shim preloaded.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
gcc -shared -fPIC -o "$root/stubs/libptyshim.so" "$root/stubs/ptyshim.c" -ldl
dotnet build "$root/stubs/UnitStandIn/UnitStandIn.csproj" -v q
dotnet build "$root/tests/EtherMBLink.Tests/EtherMBLink.Tests.csproj" -v q
export MONO_IOMAP=all LD_PRELOAD=$root/stubs/libptyshim.so FONTCONFIG_FILE=$root/stubs/fonts.conf
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$root/tests/EtherMBLink.Tests/EtherMBLink.Tests.csproj" --no-build "$@"
