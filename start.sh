#!/usr/bin/env bash
# Starts the stand-in ECAPI server (stubs/EcapiServer) on 127.0.0.1:${PORT:-5000} and the program
# pointed at it: the program's own server setting (AppSettings.xml) selects the stand-in.
# Under Xvfb: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
port="${PORT:-5000}"
dotnet build EnergyControl.sln -v q -nologo
settings="${XDG_CONFIG_HOME:-$HOME/.config}/SoftControl/EnergyControlV2"
mkdir -p "$settings"
cat > "$settings/AppSettings.xml" <<XML
<?xml version="1.0" encoding="utf-8" standalone="yes"?>
<ApplicationSetting><EnergyControlFESettings><EcapiUrls>
  <EcapiUrl><ServerUrl>ZenvaZa</ServerUrl><IsLocalUrl>False</IsLocalUrl><Selected>False</Selected></EcapiUrl>
  <EcapiUrl><ServerUrl>http://127.0.0.1:$port/</ServerUrl><IsLocalUrl>True</IsLocalUrl><Selected>True</Selected></EcapiUrl>
</EcapiUrls></EnergyControlFESettings></ApplicationSetting>
XML
mono stubs/EcapiServer/bin/Debug/net48/EcapiServer.exe "$port" &
server=$!
sleep 1
trap 'kill $server' EXIT
MONO_IOMAP=all mono src/bin/Debug/net48/EnergyControl.exe
