#!/bin/sh
# Builds the stand-in for the USB-CAN adapter's driver (see ecantools.c) into stubs/ecan/build/libECanTools.so.
# Mono finds it for DllImport("ECanTools") next to DalriDor.dll or on LD_LIBRARY_PATH.
set -e
cd "$(dirname "$0")"
mkdir -p build
gcc -shared -fPIC -O2 -Wall -o build/libECanTools.so ecantools.c -lpthread
echo "built $(pwd)/build/libECanTools.so"
