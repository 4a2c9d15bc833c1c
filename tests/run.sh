#!/usr/bin/env bash
# Builds the solution and runs the tests under Xvfb, beside the stand-in registration service.
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build Tawi50Generator.sln

mono stubs/RegistrationService/bin/Debug/net48/RegistrationService.exe http://127.0.0.1:8732/ > /dev/null &
service=$!
trap 'kill $service' EXIT
for _ in $(seq 50); do (echo > /dev/tcp/127.0.0.1/8732) 2>/dev/null && break; sleep 0.2; done

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all xvfb-run -a \
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tawi50Generator.Tests.dll -noshadow "$@"
