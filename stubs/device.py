#!/usr/bin/env python3
"""Stand-in for the lighting controller on the serial line (the real device can't be had here).

It opens a pseudo-terminal, links its slave at the path given (default /dev/ttyUSB0) and answers
the 10-byte frames that Connection sends: CC, ID, 00, 57 (write) or 52 (read), command, four
payload bytes, FE. A write stores the payload under its command; a read answers what is stored.
"""
import os
import signal
import sys
import tty

path = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
master, slave = os.openpty()  # the slave stays open here, so a port close does not end the line
tty.setraw(slave)
os.symlink(os.ttyname(slave), path)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))

device_id = 0x01
stored = {}  # command -> payload bytes 5 to 8


def answer(frame):
    global device_id
    if frame[0] != 0xCC or frame[9] != 0xFE or frame[1] not in (device_id, 0x7F):
        return None
    command = frame[4]
    if frame[3] == 0x57:
        stored[command] = frame[5:9]
        if command == 0x1D:
            device_id = (frame[7] << 4) | frame[8]
    payload = stored.get(command, bytes(4))
    return bytes([0xDC, device_id, 0x00, frame[3], command]) + payload + b"\xFE"


try:
    buffer = b""
    while True:
        buffer += os.read(master, 64)
        while len(buffer) >= 10:
            reply = answer(buffer[:10])
            buffer = buffer[10:]
            if reply is not None:
                os.write(master, reply)
finally:
    os.remove(path)
