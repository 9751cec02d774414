#!/bin/sh
# Starts the Code Builder with the registry value behind iSConverter.InstallPath pointing at bin/,
# where the stand-in ixteNorSDK.exe is. Mono keeps the registry as files under MONO_REGISTRY_PATH.
here="$(cd "$(dirname "$0")" && pwd)"
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$here/bin/registry}"
key="$MONO_REGISTRY_PATH/LocalMachine/software/ixtenor solutions/ixtenor sdk 5"
mkdir -p "$key"
printf '<values>\n<value name="Installation Folder" type="string">%s</value>\n</values>\n' "$here/bin" > "$key/values.xml"
exec mono "$here/bin/CodeBuilder.exe" "$@"
