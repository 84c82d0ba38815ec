#!/usr/bin/env python3
# Stand-in for the 79 GHz radar sensor board (a device these machines lack).
# It serves the board's two serial ports as COM<n> in a folder: the CLI port, a linked
# pseudo-terminal, answers each command line; the data port, a named pipe (it queues 64 KB, a
# terminal only 4095 bytes, and a heatmap frame is about 9 KB), sends frames while started.
# Or it writes a recording (.bin) of frames for the program's Viewer playback.
# Every value is computed from reflectors given as x,z in metres.
#
#   radar.py [--dir DIR] [--cli 1] [--data 2] [-- x,z ...]
#   radar.py --record FILE [--frames 20] [--cfg CFG] [-- x,z ...]
import argparse
import math
import os
import random
import select
import signal
import struct
import sys
import time
import tty

LAMBDA = 3e8 / 79e9
# antenna x positions that DataProc hands to AzimuthStaticHeatmapProc (y = z = 0)
TX_X = [0.0115, 0.0195]
RX_X = [0.0, 0.002, 0.004, 0.006]
PLATFORM = 0xA1443
PROMPT = "odsDemo:/>"


def bits(mask):
    return bin(mask).count("1")


class Board:
    def __init__(self, reflectors):
        self.reflectors = reflectors
        self.num_rx, self.num_tx = 4, 2
        self.num_bins, self.range_bin = 256, 0.0446
        self.period = 0.1
        self.monitor = [1, 1, 1, 1, 0, 1]
        self.started = False
        self.frame_number = 0

    def command(self, line):
        r"""Takes one CLI line and returns the board's reply (lines end in \n: the program's
        console turns each into \r\n)."""
        w = line.split()
        if not w or w[0].startswith("%"):
            return line + "\n" + PROMPT
        if w[0] == "channelCfg":
            self.num_rx, self.num_tx = bits(int(w[1])), bits(int(w[2]))
        elif w[0] == "profileCfg":
            slope, samples, rate = float(w[8]), int(w[10]), float(w[11])
            self.num_bins = 1
            while self.num_bins < samples:
                self.num_bins *= 2
            self.range_bin = 3e8 * rate * 1e3 / (2 * slope * 1e12 * self.num_bins)
        elif w[0] == "frameCfg":
            self.period = float(w[5]) / 1000
        elif w[0] == "guiMonitor":
            self.monitor = [int(v) for v in w[-6:]]
        elif w[0] == "sensorStart":
            self.started = True
        elif w[0] == "sensorStop":
            self.started = False
        return line + "\nDone\n" + PROMPT

    def spectrum(self):
        """Linear magnitude of each range bin: a noise floor and a sinc peak a reflector."""
        mag = [8000 * (1 + 0.2 * random.random()) for _ in range(self.num_bins)]
        for x, z in self.reflectors:
            r = math.hypot(x, z) / self.range_bin
            for k in range(self.num_bins):
                d = math.pi * (k - r)
                mag[k] += 1.2e6 * abs(math.sin(d) / d if d else 1.0)
        return mag

    def frame(self, monitor):
        tlvs = []
        if monitor[0]:
            objs = b"".join(struct.pack("<HhHhhh", round(math.hypot(x, z) / self.range_bin), 0, 1000,
                                        round(x * 512), 0, round(z * 512)) for x, z in self.reflectors)
            tlvs.append((1, struct.pack("<HH", len(self.reflectors), 9) + objs))
        if monitor[1]:
            # log2 magnitude in Q9
            tlvs.append((2, b"".join(struct.pack("<H", round(math.log2(m) * 512)) for m in self.spectrum())))
        if monitor[2]:
            tlvs.append((3, b"".join(struct.pack("<H", round(math.log2(8000) * 512)) for _ in range(self.num_bins))))
        if monitor[3]:
            tlvs.append((4, self.heatmap()))
        if monitor[5]:
            tlvs.append((6, struct.pack("<6I", 3000, 500, 90000, 40, 20, 10)))
        body = b"".join(struct.pack("<II", tag, len(v)) + v for tag, v in tlvs)
        self.frame_number += 1
        header = bytes([2, 1, 4, 3, 6, 5, 8, 7]) + struct.pack(
            "<7I", 0x01000000, 36 + len(body), PLATFORM, self.frame_number,
            int(time.time() * 1e3) & 0xFFFFFFFF, len(self.reflectors), len(tlvs))
        return header + body

    def heatmap(self):
        """For each range bin, for each virtual antenna (reversed, transmitter-major): imag, real."""
        num_ant = self.num_tx * self.num_rx
        cells = [[[random.gauss(0, 20), random.gauss(0, 20)] for _ in range(num_ant)] for _ in range(self.num_bins)]
        for x, z in self.reflectors:
            for tx, tx_x in enumerate(TX_X[:self.num_tx]):
                for rx, rx_x in enumerate(RX_X[:self.num_rx]):
                    path = math.hypot(x - tx_x, z) + math.hypot(x - rx_x, z)
                    k = round(path / (2 * self.range_bin))
                    if k >= self.num_bins:
                        continue
                    phase = -2 * math.pi * path / LAMBDA
                    cell = cells[k][num_ant - 1 - (tx * self.num_rx + rx)]
                    cell[0] += 2000 * math.sin(phase)
                    cell[1] += 2000 * math.cos(phase)
        return b"".join(struct.pack("<hh", round(i), round(r)) for row in cells for i, r in row)


