#!/usr/bin/env bash
# Builds everything, then runs the tests inside a network namespace of their own (loopback plus a veth pair
# with addresses of its own), so that nothing the tests send reaches the machine's own interfaces.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Mono's GC signals restart the discovery receive with its full timeout; a large nursery keeps them rare (see both.sh).
export MONO_GC_PARAMS=${MONO_GC_PARAMS:-nursery-size=256m}
dotnet build DRATEREX.sln
ns=drat-tests-$$
ip netns add $ns
trap 'ip netns del $ns 2>/dev/null || true' EXIT
ip netns exec $ns ip link set lo up
ip link add drat-t0-$$ type veth peer name drat-t1-$$
ip link set drat-t0-$$ netns $ns
ip link set drat-t1-$$ netns $ns
ip netns exec $ns ip addr add 10.77.0.1/24 dev drat-t0-$$
ip netns exec $ns ip addr add 10.77.0.2/24 dev drat-t1-$$
ip netns exec $ns ip addr add 10.77.0.3/32 dev lo
ip netns exec $ns ip link set drat-t0-$$ up
ip netns exec $ns ip link set drat-t1-$$ up
# Linux hands a broadcast only to sockets bound to the wildcard address, while the program and the emulator bind their
# own addresses (Windows hands it to those too): the broadcasts on the discovery ports, sent here or arriving, are
# turned to the address that listens on each. A second emulated projector listens on 10.77.0.3 (on lo, which the program
# does not probe): each broadcast sent here to 30718 is also copied (dup) to it, and the copy, which conntrack leaves
# untracked, gets that address as its destination.
# Its replies go to 10.77.0.4, which the two-projector test (GroupControlTests) adds to the program's interface for its run:
# the program's sockets of one address share port 30717, and Linux hands a unicast datagram to one of them only.
ip netns exec $ns nft -f - <<'EOF'
table ip discovery {
  chain prerouting {
    type nat hook prerouting priority -100;
    ip daddr 255.255.255.255 udp dport 30718 dnat to 10.77.0.2
    ip saddr 10.77.0.3 ip daddr 255.255.255.255 udp dport 30717 dnat to 10.77.0.4
    ip daddr 255.255.255.255 udp dport 30717 dnat to 10.77.0.1
  }
  chain output {
    type nat hook output priority -100;
    ip daddr 255.255.255.255 udp dport 30718 dnat to 10.77.0.2
    ip saddr 10.77.0.3 ip daddr 255.255.255.255 udp dport 30717 dnat to 10.77.0.4
    ip daddr 255.255.255.255 udp dport 30717 dnat to 10.77.0.1
  }
  chain fanout {
    type filter hook output priority -150;
    ct state untracked ip daddr 255.255.255.255 udp dport 30718 ip daddr set 10.77.0.3 accept
    ip daddr 255.255.255.255 udp dport 30718 dup to 10.77.0.3
  }
}
EOF
# Mono's SerialPort sets DTR/RTS, which a pseudo-terminal refuses; the stand-in library answers those calls (stubs/PtyModemLines).
ip netns exec $ns env LD_PRELOAD="$PWD/out/libptymodem.so" xvfb-run -a dotnet test DRATEREX.sln --no-build "$@"
