#!/usr/bin/env bash
# Starts the program beside its stand-ins: the device (stubs/device.py) on /dev/ttyUSB0, which logs to
# device.log, and the Firebase database (stubs/firebase.py, serving stubs/firebase.json) on port 9410,
# where src/App.config points, which logs to firebase.log. Arguments go to the device stand-in, e.g.
# --model "VMS-03-U" --table "07 30 05 1 1 1 1 1 0 0". Without a display the program runs under Xvfb.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
dotnet build src
trap 'kill $(jobs -p) 2>/dev/null' EXIT
python3 stubs/device.py 0 --log device.log "$@" &
python3 stubs/firebase.py --log firebase.log &
sleep 1
run=(mono src/bin/Debug/net48/WindowsFormsApp4.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}")
LD_PRELOAD=$PWD/stubs/ptyioctl.so "${run[@]}"
