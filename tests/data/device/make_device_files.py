#!/usr/bin/env python3
"""Writes the sample device files of this folder and ../ds300.csv.

Run:  python3 make_device_files.py      (standard library only; output is deterministic)

Files (the formats as the program's own readers take them):

RECORDS.log  (FileOperation/DS500LogDecoder.cs) - binary, little-endian, one entry pair per recording:
    start entry  u16 0xFFF1, u16 52 (entry length), i32 record ID, i32 start (seconds since
                 1970-01-01, device local time), 8 bytes file name (UTF-8, NUL padded, ".dat" is
                 added by the reader), 32 bytes comment (UTF-8, NUL padded)           = 52 bytes
    end entry    u16 0xFFF2 (0xFFF3 reads the same), u16 12, i32 end (seconds), i32 record count
                                                                                       = 12 bytes
<name>.dat   (FileOperation/decode.cs, DatItem.cs, DatRecInfo.cs, DatSysInfo.cs) - a UTF-8 text
             header, one element per line (CRLF), then binary records:
    <REC0001>                                   first line, one of the supported file tags
    <RECINFO COMM="..."/>                       each attribute group on its own line, because
    <RECINFO IPR="60" RID="1" T32="65F00B00"/>  decode.ParseDat keeps only the last group it
    <RECINFO DATE="12.03.2024" TIME="08:00:00"/>  finds on a line (IPR decimal, RID/T32 hex)
    <SYSINFO HN="..." SN="..." HW="..." SW="..." BRAND="..."/>
    <ITEMS>
    <ITEM0 CH="0" SC="0" TYP="0x0600" UTYP="14" UNAM="m³/h"/>   unit element: attribute order
    <ITEM0 CNAM="..." VNAM="..."/>                               CH, SC, TYP, UTYP, UNAM; name
    ...                                                          element: CNAM, VNAM
    </ITEMS>
    then per record: b"<R=" + u8 length + payload + b"\\r\\n", payload =
        i32 checksum, i32 time (seconds since 1970-01-01), one 4-byte value per item
        (float32, or int32 when bit 7 of UTYP is set), length = (items + 2) * 4,
        checksum = -(1437227685 + time + sum of the value words as int32), wrapping at 32 bits.
    The trailing CRLF matters: decode only reads a record when at least one byte follows it.
    Attribute values hold no blanks, '&', '<', '>', quotes (ParseToXml turns blanks into U+00A0).

ds300.csv    (ImportDS300Data.cs) - windows-1252, ';'-separated, CRLF, 9 header lines, then
             "dd.MM.yyyy HH:mm:ss.fff;<value>;..." rows with decimal commas. No field count above
             that of the TIME line, no trailing ';', no blank line after the data.
"""

import math
import os
import random
import struct
from datetime import datetime, timedelta

HERE = os.path.dirname(os.path.abspath(__file__))
CSTAG = 1437227685
EPOCH = datetime(1970, 1, 1)


def unix(dt):
    """Seconds since 1970-01-01 of a naive (device local) time, as the readers count them."""
    return int((dt - EPOCH).total_seconds())


def i32(v):
    v &= 0xFFFFFFFF
    return v - 0x100000000 if v & 0x80000000 else v


# --------------------------------------------------------------------------- recordings

class Item:
    def __init__(self, ch, sc, typ, utyp, unam, cnam, vnam, dword=False):
        self.ch, self.sc, self.typ, self.unam, self.cnam, self.vnam = ch, sc, typ, unam, cnam, vnam
        self.dword = dword
        self.utyp = utyp | (0x80 if dword else 0)

    def unit_line(self):
        return '<ITEM{n} CH="%d" SC="%d" TYP="0x%04X" UTYP="%d" UNAM="%s"/>' % (
            self.ch, self.sc, self.typ, self.utyp, self.unam)

    def name_line(self):
        return '<ITEM{n} CNAM="%s" VNAM="%s"/>' % (self.cnam, self.vnam)


# Sensor type word: high byte E_SENSOR_TYPE (6 = SDI, 3 = 4-20 mA), low byte sub type.
# Unit indexes from Modbus/MBConsts.cs E_UNIT_IDX: 1 °C, 14 m³/h, 24 m³, 38 bar.
RECORDINGS = [
    dict(
        record_id=1, file_name="M0001", tag="<REC0001>",
        comment="Compressor room A", start=datetime(2024, 3, 12, 8, 0, 0), interval=60, count=240,
        host="DS500-HallA", serial="20231001", hw="1.02", sw="2.15", brand="DS500",
        items=[
            Item(0, 0, 0x0600, 14, "m³/h", "FlowSensorA", "Flow"),
            Item(0, 1, 0x0600, 24, "m³", "FlowSensorA", "Consumption", dword=True),
            Item(1, 0, 0x0300, 38, "bar", "PressureA", "Pressure"),
        ],
        seed=1,
    ),
    dict(
        record_id=2, file_name="M0002", tag="<REC0003>",
        comment="Compressor room B", start=datetime(2024, 3, 13, 6, 30, 0), interval=120, count=150,
        host="DS500-HallB", serial="20231002", hw="1.02", sw="2.15", brand="DS500",
        items=[
            Item(0, 0, 0x0600, 14, "m³/h", "FlowSensorB", "Flow"),
            Item(0, 2, 0x0600, 1, "°C", "FlowSensorB", "Temperature"),
            Item(2, 0, 0x0300, 38, "bar", "PressureB", "Pressure"),
        ],
        seed=2,
    ),
]


