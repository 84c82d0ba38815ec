#!/usr/bin/env bash
# Part of the radar board stand-in: starts it in the program's run folder, then the program
# under mono with ptyshim.so preloaded, and ends the stand-in when the program closes.
#   stubs/radar/start.sh [x,z ...]      (reflectors in metres; COM numbers from the Setting dialog)
set -eu
here="$(cd "$(dirname "$0")" && pwd)"
run="$here/../../STD_GUI_79G/bin/Debug/net48"
gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
cli=$(sed -n 's:.*<iUserComNum>\(.*\)</iUserComNum>.*:\1:p' "$run/setting/init.xml" 2>/dev/null || true)
dat=$(sed -n 's:.*<iDataComNum>\(.*\)</iDataComNum>.*:\1:p' "$run/setting/init.xml" 2>/dev/null || true)
python3 "$here/radar.py" --dir "$run" --cli "${cli:-1}" --data "${dat:-2}" -- "$@" &
board=$!
trap 'kill $board 2>/dev/null' EXIT
sleep 1
cd "$run"
LD_PRELOAD="$here/ptyshim.so" mono STD_GUI_79G.exe
