#!/bin/bash
# Builds RenlaVo and runs its tests (./run.sh test), starts it (./run.sh start), or starts it with
# the stand-in for the simulated MCU (./run.sh sim). Installs the Debian packages that are missing.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus xvfb xauth mosquitto libmosquitto1; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $need
fi
export MONO_IOMAP=all
# Mono's default thread suspend now and then crashes the process when a thread is aborted, as
# SimFtdi.Disconnect does; the hybrid suspend does not
export MONO_THREADS_SUSPEND=hybrid
# a program with a window needs an X display: without one it runs under Xvfb
x=""; [ -n "$DISPLAY" ] || x="xvfb-run -a"

case "$1" in
  test)
    dotnet build tests/RenlaVo.Tests -c Release
    broker=""
    if ! (exec 3<>/dev/tcp/127.0.0.1/1883) 2>/dev/null; then
      conf=$(mktemp)
      printf 'listener 1883 127.0.0.1\nallow_anonymous true\n' > "$conf"
      mosquitto -c "$conf" >/dev/null 2>&1 & broker=$!
      sleep 1
    fi
    set +e
    xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
      tests/RenlaVo.Tests/bin/Release/net48/RenlaVo.Tests.dll
    status=$?
    [ -z "$broker" ] || kill "$broker"
    exit $status
    ;;
  start)
    dotnet build src -c Release
    $x mono src/bin/Release/net48/RenlaVo.exe
    ;;
  sim)
    dotnet build stubs/SimUartNode -c Release
    $x mono stubs/SimUartNode/bin/Release/net48/SimUartNode.exe
    ;;
  *)
    echo "usage: $0 test|start|sim" >&2
    exit 2
    ;;
esac
