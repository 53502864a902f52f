#!/usr/bin/env python3
"""Stand-in for an RP6 in boot mode (its bootloader) on a pseudo-terminal.

Prints the pty's path, then answers what RP6FlashLib sends, and writes each program image it
receives to IMAGE. A reset (the library discards its input right before every RTS pulse,
which the pty master in packet mode reads as TIOCPKT_FLUSHREAD) makes it send its boot string.

usage: rp6boot.py IMAGE [--board base|control] [--version 1.4.2] [--battery 737] [--reject N]
--reject N answers the first N tries of each block as wrong.
"""
import argparse
import fcntl
import os
import pty
import select
import termios
import time
import tty

TIOCPKT = 0x5420
TIOCPKT_FLUSHREAD = 1


class Reset(Exception):
    pass


def crc16(data):
    """CRC16 as RP6FlashLib computes it."""
    crc = 0xFFFF
    for b in data:
        temp = (b ^ crc) & 0xFF
        value = (temp ^ (temp << 4)) & 0xFF
        crc = ((value << 8) | ((crc >> 8) & 0xFF)) ^ (value >> 4) ^ (value << 3)
    return crc


class Line:
    def __init__(self, master):
        self.master = master
        self.pending = b""
        self.reset = False

    def read(self, count):
        """The next count bytes from the library; Reset when it resets the board, once the bytes
        it sent before that are served (the flush is reported ahead of them)."""
        while len(self.pending) < count:
            if self.reset:
                self.reset = False
                raise Reset()
            select.select([self.master], [], [])
            packet = os.read(self.master, 4096)
            if packet[0] & TIOCPKT_FLUSHREAD:
                self.settle()
                self.reset = True
            self.pending += packet[1:]
        data, self.pending = self.pending[:count], self.pending[count:]
        return data

    def write(self, *values):
        os.write(self.master, bytes(values))

    def settle(self):
        """Waits until the library is done discarding, keeping what it sent before."""
        time.sleep(0.003)
        while select.select([self.master], [], [], 0.005)[0]:
            self.pending += os.read(self.master, 4096)[1:]


def serve(line, args):
    board = 1 if args.board == "base" else 2
    version = [int(v) for v in args.version.split(".")]
    blocks = {}
    tries = {}
    while True:
        command = line.read(1)[0]
        if command == 0x48:
            line.write(0x52, 0x50, 0x36, 0x42, board, *version, 0x00)
        elif command == 0x95:
            line.write(args.battery & 0xFF, args.battery >> 8)
        elif command == 0x35:
            line.write(0x46)
        elif command == 0x49:
            line.write(0x67)
        elif command == 0x4B:
            line.write(0x5B)
            blocks = {}
            tries = {}
        elif command == 0x00:
            with open(args.image, "wb") as image:
                image.write(b"".join(blocks[b] for b in sorted(blocks)))
        elif command == 0xAA:
            second = line.read(1)[0]
            if second == 0x80:
                header = bytes([0xAA, 0x80]) + line.read(2)
                data = line.read(256)
                low, high, end = line.read(3)
                tries[header[3]] = tries.get(header[3], 0) + 1
                right = crc16(header + data) == low | high << 8 and end == 0xAA and tries[header[3]] > args.reject
                if right:
                    blocks[header[3]] = data
                line.write(0x42 if right else 0x45, *([0x20] if board == 2 else []), 0x5D, 0x5B)
            else:
                while second != 0x99:
                    second = line.read(1)[0]
                line.write(0xAA, 0x56)


def main():
    parser = argparse.ArgumentParser(description="RP6 bootloader stand-in on a pty")
    parser.add_argument("image")
    parser.add_argument("--board", choices=["base", "control"], default="base")
    parser.add_argument("--version", default="1.4.2")
    parser.add_argument("--battery", type=int, default=737)
    parser.add_argument("--reject", type=int, default=0)
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    fcntl.ioctl(master, TIOCPKT, b"\x01\x00\x00\x00")
    print(os.ttyname(slave), flush=True)
    line = Line(master)
    while True:
        try:
            serve(line, args)
        except Reset:
            line.pending = b""
            line.write(0x0A, *b"[RP6BOOT]", 0x0A)


if __name__ == "__main__":
    main()
