#!/usr/bin/env python3
"""Stand-in for the bell controller (VMS-01-U / VMS-03-U) on its USB serial line.

Opens a pseudo-terminal, links it as /dev/ttyUSB<N> and answers the program as the device does:
  Q                 -> the model name
  @                 -> <220 fields>: 22 slots of hour, minute, duration ("07") and seven day flags
  n#n#...*          -> the uploaded numbers, ten per alarm, replace the table
  s-m-h-w-d-M-y-+   -> the clock, kept
  k                 -> the table is cleared
Every command received is logged, one a line, to standard output or to --log.
A starting table is given as the fields of its alarms, ten each, separated by spaces.
With --split each reply is written in two halves 100 ms apart, so it reaches the program in two reads.
"""
import argparse
import os
import signal
import sys
import time
import tty

SLOTS = 22


def reply(table):
    fields = []
    for slot in range(SLOTS):
        alarm = table[slot * 10:slot * 10 + 10]
        fields += ["%02d" % n for n in alarm[:3]] + ["1" if n else "0" for n in alarm[3:]]
    return "<" + " ".join(fields) + ">"


def numbers(command):
    return [int(n) for n in command[:-1].replace("#", " ").replace("-", " ").split()]


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("number", help="the N of /dev/ttyUSB<N>")
    parser.add_argument("--model", default="VMS-01-U ver5", help="the answer to Q")
    parser.add_argument("--table", default="", help="starting alarms, ten fields each")
    parser.add_argument("--log", help="log file (default: standard output)")
    parser.add_argument("--split", action="store_true", help="write each reply in two halves")
    args = parser.parse_args()

    table = ([int(n) for n in args.table.split()] + [0] * SLOTS * 10)[:SLOTS * 10]
    clock = []
    log = open(args.log, "a", buffering=1) if args.log else sys.stdout
    master, slave = os.openpty()
    tty.setraw(slave)
    link = "/dev/ttyUSB" + args.number
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("device stand-in %s on %s" % (args.model, link), file=log, flush=True)
    command = ""

    def write(text):
        if args.split:
            os.write(master, text[:len(text) // 2].encode("latin-1"))
            time.sleep(0.1)
            text = text[len(text) // 2:]
        os.write(master, text.encode("latin-1"))

    try:
        while True:
            for char in os.read(master, 1024).decode("latin-1"):
                command += char
                if char not in "Q@k*+":
                    continue
                print(command, file=log, flush=True)
                if char == "Q":
                    write(args.model)
                elif char == "@":
                    write(reply(table))
                elif char == "k":
                    table = [0] * SLOTS * 10
                elif char == "*":
                    table = (numbers(command) + [0] * SLOTS * 10)[:SLOTS * 10]
                elif char == "+":
                    clock = numbers(command)
                command = ""
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
