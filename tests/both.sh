#!/usr/bin/env bash
# Runs the program and two emulators of different models together, each in a network namespace of its own joined to the
# program's by a veth pair (10.77.1.0/24 and 10.77.2.0/24), under one Xvfb display; takes a screenshot of each window and
# keeps the logs. Usage: tests/both.sh [OUTDIR] [SECONDS] [MODEL1 MODEL2]   (after the build; needs root, xdotool, imagemagick)
# BIN=<folder> runs a copy of out/ (its own user.config; a log4net.Config app setting there prints the programs' logs).
set -uo pipefail
cd "${BIN:-$(dirname "$0")/../out}"
dir=${1:-/tmp/drat-both}; secs=${2:-40}; m1=${3:-5}; m2=${4:-16}
mkdir -p "$dir"; export MONO_IOMAP=all
# Mono restarts an interrupted recvfrom with its full timeout; frequent GCs would then keep discovery's 1 s receive waiting.
export MONO_GC_PARAMS=${MONO_GC_PARAMS:-nursery-size=256m}
p=drat-prog; cleanup() { for n in $p drat-emu1 drat-emu2; do kill $(ip netns pids $n) 2>/dev/null; ip netns del $n 2>/dev/null; done; kill ${xvfb:-} 2>/dev/null; }
trap cleanup EXIT
ip netns add $p; ip netns exec $p ip link set lo up
for i in 1 2; do
  e=drat-emu$i; ip netns add $e; ip netns exec $e ip link set lo up
  ip link add drat-p$i type veth peer name drat-e$i
  ip link set drat-p$i netns $p; ip link set drat-e$i netns $e
  ip netns exec $p ip addr add 10.77.$i.1/24 dev drat-p$i; ip netns exec $p ip link set drat-p$i up
  ip netns exec $e ip addr add 10.77.$i.2/24 dev drat-e$i; ip netns exec $e ip link set drat-e$i up
  # Linux hands a broadcast only to sockets bound to the wildcard address; both programs bind their own address.
  ip netns exec $e nft "add table ip d; add chain ip d pre { type nat hook prerouting priority -100; }; add rule ip d pre ip daddr 255.255.255.255 udp dport 30718 dnat to 10.77.$i.2"
  ip netns exec $p nft "add table ip d$i; add chain ip d$i pre { type nat hook prerouting priority -100; }; add rule ip d$i pre iifname drat-p$i ip daddr 255.255.255.255 udp dport 30717 dnat to 10.77.$i.1"
done
Xvfb :77 -screen 0 2400x1000x24 -nolisten tcp >/dev/null 2>&1 & xvfb=$!; sleep 2; export DISPLAY=:77
ip netns exec drat-emu1 mono DRATEREX.Virtual.Projector.exe -model=$m1 -ip=10.77.1.2 -port=7101 -mac=00:30:07:77:01:02 -serial=77000102 > "$dir/emu1.log" 2>&1 &
ip netns exec drat-emu2 mono DRATEREX.Virtual.Projector.exe -model=$m2 -ip=10.77.2.2 -port=7102 -mac=00:30:07:77:02:02 -serial=77000202 > "$dir/emu2.log" 2>&1 &
sleep 8
ip netns exec $p mono DRATEREX.Application.exe > "$dir/program.log" 2>&1 &
sleep 10
# The emulators' windows beside the program's.
x=800; for w in $(xdotool search --onlyvisible --name 'Virtual' 2>/dev/null); do
  xdotool windowmove $w $x 0; echo "window $w: $(xdotool getwindowname $w)"; x=$((x + 800)); done
sleep "$secs"
for w in $(xdotool search --onlyvisible --name 'Projector Controller|Virtual Projector' 2>/dev/null); do import -window $w "$dir/window-$w.png"; done
import -window root "$dir/screen.png"; echo "screenshot: $dir/screen.png"
