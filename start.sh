#!/usr/bin/env bash
# Builds FFmpeg GUI and starts it with Mono. Needs an X display: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
stubs=$PWD/stubs
dotnet build src/FFmpegGUI -v q -nologo
cd src/FFmpegGUI/bin/Debug/net48
"$stubs/windows-ffmpeg" .
PATH="$stubs:$PATH" exec mono FFmpegGUI.exe
