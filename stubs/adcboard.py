#!/usr/bin/env python3
"""Stand-in for the oscilloscope's ADC board (a device, not rebuilt): a pseudo-terminal linked to
the path given on the command line, speaking the protocol FormOsc uses. It takes the commands as
FormOsc writes them, with no line ends, prints each one and answers it with a '>' line. It sends
lines ending in "\\n": '>---nsPerSample = N', '---startOfPacket', sample lines ':v1:v2...' (one
value 0..4095 for each of the 1, 2 or 4 channels chosen, from computed waveforms),
'---endOfPacket', '---startOff' and '---overclock'. Mono's SerialPort needs the ioctl shim beside
this file preloaded to open a pty (see README)."""
import math
import os
import re
import select
import sys
import time

from sensorbox import open_pty, hung_up

COMMAND = re.compile(r"z[123]|x[123]|m[lpc]|s[ao-]|c[124]|o[+-]|t[+-][1-4][rf]:-?\d+:-?\d+"
                     r"|adcTiming:\d+:\d+|ra|d")
PREDIV = {0: 2, 16384: 4, 32768: 6, 49152: 8}  # ADC clock divider of each pre-divider code
CYCLES = [1.5, 7.5, 13.5, 28.5, 41.5, 55.5, 71.5, 239.5]  # sample time codes 0..7
PACKET = 400


class Board:
    def __init__(self, master):
        self.master = master
        self.channels, self.mode, self.start = 1, "mc", "s-"
        self.prediv, self.sample_time = 32768, 0
        self.trigger = None  # (channel index, rising, level, offset)
        self.k = 0  # sample index: the waveforms' clock
        self.next_packet = 0

    def send(self, line):
        data = (line + "\n").encode()
        poller = select.poll()
        poller.register(self.master, select.POLLOUT)
        while data and poller.poll(200):
            try:
                data = data[os.write(self.master, data):]
            except BlockingIOError:
                time.sleep(0.01)  # a full pty can answer POLLOUT and still refuse the write

    def ns_per_sample(self):
        conversion = (CYCLES[self.sample_time] + 12.5) * PREDIV.get(self.prediv, 6) * 1000 / 72
        return int(conversion * self.channels)

    def value(self, channel, k):
        t = k * self.ns_per_sample() * 1e-9
        phase = [t * 1000, t * 500, t * 2000, t * 250][channel] % 1
        wave = [math.sin(2 * math.pi * phase), 1 if phase < 0.5 else -1,
                4 * abs(phase - 0.5) - 1, 2 * phase - 1][channel]
        if self.mode == "ml":
            return 4095 if wave > 0 else 0
        return int(2048 + 1800 * wave)

    def take(self, cmd):
        print("cmd", cmd, flush=True)
        self.send(">" + cmd)
        if cmd[0] == "c":
            self.channels = int(cmd[1])
        elif cmd[0] == "m":
            self.mode = cmd
        elif cmd[0] == "s":
            self.start = cmd
        elif cmd == "o+":
            self.send("---overclock")
        elif cmd[0] == "t":
            level, offset = (int(v) for v in cmd.split(":")[1:])
            on = cmd[1] == "+"
            self.trigger = (int(cmd[2]) - 1, cmd[3] == "r", level * 100, offset) if on else None
        elif cmd.startswith("adcTiming"):
            self.prediv, self.sample_time = (int(v) for v in cmd.split(":")[1:])
        if cmd == "d" or cmd.startswith("adcTiming"):
            self.send(">---nsPerSample = %d" % self.ns_per_sample())

    def parse(self, text):
        while text:
            match = COMMAND.match(text)
            if match:
                self.take(match.group(0))
                text = text[match.end():]
            else:
                print("unknown", text[0], flush=True)
                text = text[1:]

    def triggered_start(self):
        """With the trigger on, the packet starts where its channel crosses the level in the
        chosen direction, 10 * offset samples (split across the channels) before the crossing."""
        if self.trigger is None or self.trigger[0] >= self.channels:
            return self.k
        channel, rising, level, offset = self.trigger
        for k in range(self.k + 1, self.k + 20000):
            before, now = self.value(channel, k - 1), self.value(channel, k)
            if (before < level <= now) if rising else (before > level >= now):
                return max(0, k - 10 * offset // self.channels)
        return self.k

    def packet(self):
        packet = self.mode != "mc"
        start = self.triggered_start()
        lines = [":" + ":".join(str(self.value(c, k)) for c in range(self.channels))
                 for k in range(start, start + PACKET)]
        self.k = start + PACKET
        if packet:
            self.send("---startOfPacket")
        self.send("\n".join(lines))
        if packet:
            self.send("---endOfPacket")
        if self.start == "so":
            self.start = "s-"
            self.send("---startOff")


def main():
    master = open_pty(sys.argv[1])
    poller = select.poll()
    poller.register(master, select.POLLIN)
    print("ADC board on", sys.argv[1], flush=True)
    board = Board(master)
    while True:
        while hung_up(poller, 100):
            time.sleep(0.1)
        print("opened", flush=True)
        text, last = "", time.time()
        while not hung_up(poller, 10):
            try:
                text += os.read(master, 4096).decode(errors="replace")
                last = time.time()
            except (BlockingIOError, OSError):
                pass
            # Commands come with no line ends: a pause of 50 ms ends a run of them.
            if text and time.time() - last > 0.05:
                board.parse(text)
                text = ""
            if board.start != "s-" and time.time() >= board.next_packet:
                board.packet()
                board.next_packet = time.time() + 0.2
        print("closed", flush=True)


if __name__ == "__main__":
    main()
