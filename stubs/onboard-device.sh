#!/usr/bin/env bash
# Stand-in for an on-board device (PISC, display, amplifier ...), which this machine doesn't have.
# Sends one device frame, built from the arguments, by UDP to 127.0.0.1 and the TargetPort of set.ini,
# where the program lists the devices that answer (设备巡检). The frame: head 0x7E; bytes 1-8 the program
# as target (Source* keys of set.ini); 9-10 train number, low byte first; 11 device type; 12 device id;
# 13-16 device IP, last octet first; 17-18 = 01 00; 19-20 body length 0.
# Usage: stubs/onboard-device.sh TYPE ID IP TRAIN [set.ini]   e.g. stubs/onboard-device.sh 1 1 127.0.1.11 4660
set -e
TYPE=${1:?device type}; ID=${2:?device id}; IP=${3:?device IP}; TRAIN=${4:?train number}
INI=${5:-$(dirname "$0")/../src/bin/Debug/net48/set.ini}
ini() { sed -n "/^\[NetworkAddress\]/,/^\[/s/^$1=//p" "$INI" | tr -d '\r '; }
byte() { printf '\\x%02x' $(( $1 & 255 )); }
ip4() { local a b c d; IFS=. read -r a b c d <<< "$1"; byte "$d"; byte "$c"; byte "$b"; byte "$a"; }
TRAIN_ID=$(ini SourceEquipmentTrainID)
FRAME="\\x7e$(byte "$TRAIN_ID")$(byte $(( TRAIN_ID >> 8 )))$(byte "$(ini SourceEquipmentType)")$(byte "$(ini SourceEquipmentID)")$(ip4 "$(ini SourceEquipmentIP)")"
FRAME+="$(byte "$TRAIN")$(byte $(( TRAIN >> 8 )))$(byte "$TYPE")$(byte "$ID")$(ip4 "$IP")\\x01\\x00\\x00\\x00"
printf "$FRAME" | socat -u - "UDP-SENDTO:127.0.0.1:$(ini TargetPort)"
