#!/bin/bash
# Builds everything and runs all tests under Xvfb (the tests create forms).
set -e
cd "$(dirname "$0")"
dotnet build Athletics.sln -nologo -v q
xvfb-run -a dotnet test Athletics.sln --no-build -nologo
