#!/usr/bin/env bash
# Builds DravoRio, the HMI, the stand-ins in stubs/ and the tests, then runs the tests on Mono.
# Usage: bash build.sh        (build and test)
#        bash build.sh build  (build only)
set -euo pipefail
cd "$(dirname "$0")"
CONF=Debug

dotnet build 001_RalvoRio/RalvoRio.csproj -c $CONF -nologo -v q
dotnet build tests/DravoRio.Tests/DravoRio.Tests.csproj -c $CONF -nologo -v q
dotnet build tests/RalvoRio.Tests/RalvoRio.Tests.csproj -c $CONF -nologo -v q

# the stand-ins: the controller beside DravoRio.dll wherever it is loaded, kernel32's ini calls
mkdir -p stubs/bin
gcc -std=gnu11 -Wall -O2 -shared -fPIC -fvisibility=hidden -Wl,-z,nodelete -o stubs/bin/libDravoRioSnet.so stubs/snet_controller.c -lpthread -lm
gcc -std=gnu11 -Wall -O2 -shared -fPIC -fvisibility=hidden -o stubs/bin/libkernel32.so stubs/kernel32_ini.c
# the scope's plot program stand-in, run from the program's folder
mcs -nologo -out:stubs/bin/scope_plotly.exe stubs/scope_plotly/scope_plotly.cs
for out in 001_RalvoRio/bin/$CONF/net48 tests/*/bin/$CONF/net48; do
    cp stubs/bin/*.so "$out"/
    mkdir -p "$out"/scope "$out"/scope_plotly
    cp stubs/bin/scope_plotly.exe "$out"/scope_plotly/
done

[ "${1:-}" = build ] && exit 0

# the runner runs from the tests' folder, where the HMI finds its Config/ as Application.StartupPath
RUNNER=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
for t in DravoRio RalvoRio; do
    out=tests/$t.Tests/bin/$CONF/net48
    cp "$RUNNER"/* "$out"/
    (cd "$out" && MONO_IOMAP=all timeout 1200 xvfb-run -a mono xunit.console.exe $t.Tests.dll -parallel none -noshadow) || rc=1
done
exit ${rc:-0}
