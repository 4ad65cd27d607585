#!/usr/bin/env bash
# Builds the launcher into out/, publishes the receiving program into out/配置文件（请勿操作）/, then runs every test.
set -euo pipefail
cd "$(dirname "$0")"
app="out/配置文件（请勿操作）"
rm -rf out
dotnet build src/Launcher/Launcher.csproj -c Release -o out
dotnet publish src/ArchiveDataCheckTool/ArchiveDataCheckTool.Customer.csproj -c Release -o "$app"
# Off Windows the SDK names the apphost without .exe; the launcher starts the .exe name.
if [ -f "$app/ArchiveDataCheckTool.Customer" ]; then
  cp -p "$app/ArchiveDataCheckTool.Customer" "$app/ArchiveDataCheckTool.Customer.exe"
fi
dotnet test ArchiveDataCheckTool.slnx -c Release
