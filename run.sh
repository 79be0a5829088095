#!/usr/bin/env bash
# Builds the program and the stand-ins in stubs/, then starts the program with them;
# "./run.sh test" builds and runs the tests instead. Where no display is set, and always for the tests,
# both run in a headless X server (Xvfb) with trayer as the system tray that the tray icon docks into.
set -e
cd "$(dirname "$0")"
make -s -C stubs
export LD_LIBRARY_PATH="$PWD/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" PATH="$PWD/stubs/bin:$PATH"
if [ "$1" = test ]; then
  command=(dotnet test tests)
else
  dotnet build src -nologo -v q
  command=(mono src/bin/Debug/net48/WindowsApplication1.exe)
fi
if [ "$1" = test ] || [ -z "$DISPLAY" ]; then
  command=(xvfb-run -a -s "-screen 0 800x600x24" bash -c 'trayer --edge top --align left --widthtype request --height 24 & sleep 1; exec "$@"' - "${command[@]}")
fi
exec "${command[@]}"
