#!/bin/bash
# Builds everything and runs all tests under Xvfb (the tests create forms). The serial shim is
# preloaded so that the program's serial ports open on the tests' pseudo-terminals.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/serial/ptyshim.so stubs/serial/ptyshim.c -ldl
dotnet build Athletics.sln -nologo -v q
LD_PRELOAD=$PWD/stubs/serial/ptyshim.so xvfb-run -a dotnet test Athletics.sln --no-build -nologo
