#!/usr/bin/env python3
"""Stand-in for the SelleMex sensor box (a device, not rebuilt): a pseudo-terminal linked to the
path given on the command line. Each time the program opens it, it sends three banner lines, one
holding "SLab", then every half second one line of readings computed from the time, in the form
SerialSource parses: te (temperature), pr (pressure) and the two-value ac (acceleration), e.g.
    te|21.37/pr|101.32/ac|0.12x0.98
Mono's SerialPort needs the ioctl shim beside this file preloaded to open a pty (see README)."""
import math
import os
import pty
import select
import sys
import time
import tty


def open_pty(path):
    """Makes the pty, links its slave to path and returns the master, non-blocking."""
    master, slave = pty.openpty()
    tty.setraw(slave)
    name = os.ttyname(slave)
    os.close(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(name, path)
    os.set_blocking(master, False)
    return master


def hung_up(poller, timeout_ms):
    """POLLHUP on the master means no program has the slave open."""
    return any(ev & select.POLLHUP for _, ev in poller.poll(timeout_ms))


def send(master, line):
    try:
        os.write(master, (line + "\r\n").encode())
    except BlockingIOError:
        pass  # nobody reads: the line is lost, as on a real line


def readings(t):
    te = 21 + 3 * math.sin(t / 20)
    pr = 101.3 + 0.5 * math.sin(t / 7)
    ax, ay = 0.1 * math.sin(t), 0.98 + 0.05 * math.cos(t)
    return "te|%.2f/pr|%.2f/ac|%.2fx%.2f" % (te, pr, ax, ay)


def main():
    master = open_pty(sys.argv[1])
    poller = select.poll()
    poller.register(master, select.POLLIN)
    print("sensor box on", sys.argv[1], flush=True)
    while True:
        while hung_up(poller, 100):
            time.sleep(0.1)
        print("opened", flush=True)
        time.sleep(0.2)
        for line in ("SelleMex lab interface", "SLab sensor box v1.0", "sensors: te pr ac"):
            send(master, line)
        start = time.time()
        while not hung_up(poller, 0):
            try:
                os.read(master, 1024)  # the program sends nothing; drop what comes
            except (BlockingIOError, OSError):
                pass
            send(master, readings(time.time() - start))
            time.sleep(0.5)
        print("closed", flush=True)


if __name__ == "__main__":
    main()
