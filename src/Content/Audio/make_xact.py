#!/usr/bin/env python3
"""Writes the XACT placeholder files the game loads: GameType.xgs (one category), "Wave Bank.xwb"
(one short silent 16-bit mono wave) and "Sound Bank.xsb" (a cue for every cue name the code
plays, each playing that wave; music cues loop). Run it from this folder."""
import struct

MUSIC = ["GameType_track", "track1", "track2", "track4"]
SOUNDS = ["wrap_up_track", "Menu_Left", "Menu_Right", "back_warning", "cat_start", "powerup_grab", "ships_slowdown",
          "ships_takeoff", "ships_turning", "score1", "score2", "score3", "score4"]
WAVE_BANK = b"Wave Bank"
RATE = 22050
SILENCE = bytes(RATE // 10 * 2)          # 0.1 s of 16-bit silence
ZERO_DB = 0xB4                           # volume byte for 0 dB


def settings():
    names = b"Global\0"
    header_fmt = "<IHHHIIBHHHHHHHIIIIIIIIIII"
    cats = struct.calcsize(header_fmt)
    cat_names = cats + 9
    header = struct.pack(header_fmt, 0x46534758, 0, 42, 0, 0, 0, 3, 1, 0, 0, 0, 0, 0, 0,
                         cats, cat_names + len(names), 0, 0, 0, 0, cat_names, cat_names + len(names), 0, 0, 0)
    category = struct.pack("<BHHBHBB", 0xFF, 0, 0, 0, 0, ZERO_DB, 0x02)
    return header + category + names


def wave_bank():
    fmt = 0 | (1 << 2) | (RATE << 5) | (2 << 23) | (1 << 31)
    head_size = 4 + 4 + 4 + 5 * 8
    data = struct.pack("<ii", 0, 1) + WAVE_BANK.ljust(64, b"\0") + struct.pack("<iii", 24, 0, 4)
    meta = struct.pack("<iIiiii", 0, fmt, 0, len(SILENCE), 0, len(SILENCE) // 2)
    data_off = head_size
    meta_off = data_off + len(data)
    play_off = meta_off + len(meta)
    segments = [(data_off, len(data)), (meta_off, len(meta)), (0, 0), (0, 0), (play_off, len(SILENCE))]
    out = b"WBND" + struct.pack("<ii", 46, 44)
    for off, length in segments:
        out += struct.pack("<ii", off, length)
    return out + data + meta + SILENCE


def sound_bank():
    cues = MUSIC + SOUNDS
    names = b"".join(n.encode() + b"\0" for n in cues)
    header_fmt = "<IHHHIIBHHHHBHHHIIIIIIIIII"
    head_size = struct.calcsize(header_fmt)
    bank_names = head_size
    cue_names = bank_names + 64
    complex_cues = cue_names + len(names)
    cue_size = 1 + 4 + 4 + 6
    sounds = complex_cues + cue_size * len(cues)
    sound_size = 1 + 2 + 1 + 2 + 1 + 2 + 1 + (1 + 4 + 4)
    clip_size = 1 + 4 + 2 + 2 + 2 + 1 + 1 + 4
    clips = sounds + sound_size * len(cues)
    out = struct.pack(header_fmt, 0x4B424453, 0, 43, 0, 0, 0, 1, 0, len(cues), 0, len(cues), 1,
                      len(cues), len(names), 0, 0, complex_cues, cue_names, 0, 0, 0, bank_names, 0, 0, sounds)
    out += WAVE_BANK.ljust(64, b"\0") + names
    for i, _ in enumerate(cues):
        out += struct.pack("<BIIBHHB", 0x04, sounds + sound_size * i, 0, 0xFF, 0, 0, 0)
    for i, _ in enumerate(cues):
        out += struct.pack("<BHBhBHB", 0x01, 0, ZERO_DB, 0, 0, 0, 1)
        out += struct.pack("<BII", ZERO_DB, clips + clip_size * i, 0)
    for name in cues:
        loops = 255 if name in MUSIC else 0
        out += struct.pack("<BIHHHBB4s", 1, 1, 0, 0, 0, 0, loops, b"\0" * 4)
    return out


for file_name, content in (("GameType.xgs", settings()), ("Wave Bank.xwb", wave_bank()), ("Sound Bank.xsb", sound_bank())):
    with open(file_name, "wb") as f:
        f.write(content)
