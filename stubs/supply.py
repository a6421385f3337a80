#!/usr/bin/env python3
"""Stand-in for the EVA high-voltage power supply, which cannot be had here.

Answers EVA_GUI's commands as the supply would: it keeps the gun set-points of each "12," command and answers
"62," with them as the monitor counts (a supply that regulates exactly), "68," with no faults and "22," with all
three beams' status words clear, one answer a request; other commands get no answer.

  python3 stubs/supply.py --port 5000                      Ethernet link on 127.0.0.1:5000 (STX payload ETX)
  python3 stubs/supply.py --port 5000 --serial /dev/ttyUSB9
      also a serial link: a pseudo-terminal whose GUI end is linked at that path (STX payload checksum ETX);
      start EVA_GUI with LD_PRELOAD=stubs/ptyioctl.so to open it.
"""
import argparse
import os
import socket
import termios
import threading
import tty

STX, ETX = 0x02, 0x03
gun_setpoints = ["0", "0", "0"]


def checksum(payload):
    """CommandBuilder's checksum over the bytes between STX and the checksum."""
    return ((256 - sum(payload)) & 0x3F) | 0x40


def answer(command):
    """The payload that answers a command's payload, or None."""
    fields = command.split(",")
    if fields[0] == "12":
        gun_setpoints[:] = fields[1:4]
    elif fields[0] == "62":
        return "62," + ",".join(gun_setpoints) + ","
    elif fields[0] == "68":
        return "68,0,0,0,"
    elif fields[0] == "22":
        return "22,0,0,0,"
    return None


def serve(read, write, with_checksum):
    """Reads command frames (STX payload checksum ETX) and writes the answers in the link's framing."""
    pending = b""
    while True:
        data = read()
        if not data:
            return
        pending += data
        while bytes([ETX]) in pending:
            frame, pending = pending.split(bytes([ETX]), 1)
            frame = frame[frame.rfind(bytes([STX])) + 1:]
            if len(frame) < 2 or frame[-1] != checksum(frame[:-1]):
                continue
            reply = answer(frame[:-1].decode("ascii"))
            if reply is not None:
                payload = reply.encode("ascii")
                write(bytes([STX]) + payload + (bytes([checksum(payload)]) if with_checksum else b"") + bytes([ETX]))


def serve_ethernet(port):
    listener = socket.socket()
    listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listener.bind(("127.0.0.1", port))
    listener.listen()
    while True:
        connection, _ = listener.accept()
        threading.Thread(target=serve, args=(lambda: connection.recv(256), connection.sendall, False), daemon=True).start()


def serve_serial(path):
    master, slave = os.openpty()
    tty.setraw(slave, termios.TCSANOW)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    try:
        serve(lambda: os.read(master, 256), lambda data: os.write(master, data), True)
    finally:
        os.remove(path)


def main():
    parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    parser.add_argument("--port", type=int, required=True, help="TCP port on 127.0.0.1 for the Ethernet link")
    parser.add_argument("--serial", help="path to link the serial line's GUI end at, e.g. /dev/ttyUSB9")
    options = parser.parse_args()
    if options.serial:
        threading.Thread(target=serve_serial, args=(options.serial,), daemon=True).start()
    print("power supply stand-in on 127.0.0.1:%d%s" % (options.port, " and " + options.serial if options.serial else ""), flush=True)
    serve_ethernet(options.port)


if __name__ == "__main__":
    main()
