#!/usr/bin/env bash
# Builds, starts the WSValidacion stand-in on 127.0.0.1, points BraraTix at it and runs the window;
# the stand-in stops when the window closes.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
port=${WSVALIDACION_PORT:-8090}
dotnet build
mono stubs/WSValidacion/bin/Debug/net48/WSValidacion.exe "http://127.0.0.1:$port/" &
trap 'kill $!' EXIT
cd src/bin/Debug/net48
sed -i "s#<add key=\"UrlValidacion\"[^>]*/>#<add key=\"UrlValidacion\" value=\"http://127.0.0.1:$port/WSValidacion\" />#" BraraTix.exe.config
# Windows always has the registry's Run key; under Mono the host makes it once.
csharp -e 'var admin = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent()).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
(admin ? Microsoft.Win32.Registry.LocalMachine : Microsoft.Win32.Registry.CurrentUser).CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();'
if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a mono BraraTix.exe
else
    mono BraraTix.exe
fi