def link_pty(folder, num):
    master, slave = os.openpty()
    tty.setraw(slave)
    path = os.path.join(folder, "COM%d" % num)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    return master, slave, path


def make_pipe(folder, num):
    path = os.path.join(folder, "COM%d" % num)
    if os.path.lexists(path):
        os.remove(path)
    os.mkfifo(path)
    # read-write: the open does not wait for the program, and writes never fail for lack of a reader
    return os.open(path, os.O_RDWR | os.O_NONBLOCK), path


def serve(board, folder, cli_num, data_num):
    cli, cli_slave, cli_path = link_pty(folder, cli_num)
    dat, dat_path = make_pipe(folder, data_num)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("CLI port %s, data port %s" % (cli_path, dat_path), flush=True)
    line, pending, next_frame = b"", b"", time.monotonic()
    try:
        while True:
            ready, _, _ = select.select([cli], [], [], 0.005)
            if ready:
                line += os.read(cli, 4096)
                while b"\n" in line:
                    cmd, line = line.split(b"\n", 1)
                    cmd = cmd.decode(errors="replace").strip()
                    print("> " + cmd, flush=True)
                    was_started = board.started
                    os.write(cli, (board.command(cmd) + "\n").encode())
                    if not board.started:
                        pending = b""
                    elif not was_started:
                        next_frame = time.monotonic()
            now = time.monotonic()
            if board.started and not pending and now >= next_frame:
                pending = board.frame(board.monitor)
                next_frame = max(next_frame + board.period, now)
            if pending:
                try:
                    pending = pending[os.write(dat, pending):]
                except BlockingIOError:
                    pass
    finally:
        for p in (cli_path, dat_path):
            os.remove(p)


def record(board, path, frames, cfg):
    with open(cfg) as f:
        for line in f:
            board.command(line.strip())
    with open(path, "wb") as f:
        for _ in range(frames):
            f.write(board.frame([1, 1, 1, 1, 0, 1]))
    print("%d frames written to %s" % (frames, path))


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the 79 GHz radar sensor board")
    ap.add_argument("--dir", default=".", help="folder for the COM<n> links")
    ap.add_argument("--cli", type=int, default=1)
    ap.add_argument("--data", type=int, default=2)
    ap.add_argument("--record", metavar="FILE", help="write a recording for Viewer playback instead")
    ap.add_argument("--frames", type=int, default=20)
    ap.add_argument("--cfg", default=os.path.join(os.path.dirname(os.path.abspath(__file__)),
                                                  "..", "..", "STD_GUI_79G", "profile_1443_azimuth_heatmap.cfg"))
    ap.add_argument("reflectors", nargs="*", default=["0.3,2.0"], help="x,z in metres (put -- before a negative x)")
    a = ap.parse_args()
    board = Board([tuple(float(v) for v in t.split(",")) for t in a.reflectors])
    if a.record:
        record(board, a.record, a.frames, a.cfg)
    else:
        serve(board, a.dir, a.cli, a.data)


if __name__ == "__main__":
    sys.exit(main())
