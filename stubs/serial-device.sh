#!/usr/bin/env bash
# Stand-in for the RS232 cable and the on-board device at its far end, which this machine doesn't have.
# Starts a socat pty pair and registers the program's end as a serial port where Mono keeps
# Registry.LocalMachine\Hardware\DeviceMap\SerialComm (Windows fills that key for real ports), so that
# GetComList lists it. The far end is the device: read the frames the program sends there, and type the
# device's own 67-byte frames (0xFE ... 0xFF) into it. Mono opens the pty only with libmodemlines.so
# preloaded (built beside the exe). Needs root for /etc/mono. Runs until stopped.
# Usage: stubs/serial-device.sh [program end] [device end]
set -e
PROGRAM_END=${1:-/tmp/ttyTMS0}
DEVICE_END=${2:-/tmp/ttyTMS1}
KEY=/etc/mono/registry/LocalMachine/hardware/devicemap/serialcomm
mkdir -p "$KEY"
printf '<values><value name="Serial0" type="string">%s</value></values>\n' "$PROGRAM_END" > "$KEY/values.xml"
exec socat -d -d pty,raw,echo=0,link="$PROGRAM_END" pty,raw,echo=0,link="$DEVICE_END"
