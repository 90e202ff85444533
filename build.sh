#!/usr/bin/env bash
# Installs what is missing, builds the stand-ins and the programs, and runs all the tests.
set -euo pipefail
cd "$(dirname "$0")"

missing=""
for package in mono-devel xvfb xauth gcc python3; do
  dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

dotnet build tests/Tests.csproj
# The Camera Link serial library stand-in, where Mono looks for clallserial.dll.
for dir in CSC12M25BMP01/bin/Debug/net48 CSC12M25CMP19/bin/Debug/net48 tests/bin/Debug/net48; do
  gcc -shared -fPIC -o "$dir/libclallserial.so" stubs/clallserial.c
done

runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none -noshadow -noappdomain
