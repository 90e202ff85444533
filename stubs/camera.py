#!/usr/bin/env python3
"""Stand-in for the camera (a device): answers the register protocol on a pseudo-terminal.

Usage: camera.py LINK [INITIAL_VALUES]

It opens a pseudo-terminal, links its device at LINK and answers each command ending in CR:
"ADDR,VALUE" (hex) stores VALUE and answers ACK CR; "ADDR,RQ" answers the stored value in hex
and CR; anything else answers NAK CR. Registers start at 0, or as INITIAL_VALUES sets them:
one "address=value" a line, the value a number or a quoted text that fills one register a
character. Like the camera, it keeps the WOI position and size registers per area number, keeps
only the bank number of a WOI bank write (bit 7 asks for a save into that bank), and in each
pixel-defect block a data write fills the entry at the address register and moves it on by one,
a data read gives that entry, 1 written to the save register ends the block at the address
register and 129 clears the block.
"""
import os
import sys
import tty

ACK, NAK, CR = b"\x06", b"\x15", b"\r"
WOI_AREA_NUMBER, WOI_AREA_REGISTERS, WOI_BANK = 193, range(194, 202), 203
PIXDEF_BLOCKS = {212: (208, 211), 468: (464, 467), 724: (720, 723)}  # data: (address, save)
PIXDEF_SAVES = {save: data for data, (_, save) in PIXDEF_BLOCKS.items()}
PIXDEF_SAVE, PIXDEF_RESET = 1, 129


class Camera:
    def __init__(self):
        self.registers = {}
        self.woi = {}
        self.pixdef = {data: {} for data in PIXDEF_BLOCKS}

    def read(self, address):
        if address in WOI_AREA_REGISTERS:
            return self.woi.get((self.registers.get(WOI_AREA_NUMBER, 0), address), 0)
        if address in PIXDEF_BLOCKS:
            entry = self.registers.get(PIXDEF_BLOCKS[address][0], 0)
            return self.pixdef[address].get(entry, 0xFFFFFFFF)
        return self.registers.get(address, 0)

    def write(self, address, value):
        if address in WOI_AREA_REGISTERS:
            self.woi[(self.registers.get(WOI_AREA_NUMBER, 0), address)] = value
        elif address in PIXDEF_BLOCKS:
            address_register = PIXDEF_BLOCKS[address][0]
            entry = self.registers.get(address_register, 0)
            self.pixdef[address][entry] = value
            self.registers[address_register] = entry + 1
        else:
            if address in PIXDEF_SAVES and value == PIXDEF_RESET:
                self.pixdef[PIXDEF_SAVES[address]].clear()
            elif address in PIXDEF_SAVES and value == PIXDEF_SAVE:
                block = PIXDEF_SAVES[address]
                end = self.registers.get(PIXDEF_BLOCKS[block][0], 0)
                for entry in [entry for entry in self.pixdef[block] if entry >= end]:
                    del self.pixdef[block][entry]
            if address == WOI_BANK:
                value &= 0x7F
            self.registers[address] = value

    def answer(self, command):
        try:
            address, value = command.decode("ascii").split(",")
            address = int(address, 16)
            if value == "RQ":
                return b"%X" % self.read(address) + CR
            self.write(address, int(value, 16) & 0xFFFFFFFF)
            return ACK + CR
        except ValueError:
            return NAK + CR

    def load(self, path):
        with open(path, encoding="utf-8") as lines:
            for line in lines:
                if "=" not in line:
                    continue
                address, value = (part.strip() for part in line.split("=", 1))
                address = int(address, 0)
                if value.startswith('"'):
                    for offset, character in enumerate(value.strip('"')):
                        self.write(address + offset, ord(character))
                else:
                    self.write(address, int(value, 0) & 0xFFFFFFFF)


def main():
    link = sys.argv[1]
    camera = Camera()
    if len(sys.argv) > 2:
        camera.load(sys.argv[2])

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)

    pending = b""
    while True:
        pending += os.read(master, 4096)
        while CR in pending:
            command, pending = pending.split(CR, 1)
            os.write(master, camera.answer(command))


if __name__ == "__main__":
    main()
