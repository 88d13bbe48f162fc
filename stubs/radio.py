#!/usr/bin/env python3
"""Stand-in for the BR180 radio on its serial cable (a device these machines lack), not the radio's firmware.

It opens a pseudo-terminal, links the slave at PATH (default /dev/ttyUSB0, so that the CPS lists it) and
speaks the CPS protocol: frame = 0x68, 0x0a, RW, 0x00, Len, Len data bytes, checksum, 0x10, where all bytes
of a good frame sum to 0 mod 256. The radio keeps 64 bytes, zero at the start.
- write: RW = id (0 or 1), Len 32: the data goes to memory[id*32:id*32+32]; the answer has RW = id.
- read: RW = 0x80|id (id 0 or 1): the answer has RW = 0x80|id, Len 32 and those 32 bytes.
A frame with a bad checksum or end byte, or any other id, gets no answer. One line is printed for each frame.
Usage: python3 stubs/radio.py [PATH]; it stops on SIGTERM.
"""
import os
import signal
import sys
import tty


def frame(rw, data):
    f = bytearray([0x68, 0x0a, rw, 0x00, len(data)]) + data + bytearray([0, 0x10])
    f[-2] = -sum(f) & 0xff
    return bytes(f)


def answer(f, memory):
    rw, data = f[2], f[5:-2]
    if f[-1] != 0x10 or sum(f) & 0xff:
        return "bad frame, no answer", None
    pid = rw & 0x7f
    if pid > 1:
        return "id %d, no answer" % pid, None
    if rw & 0x80:
        return "read id %d" % pid, frame(rw, memory[pid * 32:pid * 32 + 32])
    if len(data) != 32:
        return "write id %d of %d bytes, no answer" % (pid, len(data)), None
    memory[pid * 32:pid * 32 + 32] = data
    return "write id %d: %s" % (pid, data.hex(" ")), frame(rw, b"")


def main():
    path = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("radio stand-in on %s" % path, flush=True)
    memory = bytearray(64)
    buf = bytearray()
    try:
        while True:
            buf += os.read(master, 1024)
            while True:
                start = buf.find(0x68)
                del buf[:start if start >= 0 else len(buf)]
                if len(buf) < 5 or len(buf) < buf[4] + 7:
                    break
                f = bytes(buf[:buf[4] + 7])
                del buf[:len(f)]
                line, reply = answer(f, memory)
                print("radio: " + line, flush=True)
                if reply:
                    os.write(master, reply)
    finally:
        os.remove(path)


if __name__ == "__main__":
    main()