def samples(rec):
    """Per record: (time, [values]) with plausible compressed-air behaviour."""
    rnd = random.Random(rec["seed"])
    out = []
    counter = 125000 if rec["record_id"] == 1 else 0
    consumed = float(counter)
    pressure = 7.0
    for k in range(rec["count"]):
        t = rec["start"] + timedelta(seconds=k * rec["interval"])
        hours = k * rec["interval"] / 3600.0
        # demand: a slow shift profile plus load/unload swings of the compressor
        flow = 180.0 + 60.0 * math.sin(hours / 4.0 * math.pi) + 25.0 * math.sin(k / 7.0) + rnd.uniform(-6, 6)
        flow = max(flow, 0.0)
        consumed += flow * rec["interval"] / 3600.0
        # pressure falls while flow is high, swings between ~6.3 and ~7.5 bar
        pressure = 7.6 - 0.004 * flow + 0.15 * math.sin(k / 5.0) + rnd.uniform(-0.03, 0.03)
        temp = 21.0 + 3.0 * math.sin(hours / 3.0 * math.pi) + rnd.uniform(-0.2, 0.2)
        vals = []
        for it in rec["items"]:
            if it.vnam == "Flow":
                vals.append(round(flow, 2))
            elif it.vnam == "Consumption":
                vals.append(int(consumed))
            elif it.vnam == "Pressure":
                vals.append(round(pressure, 3))
            elif it.vnam == "Temperature":
                vals.append(round(temp, 2))
        out.append((t, vals))
    return out


def dat_bytes(rec, rows):
    start = rows[0][0]
    lines = [
        rec["tag"],
        '<RECINFO COMM="%s"/>' % rec["comment"].replace(" ", "_"),
        '<RECINFO IPR="%d" RID="%X" T32="%08X"/>' % (rec["interval"], rec["record_id"], unix(start)),
        '<RECINFO DATE="%s" TIME="%s"/>' % (start.strftime("%d.%m.%Y"), start.strftime("%H:%M:%S")),
        '<SYSINFO HN="%s" SN="%s" HW="%s" SW="%s" BRAND="%s"/>' % (
            rec["host"], rec["serial"], rec["hw"], rec["sw"], rec["brand"]),
        "<ITEMS>",
    ]
    for n, it in enumerate(rec["items"]):
        lines.append(it.unit_line().replace("{n}", str(n)))
        lines.append(it.name_line().replace("{n}", str(n)))
    lines.append("</ITEMS>")
    data = bytearray(("\r\n".join(lines) + "\r\n").encode("utf-8"))

    for t, vals in rows:
        words = []
        for it, v in zip(rec["items"], vals):
            raw = struct.pack("<i", v) if it.dword else struct.pack("<f", v)
            words.append(raw)
        ts = unix(t)
        total = CSTAG + ts + sum(struct.unpack("<i", w)[0] for w in words)
        payload = struct.pack("<ii", i32(-total), ts) + b"".join(words)
        assert len(payload) == (len(rec["items"]) + 2) * 4 <= 256
        data += b"<R=" + bytes([len(payload) & 0xFF]) + payload + b"\r\n"
    return bytes(data)


def fixed(text, size):
    raw = text.encode("utf-8")
    assert len(raw) <= size, text
    return raw + b"\0" * (size - len(raw))


def records_log(entries):
    out = bytearray()
    for rec, rows in entries:
        out += struct.pack("<HHii", 0xFFF1, 52, rec["record_id"], unix(rows[0][0]))
        out += fixed(rec["file_name"], 8) + fixed(rec["comment"], 32)
        out += struct.pack("<HHii", 0xFFF2, 12, unix(rows[-1][0]), len(rows))
    return bytes(out)


# --------------------------------------------------------------------------- DS300 CSV

def ds300_csv():
    rnd = random.Random(300)
    start = datetime(2009, 4, 16, 10, 56, 26, 435000)
    n, step = 50, timedelta(minutes=1)
    end = start + step * (n - 1)

    def stamp(dt):
        return dt.strftime("%d.%m.%Y %H:%M:%S.") + "%03d" % (dt.microsecond // 1000)

    lines = [
        "DS300",
        "",
        "Description;Compressor station old",
        "Start Time;" + stamp(start),
        "End Time;" + stamp(end),
        "Sample Rate;60 s",
        "",
        "",
        "TIME;1:Flow(m³/h);2:Pressure(bar);3:Temperature(°C)",
    ]
    for k in range(n):
        flow = 95.0 + 30.0 * math.sin(k / 6.0) + rnd.uniform(-3, 3)
        pressure = 7.2 - 0.005 * flow + rnd.uniform(-0.05, 0.05)
        temp = 22.0 + 1.5 * math.sin(k / 15.0) + rnd.uniform(-0.1, 0.1)
        row = [stamp(start + step * k), "%.2f" % flow, "%.3f" % pressure, "%.1f" % temp]
        lines.append(";".join(c.replace(".", ",") if i else c for i, c in enumerate(row)))
    return ("\r\n".join(lines) + "\r\n").encode("windows-1252")


def main():
    entries = [(rec, samples(rec)) for rec in RECORDINGS]
    for rec, rows in entries:
        with open(os.path.join(HERE, rec["file_name"] + ".dat"), "wb") as f:
            f.write(dat_bytes(rec, rows))
    with open(os.path.join(HERE, "RECORDS.log"), "wb") as f:
        f.write(records_log(entries))
    with open(os.path.join(HERE, os.pardir, "ds300.csv"), "wb") as f:
        f.write(ds300_csv())


if __name__ == "__main__":
    main()
