#!/usr/bin/env bash
# Builds and starts the translator with the stand-ins of stubs/: the translation and speech
# service on 127.0.0.1, the sound device and the address opener. See README.md.
set -e
cd "$(dirname "$0")"
# Built once: a build puts the installed licence file back into data/.
[ -f src/bin/Debug/net48/Translator.exe ] || dotnet build src -nologo -v q
[ -f stubs/TranslationService/bin/Debug/net48/TranslationService.exe ] || dotnet build stubs/TranslationService -nologo -v q
mono stubs/TranslationService/bin/Debug/net48/TranslationService.exe &
trap 'kill $!' EXIT
export PATH="$PWD/stubs:$PATH" MONO_IOMAP=all ALSA_CONFIG_PATH="$PWD/stubs/alsa.conf"
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/Translator.exe
else
    xvfb-run -a -s "-screen 0 1280x800x24" mono src/bin/Debug/net48/Translator.exe
fi
