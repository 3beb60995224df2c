#!/usr/bin/env python3
"""STAND-IN (not part of the program): the vehicle controller board.

The Inverter program monitors a vehicle controller board (drive inverter, charger, PackMaster
and its BMS boards) over TCP/IP and an RS485 drive node. That board is a device we do not have;
this script answers in its place so every window of the program can be driven here. Start it
before the program (start.sh does both).

  TCP/IP: listens on 127.0.0.1:14139 (one client at a time). A frame is type, length in words,
          then the words, all 16-bit big-endian. The board talks first (status about twice a
          second) and answers requests, writes, user commands, echo, scope and EEPROM frames.
  RS485:  makes a pseudo-terminal and links its slave at PATH (default ./COM1, where Mono opens
          the program's default port name) and answers as the drive node.

Every reply is computed from this board's own state and from what the program sent. The word
layouts follow the program's Update*/Send* methods; the enum numbers are those of
ICEManTypes.cs and DataTypes.cs. Nothing of the program's own code is used.

Usage: python3 board_standin.py [--port 14139] [--serial ./COM1] [--node 128] [-v]
"""
import argparse
import math
import os
import select
import signal
import socket
import struct
import sys
import threading
import time
import tty

# RS485 frame (as RS485Interface.cs states it): SOF, address, command, length (words), words
# hi/lo, check lo/hi, CR, LF. The node answers with the same command; a bad check is answered with
# SEND_LRC_ERROR, and SEND_LRC_ERROR from the host gets the last answer again.
RS485_SOF = 0x3A
RS485_CR, RS485_LF = 0x0D, 0x0A


def rs485_check(body):
    """LRC over address, command, length and data bytes: two's complement of their 16-bit sum."""
    return (-sum(body)) & 0xFFFF


# TCPIPMessageType
SEND_USER_COMMAND, SET_SCOPE_MODE, REQUEST_INFORMATION, ACKNOWLEDGE_ERROR = 16, 17, 20, 21
SEND_SCOPE_DATA, SEND_ERROR_STATUS, SEND_TCPIP_STATUS, SEND_ICEMAN_STATUS = 32, 33, 34, 35
SEND_CHARGER_STATUS, SEND_CHARGER_SETTINGS, SEND_CHARGER_CALIBRATION = 48, 49, 50
SEND_PACKMASTER_STATUS, SEND_PACKMASTER_SETTINGS, SEND_PACKMASTER_CALIBRATION = 64, 65, 66
SEND_BMS_BOARD_DATA, SEND_BMS_CELL_DATA, SEND_BMS_PUMP_DATA, SEND_BMS_GAIN_DATA = 67, 68, 69, 70
SET_BMS_UNIQUE_ID, SET_BMS_ADDRESS_ID, SET_BMS_THRESHOLDS, SET_BMS_BIAS_GAIN = 71, 72, 73, 74
SEND_DRIVE_STATUS, SEND_DRIVE_SETTINGS, SEND_DRIVE_CALIBRATION, SEND_DRIVE_CONFIGURATION = 80, 81, 82, 83
SEND_HALLSENSOR_ANGLES = 88
SEND_EEPROM_DATA, WRITE_EEPROM_DATA, SEND_EEPROM_STATUS = 112, 113, 114
ECHO_MESSAGE = 128
# UserCommandType
(SAMPLE_ADC_OFFSETS, SAMPLE_ACI_OFFSETS, RECORD_ADC_OFFSETS, ENTER_CONNECT_MODE,
 ENTER_STANDBY_MODE) = 1, 2, 3, 4, 5
START_LV_CHARGING, STOP_LV_CHARGING, RUN_GND_FAULT_TEST, SET_PACK_CHARGE_LEVEL = 7, 8, 9, 10
SET_PERIPHERAL_STATE, START_EEPROM_UPDATE, FINISH_EEPROM_UPDATE, POLL_BMS_BOARDS = 18, 22, 23, 32
# RequestDataType
(DRIVE_SETTINGS_DATA, DRIVE_CALIBRATION_DATA, BMS_SYSTEM_DATA, CHARGER_SETTINGS_DATA,
 CHARGER_CALIBRATION_DATA, PACKMASTER_SETTINGS_DATA, PACKMASTER_CALIBRATION_DATA) = range(1, 8)
# DriveSystemStatus / ChargerStatus / PackMasterStatus (shared numbering)
MEASURE_OFFSETS, MEASURE_CURRENT_OFFSETS, MEASURE_VOLTAGE_OFFSETS, RECORD_OFFSETS = 2, 3, 4, 5
DRIVE_STANDBY, DRIVE_CHARGE, DRIVE_ACTIVE = 6, 7, 8
CHARGER_STANDBY, CHARGER_MODE, PACKMASTER_ACTIVE = 6, 7, 6
SYSTEM_ERROR, FIRMWARE_UPDATE = 12, 13
# PMChargerStatus, BatteryStatus, UtilityStatus, EngineControlStatus, ErrorStatus
PM_CHARGER_STANDBY, PM_CHARGER_ACTIVE = 2, 3
BATTERY_CONNECTED, BATTERY_CHARGING, BATTERY_DISCHARGING = 2, 3, 4
UTILITY_NORMAL = 1
ENGINE_IDLE, ROTOR_DRIVE = 0, 2
NO_ERROR, VOLTAGE_OUT_OF_RANGE = 0, 13
# ScopeModeType -> (channel ScopeDataType, scale) x3, and whether hall states come as a 4th chunk
SCOPE_OFF, ONE_SHOT_CAPTURE = 0, 6
HALL_STATE_DATA = 21
SCOPE_CHANNELS = {
    1: ([(4, 10), (5, 10), (6, 10)], True),       # leg A/B/C voltage
    2: ([(1, 10), (2, 10), (3, 10)], True),       # leg A/B/C current
    3: ([(7, 1), (8, 1), (10, 10)], True),        # motor power, motor current, HV bus voltage
    4: ([(25, 1), (8, 1), (9, 10)], True),        # current reference, motor current, feedback
    5: ([(18, 1), (19, 1), (20, 1)], True),       # test logs A/B/C
    6: ([(1, 10), (2, 10), (3, 10)], True),       # one shot of the leg currents
    7: ([(32, 100), (33, 100), (34, 1000)], False),  # LV pack charge, current, voltage
    8: ([(10, 10), (11, 1000), (15, 1)], False),  # HV bus voltage, current, charge power
}
SCOPE_POINTS = 200
# RS485CommandType
GET_HARDWARE_STATUS, GET_OPERATING_DATA, SEND_LRC_ERROR, GET_TCPIP_STATUS, RESET_ERROR = 4, 5, 6, 8, 9
RS485_UNKNOWN = 0xF0

MAX_WRITE = 2048     # the program reads 2048 bytes at a time and never joins a split frame
WRITE_GAP = 0.01     # pause after each frame


def r(x):
    return int(math.floor(x + 0.5))


def s16(v):
    """A value as the signed word the wire carries (wraps like a C cast)."""
    v = int(v) & 0xFFFF
    return v - 0x10000 if v & 0x8000 else v


def u16(v):
    return int(v) & 0xFFFF


def lohi(v):
    """A 32-bit value as two words, low word first."""
    v = int(v) & 0xFFFFFFFF
    return [v & 0xFFFF, v >> 16]


class Board:
    """The board's whole state; every frame it sends is built from here."""

    def __init__(self):
        self.lock = threading.RLock()
        self.t0 = time.time()
        self.error, self.error_value, self.error_time = NO_ERROR, 0, 0.0
        self.drive_mode, self.charger_mode, self.pm_mode = DRIVE_ACTIVE, CHARGER_STANDBY, PACKMASTER_ACTIVE
        self.saved_modes = None           # modes to return to after a firmware update
        self.pending = []                 # (time, attribute, value): modes that end by themselves
        self.pm_charger = PM_CHARGER_STANDBY
        self.peripherals = [0] * 16
        self.lv_ah, self.hv_ah = 28.0, 72.0
        self.ac_joules = self.dc_joules = self.coulombs = 0.0
        self.last_tick = time.time()
        # drive settings: the words of SEND_DRIVE_SETTINGS (DriveSettingsRecord(true) scaled)
        self.drive_settings = [1999, 6180, 4000, 4000, 3200, 64, 0, 50, 0, 0, 0, 0, 500, 500, 20, 40, 0, 250]
        self.drive_hw = [1, 0, 1, 0, 1, 0, 1, 0, 4500, 5500, 3700, 3000, 1300]
        self.flash_writes = 0
        # drive calibration, by name: offsets in counts, gains as the reply's words
        self.dcal = dict(DCBusVoltageOffset=100, LegAVoltageOffset=2048, LegBVoltageOffset=2048,
                         LegCVoltageOffset=2048, LegACurrentOffset=2048, LegBCurrentOffset=2048,
                         LegCCurrentOffset=2048, ThrottleLevelOffset=100, BrakePressureOffset=100,
                         ExtTempOffset=100, Aux1CurrentOffset=100, Aux2CurrentOffset=100,
                         Aux3CurrentOffset=100, Aux4CurrentOffset=100, IntTempOffset=100,
                         LegATempOffset=100, KTY2TempOffset=3970, KTY1TempOffset=3970,
                         LegBTempOffset=100, LegCTempOffset=100,
                         DCBusVoltageGain=10775, LegAVoltageGain=10100, LegBVoltageGain=10100,
                         LegCVoltageGain=10100, LegACurrentGain=3196, LegBCurrentGain=3196,
                         LegCCurrentGain=3196, ThrottleLevelGain=100, BrakePressureGain=100,
                         ExtTempGain=3756, Aux1CurrentGain=10000, Aux2CurrentGain=10000,
                         Aux3CurrentGain=10000, Aux4CurrentGain=10000, IntTempGain=3756,
                         KTY2TempGain=1579, KTY1TempGain=1579, LegATempGain=970,
                         LegBTempGain=970, LegCTempGain=970)
        self.dcal_default = dict(self.dcal)
        # charger: settings words, calibration offsets (counts) and gains (reply words)
        self.charger_settings = [1000, 50, 1000, 3600, 0, 3300, 2000, 2500, 48, 52]
        self.ccal = dict(UtilityCurrentOffset=2048, UtilityVoltageOffset=2048, DCBusVoltageOffset=100,
                         ChargeCurrentOffset=100, ChargeVoltageOffset=100, HeatsinkTempOffset=100,
                         InternalTempOffset=100, UtilityCurrentGain=8000, UtilityVoltageGain=10000,
                         DCBusVoltageGain=10000, ChargeCurrentGain=10000, ChargeVoltageGain=7500,
                         HeatsinkTempGain=376, InternalTempGain=376)
        self.ccal_default = dict(self.ccal)
        # PackMaster: settings words, calibration
        self.pm_settings = [40, 50, 12500, 100, 1000, 15000, 3360, 100, 25, 1000, 4000]
        self.pcal = dict(ChargeCurrentOffset=100, LVPackCurrentOffset=100, HVLinkCurrentOffset=100,
                         HVPackVoltageOffset=100, HVPackCurrentOffset=100, ChargeVoltageOffset=100,
                         FaultMonitorOffset=100, IntTempSensorOffset=550, ChargeCurrentGain=7266,
                         LVPackCurrentGain=4993, HVLinkCurrentGain=8951, HVLinkVoltageGain=10776,
                         HVPackCurrentGain=31960, ChargeVoltageGain=4061, FaultMonitorGain=1472,
                         IntTempSensorGain=3756)
        self.pcal_default = dict(self.pcal)
        # BMS boards: four boards of five cells
        self.boards = []
        for i in range(4):
            self.boards.append(dict(uid=[0x10 + i, 0x20 + i, 0x30, 0x40], address=i + 1, cells=5,
                                    version=(1, 2), bias=[0] * 8, gain=[12300] * 8,
                                    sbias=[655] * 4, sgain=[3125] * 4, threshold=36000))
        self.eeprom = bytearray(b'\xff' * 65536)
        self.scope_mode, self.scope_phase = SCOPE_OFF, 0.0
        # link counters (the same numbers go out over TCP/IP and RS485)
        self.rx_frames = self.rx_bytes = self.bad_frames = 0
        self.connected = False
        self.queue_len = 0

    # ---- simulated measurements -------------------------------------------------------------
    def now(self):
        return time.time() - self.t0

    def set_error(self, code, value):
        self.error, self.error_value, self.error_time = code, value, self.now()
        if code != NO_ERROR and self.charger_mode != FIRMWARE_UPDATE:
            self.charger_mode = SYSTEM_ERROR

    def clear_error(self):
        self.error, self.error_value = NO_ERROR, 0
        if self.charger_mode == SYSTEM_ERROR:
            self.charger_mode = CHARGER_STANDBY

    def transient(self, attr, mode, seconds):
        """A mode that lasts a moment (e.g. measuring offsets), then returns to `back`."""
        if getattr(self, attr) == FIRMWARE_UPDATE:
            return
        back = next((p[2] for p in self.pending if p[1] == attr), getattr(self, attr))
        self.pending = [p for p in self.pending if p[1] != attr] + [(time.time() + seconds, attr, back)]
        setattr(self, attr, mode)

    def advance(self):
        """Moves the board's clocks: ends transient modes, integrates meters."""
        t = time.time()
        dt, self.last_tick = t - self.last_tick, t
        for item in [p for p in self.pending if p[0] <= t]:
            self.pending.remove(item)
            if getattr(self, item[1]) != FIRMWARE_UPDATE:
                setattr(self, item[1], item[2])
        c = self.charger()
        self.ac_joules += c['ac_power'] * dt
        self.dc_joules += c['bat_power'] * dt
        self.coulombs += c['bat_i'] * dt
        p = self.packmaster()
        self.lv_ah = min(self.pm_settings[0], max(0.0, self.lv_ah + p['lv_current'] * dt / 3600.0))
        self.hv_ah = min(self.pm_settings[7], max(0.0, self.hv_ah - p['hv_current'] * dt / 3600.0))

    def g(self, cal, default, name):
        """Measurement scale from a calibration gain: 1.0 at the default gain."""
        return cal[name] / float(default[name]) if default[name] else 1.0

    def drive(self):
        t = self.now()
        running = self.drive_mode == DRIVE_ACTIVE and self.charger_mode != CHARGER_MODE
        throttle = max(0.0, 35 + 30 * math.sin(t / 7.0)) if running else 0.0
        brake = max(0.0, 20 * math.sin(t / 7.0 + math.pi)) if running else 0.0
        rpm = min(self.drive_settings[2], 40.0 * throttle + 150 * math.sin(t / 2.3)) if running else 0.0
        rpm = max(0.0, rpm)
        motor_current = min(self.drive_settings[3] / 10.0, 1.2 * throttle + 3 * abs(math.sin(t))) if running else 0.0
        bus_v = (self.drive_settings[17] / 10.0 + 305 - 0.05 * motor_current) * self.g(self.dcal, self.dcal_default, 'DCBusVoltageGain')
        motor_v = bus_v * 0.7 * rpm / max(1.0, self.drive_settings[2]) + (2.0 if running else 0.0)
        power = motor_current * motor_v * 1.5
        freq = rpm / 60.0 * 4
        return dict(throttle=throttle * self.g(self.dcal, self.dcal_default, 'ThrottleLevelGain'),
                    brake=brake * self.g(self.dcal, self.dcal_default, 'BrakePressureGain'),
                    rpm=rpm, freq=freq, motor_current=motor_current * self.g(self.dcal, self.dcal_default, 'LegACurrentGain'),
                    motor_v=motor_v, emf=self.drive_settings[5] / 100.0 * rpm * 2 * math.pi / 60,
                    bus_v=bus_v, bus_i=power / bus_v if bus_v else 0.0, power=power,
                    temps=[22 + 2 * math.sin(t / 30), 31 + 3 * math.sin(t / 25), 45 + 8 * math.sin(t / 40),
                           44 + 8 * math.sin(t / 41)],
                    legs=[50 + 6 * math.sin(t / 20 + k) for k in range(3)],
                    phases=[motor_v * (0.98 + 0.02 * math.sin(t + k)) for k in range(3)],
                    aux=[(0.25 if self.peripherals[k] else 0.0) + 0.01 * (k + 1) for k in range(4)],
                    running=running)

    def charger(self):
        t = self.now()
        charging = self.charger_mode == CHARGER_MODE
        ac_v = (230 + 3 * math.sin(t / 11)) * self.g(self.ccal, self.ccal_default, 'UtilityVoltageGain')
        bat_v = (325 + 0.2 * self.hv_ah / 10 + (4 if charging else 0)) * self.g(self.ccal, self.ccal_default, 'ChargeVoltageGain')
        max_i = self.charger_settings[2] / 100.0
        bat_i = min(max_i, self.charger_settings[0] / bat_v) * (0.9 + 0.1 * math.sin(t / 3)) if charging else 0.0
        bat_i *= self.g(self.ccal, self.ccal_default, 'ChargeCurrentGain')
        bat_p = bat_v * bat_i
        ac_p = bat_p / 0.93 if charging else 4.0
        return dict(charging=charging, ac_v=ac_v, ac_i=ac_p / ac_v, ac_power=ac_p, freq=50 + 0.05 * math.sin(t / 5),
                    link_v=bat_v + (12 if charging else 0), bat_v=bat_v, bat_i=bat_i, bat_power=bat_p,
                    int_temp=28 + 4 * math.sin(t / 33) + (6 if charging else 0),
                    hs_temp=30 + 5 * math.sin(t / 27) + (15 if charging else 0))

    def packmaster(self):
        t = self.now()
        lv_charging = self.pm_charger == PM_CHARGER_ACTIVE
        charge_i = min(self.pm_settings[4] / 100.0, 6 + math.sin(t / 4)) if lv_charging else 0.0
        charge_i *= self.g(self.pcal, self.pcal_default, 'ChargeCurrentGain')
        lv_current = charge_i - 1.5 - 0.5 * math.sin(t / 6)
        d = self.drive()
        hv_current = d['bus_i'] - self.charger()['bat_i']
        return dict(lv_charging=lv_charging, charge_i=charge_i, lv_current=lv_current,
                    charge_v=(13.2 + (0.6 if lv_charging else 0)) * self.g(self.pcal, self.pcal_default, 'ChargeVoltageGain'),
                    hv_current=hv_current, hv_v=d['bus_v'] * self.g(self.pcal, self.pcal_default, 'HVLinkVoltageGain'),
                    link_i=2.0 + 0.5 * math.sin(t / 3), drive_power=d['power'],
                    fault=(500 + 250 * math.sin(t / 4)) * self.g(self.pcal, self.pcal_default, 'FaultMonitorGain'),
                    temp=33 + 2 * math.sin(t / 50))

    def cell_volts(self, b, k):
        """The voltage a cell reports: its true voltage through the board's bias and gain."""
        t = self.now()
        true_v = 3.60 + 0.05 * math.sin(t / 9.0 + 0.7 * k + 1.3 * b['address']) + 0.01 * k
        if self.pm_charger == PM_CHARGER_ACTIVE:
            true_v += 0.04
        return true_v * b['gain'][k] / 12300.0 + b['bias'][k] / 10000.0

    # ---- frames the board sends (type, words) ------------------------------------------------
    def f_drive_status(self):
        d = self.drive()
        hall = int(self.now() * 7) % 6 + 1 if d['running'] else 0
        control = sum(1 << k for k in range(8) if self.peripherals[k]) | ((1 if d['running'] else 0) << 10)
        encoder = hall | ((1 if d['rpm'] > 0 else 0) << 9)
        w = [self.drive_mode, self.error, ROTOR_DRIVE if d['running'] else ENGINE_IDLE, control, encoder,
             r(d['brake'] * 100), r(d['throttle'] * 100), u16(r(d['freq'] * 100)), u16(r(d['rpm'] * 10)),
             r(d['emf'] * 10), r(d['power'] / max(1.0, d['rpm'] * 2 * math.pi / 60)),
             r(d['motor_current'] * 10), r(d['motor_v'] * 10)]
        w += [r(a * 1000) for a in d['aux']] + lohi(r(d['power']))
        w += [r(d['bus_i'] * 10), r(d['bus_v'] * 10)]
        w += [r(x * 100) for x in d['temps'] + d['legs']] + [r(x * 10) for x in d['phases']]
        return SEND_DRIVE_STATUS, w

    def f_charger_status(self):
        c = self.charger()
        w = [self.charger_mode, self.error, BATTERY_CHARGING if c['charging'] else BATTERY_CONNECTED,
             UTILITY_NORMAL, r(c['ac_power']), r(c['ac_i'] * 100), r(c['ac_v'] * 10), u16(r(c['freq'] * 1000)),
             r(c['link_v'] * 10), r(c['bat_power']), r(c['bat_i'] * 100), r(c['bat_v'] * 10),
             r(c['int_temp'] * 100), r(c['hs_temp'] * 100)]
        w += lohi(self.ac_joules) + lohi(self.dc_joules) + lohi(self.coulombs)
        return SEND_CHARGER_STATUS, w

    def f_packmaster_status(self):
        p = self.packmaster()
        t = self.now()
        w = [self.pm_mode, self.error, self.pm_charger] + lohi(self.lv_ah * 3600000) + lohi(self.hv_ah * 3600000)
        w += [r(12600 + 200 * math.sin(t / 8)), r(12500 + 150 * math.sin(t / 9)),
              r(12700 if self.drive_mode == DRIVE_ACTIVE else 0), 12650, r(p['fault'] * 10), r(p['hv_v'] * 10)]
        w += lohi(r(p['hv_current'] * 1000)) + lohi(r(p['drive_power']))
        w += [r(p['lv_current'] * 100), r(p['charge_i'] * 100), r(p['charge_v'] * 1000),
              r(p['link_i'] * 1000), r(p['hv_v'] * 10), r(p['temp'] * 100)]
        return SEND_PACKMASTER_STATUS, w

    def f_cells(self):
        w = [len(self.boards)]
        t = self.now()
        for b in self.boards:
            v = [self.cell_volts(b, k) for k in range(b['cells'])]
            w += [b['address'], b['cells'], u16(r(sum(v) * 1000))] + [u16(r(x * 10000)) for x in v]
            temps = [24 + 3 * math.sin(t / 15 + b['address'] + k) for k in range(4)]
            w += [u16(r((x * b['sgain'][k] / 3125.0 + (b['sbias'][k] - 655) / 100.0) * 100)) for k, x in enumerate(temps)]
        return SEND_BMS_CELL_DATA, w

    def f_pumps(self):
        w = [len(self.boards)]
        for b in self.boards:
            w += [b['address'], b['cells']]
            for k in range(b['cells']):
                over = self.cell_volts(b, k) * 10000 - b['threshold']
                w.append(min(100, r(over / 10)) if over > 0 else 0)
        return SEND_BMS_PUMP_DATA, w

    def f_board_data(self):
        w = [len(self.boards)]
        for i, b in enumerate(self.boards):
            u = b['uid']
            w += [u[0] | (u[1] << 8), u[2] | (u[3] << 8), b['address'], i, b['cells']] + list(b['version'])
        return SEND_BMS_BOARD_DATA, w

    def f_gain_data(self):
        w = [len(self.boards)]
        for b in self.boards:
            w += [b['address'], b['cells']]
            for k in range(b['cells']):
                w += [b['bias'][k], b['gain'][k]]
            for k in range(4):
                w += [b['sbias'][k], b['sgain'][k]]
        return SEND_BMS_GAIN_DATA, w

    def f_iceman_status(self):
        t = self.now()
        lt = time.localtime()
        cpu = 35 + 20 * math.sin(t / 12)
        return SEND_ICEMAN_STATUS, [1, 2, 3, r(cpu - 12), r(cpu + 15), r(cpu), int(t * 100) & 0x7FFF,
                                    lt.tm_sec, lt.tm_min, lt.tm_hour,
                                    r(5000 + 30 * math.sin(t / 5)), r(12050 + 80 * math.sin(t / 7))]

    def tcpip_words(self):
        return [3 if self.connected else 0, self.queue_len, 0, self.rx_frames, 0, 0, 0, 0, 0,
                self.bad_frames, self.rx_frames, 0, self.bad_frames, self.bad_frames, self.rx_bytes]

    def f_tcpip_status(self):
        return SEND_TCPIP_STATUS, self.tcpip_words()

    def f_hall_angles(self):
        t = self.now()
        fwd = [r((30 + 60 * k + 1.5 * math.sin(t / 10 + k)) * 10) for k in range(6)]
        rev = [r((210 + 60 * k + 1.5 * math.sin(t / 10 + k)) % 360 * 10) for k in range(6)]
        return SEND_HALLSENSOR_ANGLES, fwd + rev

    def f_error_status(self):
        return SEND_ERROR_STATUS, [self.error, self.error_value, r(self.now() - self.error_time),
                                   ROTOR_DRIVE if self.drive()['running'] else ENGINE_IDLE]

    def f_drive_settings(self):
        return SEND_DRIVE_SETTINGS, list(self.drive_settings)

    def f_drive_config(self):
        return SEND_DRIVE_CONFIGURATION, self.drive_hw + [self.flash_writes]

    DRIVE_CAL_REPLY = ['DCBusVoltageOffset', 'LegAVoltageOffset', 'LegBVoltageOffset', 'LegCVoltageOffset',
                       'LegACurrentOffset', 'LegBCurrentOffset', 'LegCCurrentOffset', 'ThrottleLevelOffset',
                       'BrakePressureOffset', 'ExtTempOffset', 'Aux1CurrentOffset', 'Aux2CurrentOffset',
                       'Aux3CurrentOffset', 'Aux4CurrentOffset', 'IntTempOffset', 'LegATempOffset',
                       'KTY2TempOffset', 'KTY1TempOffset', 'LegBTempOffset', 'LegCTempOffset',
                       'LegCTempGain', 'IntTempGain',
                       'DCBusVoltageGain', 'LegAVoltageGain', 'LegBVoltageGain', 'LegCVoltageGain',
                       'LegACurrentGain', 'LegBCurrentGain', 'LegCCurrentGain', 'ThrottleLevelGain',
                       'BrakePressureGain', 'ExtTempGain', 'Aux1CurrentGain', 'Aux2CurrentGain',
                       'Aux3CurrentGain', 'Aux4CurrentGain', 'LegATempGain', 'LegBTempGain',
                       'KTY2TempGain', 'KTY1TempGain']
    DRIVE_CAL_SEND = ['DCBusVoltageGain', 'LegAVoltageGain', 'LegBVoltageGain', 'LegCVoltageGain',
                      'LegACurrentGain', 'LegBCurrentGain', 'LegCCurrentGain', 'ThrottleLevelGain',
                      'BrakePressureGain', 'ExtTempGain', 'Aux1CurrentGain', 'Aux2CurrentGain',
                      'Aux3CurrentGain', 'Aux4CurrentGain', None, None, 'KTY2TempGain', 'KTY1TempGain',
                      'LegCTempGain', 'LegBTempGain', 'LegATempGain', 'IntTempGain', 'ThrottleLevelOffset',
                      'BrakePressureOffset', 'KTY2TempOffset', 'KTY1TempOffset']
    CHARGER_CAL_REPLY = ['UtilityCurrentOffset', 'UtilityVoltageOffset', 'DCBusVoltageOffset',
                         'ChargeCurrentOffset', 'ChargeVoltageOffset', 'HeatsinkTempOffset', 'InternalTempOffset',
                         'UtilityCurrentGain', 'UtilityVoltageGain', 'DCBusVoltageGain', 'ChargeCurrentGain',
                         'ChargeVoltageGain', 'HeatsinkTempGain', 'InternalTempGain']
    CHARGER_CAL_SEND = ['UtilityCurrentGain', 'UtilityVoltageGain', 'DCBusVoltageGain', 'ChargeCurrentGain',
                        'ChargeVoltageGain', 'HeatsinkTempGain', 'InternalTempGain', 'HeatsinkTempOffset',
                        'InternalTempOffset']
    PM_CAL_REPLY = {0: 'ChargeCurrentOffset', 1: 'LVPackCurrentOffset', 2: 'HVLinkCurrentOffset',
                    3: 'HVPackVoltageOffset', 4: 'HVPackCurrentOffset', 5: 'ChargeVoltageOffset',
                    14: 'FaultMonitorOffset', 15: 'IntTempSensorOffset', 16: 'ChargeCurrentGain',
                    17: 'LVPackCurrentGain', 18: 'HVLinkCurrentGain', 19: 'HVLinkVoltageGain',
                    20: 'HVPackCurrentGain', 21: 'ChargeVoltageGain', 30: 'FaultMonitorGain',
                    31: 'IntTempSensorGain'}
    PM_CAL_SEND = ['ChargeCurrentGain', 'LVPackCurrentGain', 'HVLinkCurrentGain', 'HVLinkVoltageGain',
                   'HVPackCurrentGain', 'ChargeVoltageGain', 'FaultMonitorGain', 'IntTempSensorGain',
                   'IntTempSensorOffset']

    def f_drive_cal(self):
        return SEND_DRIVE_CALIBRATION, [self.dcal[n] for n in self.DRIVE_CAL_REPLY]

    def f_charger_settings(self):
        return SEND_CHARGER_SETTINGS, list(self.charger_settings)

    def f_charger_cal(self):
        return SEND_CHARGER_CALIBRATION, [self.ccal[n] for n in self.CHARGER_CAL_REPLY]

    def f_pm_settings(self):
        return SEND_PACKMASTER_SETTINGS, list(self.pm_settings)

    def f_pm_cal(self):
        # Words the program does not read carry the measured channels' raw counts.
        w = [self.pcal[self.PM_CAL_REPLY[i]] if i in self.PM_CAL_REPLY else 2048 for i in range(32)]
        return SEND_PACKMASTER_CALIBRATION, w

    def status_frames(self):
        return [self.f_drive_status(), self.f_charger_status(), self.f_packmaster_status(),
                self.f_cells(), self.f_pumps(), self.f_iceman_status(), self.f_tcpip_status(),
                self.f_hall_angles()]

    def scope_set(self):
        """One set of SEND_SCOPE_DATA chunks for the current scope mode."""
        channels, hall = SCOPE_CHANNELS[self.scope_mode]
        d, p = self.drive(), self.packmaster()
        total = len(channels) + (1 if hall else 0)
        cycles = 2 + d['freq'] / 40.0
        start = self.scope_phase
        self.scope_phase = (self.scope_phase + 37.0) % 360.0
        frames = []

        def angle(i, shift):
            return math.radians(start + shift) + 2 * math.pi * cycles * i / SCOPE_POINTS

        for seq, (kind, scale) in enumerate(channels, 1):
            pts = []
            for i in range(SCOPE_POINTS):
                if kind in (4, 5, 6):
                    v = d['phases'][kind - 4] * 1.414 * math.sin(angle(i, -120 * (kind - 4)))
                elif kind in (1, 2, 3):
                    v = (d['motor_current'] + 2) * 1.414 * math.sin(angle(i, -120 * (kind - 1) - 20))
                elif kind in (32, 33):
                    v = p['charge_i'] + 0.2 * math.sin(angle(i, 0)) if kind == 32 else p['lv_current'] + 0.3 * math.sin(angle(i, 45))
                elif kind == 34:
                    v = p['charge_v'] + 0.05 * math.sin(angle(i, 90))
                elif kind == 10:
                    v = d['bus_v'] - 2 * math.sin(angle(i, 0))
                elif kind == 11:
                    v = p['link_i'] + 0.5 * math.sin(angle(i, 30))
                elif kind == 7:
                    v = d['power'] * (1 + 0.1 * math.sin(angle(i, 0)))
                elif kind == 8:
                    v = d['motor_current'] * (1 + 0.1 * math.sin(angle(i, 60)))
                elif kind == 25:
                    v = d['motor_current'] * 1.05
                elif kind == 9:
                    v = d['rpm'] / 10.0 + 5 * math.sin(angle(i, 0))
                elif kind == 15:
                    v = self.charger()['bat_power'] + 20 * math.sin(angle(i, 0))
                else:
                    v = 100 * math.sin(angle(i, 40 * seq)) + i % 17
                pts.append(s16(r(v * scale)))
            frames.append((SEND_SCOPE_DATA, [kind | (SCOPE_POINTS << 8), seq | (total << 8)] + pts))
        if hall:
            states = []
            for i in range(SCOPE_POINTS):
                a = angle(i, 0)
                states.append((math.sin(a) > 0) | ((math.sin(a - 2.094) > 0) << 1) | ((math.sin(a - 4.189) > 0) << 2))
            frames.append((SEND_SCOPE_DATA, [HALL_STATE_DATA | (SCOPE_POINTS << 8), total | (total << 8)] + states))
        if self.scope_mode == ONE_SHOT_CAPTURE:
            self.scope_mode = SCOPE_OFF
        return frames

    # ---- what the program sends --------------------------------------------------------------
    def handle(self, typ, w):
        """One frame from the program; returns the frames to answer with."""
        def word(i, default=0):
            return w[i] if i < len(w) else default

        if typ == REQUEST_INFORMATION:
            req = word(0)
            return {DRIVE_SETTINGS_DATA: lambda: [self.f_drive_settings()],
                    DRIVE_CALIBRATION_DATA: lambda: [self.f_drive_cal(), self.f_drive_config()],
                    BMS_SYSTEM_DATA: lambda: [self.f_board_data(), self.f_gain_data()],
                    CHARGER_SETTINGS_DATA: lambda: [self.f_charger_settings()],
                    CHARGER_CALIBRATION_DATA: lambda: [self.f_charger_cal()],
                    PACKMASTER_SETTINGS_DATA: lambda: [self.f_pm_settings()],
                    PACKMASTER_CALIBRATION_DATA: lambda: [self.f_pm_cal()]}.get(req, lambda: [])()
        if typ == SEND_DRIVE_SETTINGS and len(w) >= 18:
            self.drive_settings = w[:18]
            return [self.f_drive_settings()]
        if typ == SEND_DRIVE_CALIBRATION and len(w) >= 26:
            for i, n in enumerate(self.DRIVE_CAL_SEND):
                if n:
                    self.dcal[n] = w[i]
            return [self.f_drive_cal()]
        if typ == SEND_DRIVE_CONFIGURATION and len(w) >= 13:
            self.drive_hw = w[:13]
            self.flash_writes += 1
            return [self.f_drive_config()]
        if typ == SEND_CHARGER_SETTINGS and len(w) >= 10:
            self.charger_settings = w[:10]
            return [self.f_charger_settings()]
        if typ == SEND_CHARGER_CALIBRATION and len(w) >= 9:
            for i, n in enumerate(self.CHARGER_CAL_SEND):
                self.ccal[n] = w[i]
            return [self.f_charger_cal()]
        if typ == SEND_PACKMASTER_SETTINGS and len(w) >= 11:
            self.pm_settings = w[:11]
            return [self.f_pm_settings()]
        if typ == SEND_PACKMASTER_CALIBRATION and len(w) >= 9:
            for i, n in enumerate(self.PM_CAL_SEND):
                self.pcal[n] = w[i]
            return [self.f_pm_cal()]
        if typ == SET_BMS_UNIQUE_ID and len(w) >= 6:
            for b in self.boards:
                if b['address'] == word(0):
                    b['cells'] = max(1, min(8, word(1)))
                    b['uid'] = [x & 0xFF for x in w[2:6]]
            return [self.f_board_data()]
        if typ == SET_BMS_ADDRESS_ID and len(w) >= 3:
            if 0 <= word(0) < len(self.boards) and self.boards[word(0)]['address'] == word(1):
                self.boards[word(0)]['address'] = word(2)
            return [self.f_board_data()]
        if typ == SET_BMS_THRESHOLDS and len(w) >= 2:
            for b in self.boards:
                if b['address'] == word(0):
                    b['threshold'] = u16(word(1))
            return [self.f_pumps()]
        if typ == SET_BMS_BIAS_GAIN and len(w) >= 2:
            if 0 <= word(0) < len(self.boards):
                b, n = self.boards[word(0)], (len(w) - 10) // 2
                for k in range(min(n, 8)):
                    b['bias'][k], b['gain'][k] = w[2 + 2 * k], u16(w[3 + 2 * k])
                for k in range(4):
                    b['sbias'][k], b['sgain'][k] = u16(word(2 + 2 * n + 2 * k, 655)), u16(word(3 + 2 * n + 2 * k, 3125))
            return [self.f_gain_data()]
        if typ == SEND_USER_COMMAND:
            return self.user_command(word(0), w)
        if typ == ACKNOWLEDGE_ERROR:
            self.clear_error()
            return []
        if typ == ECHO_MESSAGE and w:
            return [(ECHO_MESSAGE, [w[0] + 1, 255 - (w[0] + 1)])] if w[0] <= 30 else []
        if typ == SET_SCOPE_MODE:
            self.scope_mode = word(0) if word(0) in SCOPE_CHANNELS else SCOPE_OFF
            return []
        if typ == WRITE_EEPROM_DATA and len(w) >= 65:
            if self.drive_mode == FIRMWARE_UPDATE:
                a = u16(w[0])
                for k in range(64):
                    if a + 2 * k + 1 < len(self.eeprom):
                        self.eeprom[a + 2 * k] = w[1 + k] & 0xFF
                        self.eeprom[a + 2 * k + 1] = (w[1 + k] >> 8) & 0xFF
            return [self.f_eeprom_status()]
        if typ == SEND_EEPROM_DATA and w:
            a = u16(w[0])
            data = self.eeprom[a:a + 64].ljust(64, b'\xff')
            return [(SEND_EEPROM_DATA, [a & 0xFF, a >> 8] + [data[2 * k] | (data[2 * k + 1] << 8) for k in range(32)])]
        return None

    def f_eeprom_status(self):
        # bit 1 write enable (only in firmware update mode), bits 2-3 block protect, bit 7 WP
        return SEND_EEPROM_STATUS, [0x02 if self.drive_mode == FIRMWARE_UPDATE else 0x80]

    def user_command(self, cmd, w):
        arg1 = w[1] if len(w) > 1 else 0
        arg2 = w[2] if len(w) > 2 else 0
        if cmd == ENTER_CONNECT_MODE:
            if self.charger_mode == CHARGER_STANDBY:
                self.charger_mode = CHARGER_MODE
                self.drive_mode = DRIVE_CHARGE if self.drive_mode == DRIVE_ACTIVE else self.drive_mode
        elif cmd == ENTER_STANDBY_MODE:
            if self.charger_mode != FIRMWARE_UPDATE:
                self.charger_mode = CHARGER_STANDBY
            if self.drive_mode == DRIVE_CHARGE:
                self.drive_mode = DRIVE_ACTIVE
        elif cmd == POLL_BMS_BOARDS:
            return [self.f_board_data()]
        elif cmd in (SAMPLE_ADC_OFFSETS, SAMPLE_ACI_OFFSETS, RECORD_ADC_OFFSETS):
            return self.offsets(cmd)
        elif cmd == START_LV_CHARGING:
            self.pm_charger = PM_CHARGER_ACTIVE
        elif cmd == STOP_LV_CHARGING:
            self.pm_charger = PM_CHARGER_STANDBY
        elif cmd == RUN_GND_FAULT_TEST:
            # The insulation monitor must read at least 500 for the test to pass.
            fault = r(self.packmaster()['fault'] * 10)
            if fault < 5000:
                self.set_error(VOLTAGE_OUT_OF_RANGE, fault)
            else:
                self.error_value, self.error_time = fault, self.now()
            return [self.f_error_status()]
        elif cmd == SET_PACK_CHARGE_LEVEL:
            level = max(0, min(100, arg2))
            if arg1 == 1:
                self.lv_ah = self.pm_settings[0] * level / 100.0
            elif arg1 == 2:
                self.hv_ah = self.pm_settings[7] * level / 100.0
        elif cmd == SET_PERIPHERAL_STATE:
            if 0 <= arg1 < len(self.peripherals):
                self.peripherals[arg1] = arg2
        elif cmd == START_EEPROM_UPDATE:
            if self.saved_modes is None:
                for _, attr, back in self.pending:
                    setattr(self, attr, back)
                self.pending = []
                self.saved_modes = (self.drive_mode, self.charger_mode, self.pm_mode)
                self.drive_mode = self.charger_mode = self.pm_mode = FIRMWARE_UPDATE
            return [self.f_eeprom_status()]
        elif cmd == FINISH_EEPROM_UPDATE:
            if self.saved_modes is not None:
                self.drive_mode, self.charger_mode, self.pm_mode = self.saved_modes
                self.saved_modes = None
        return []

    def offsets(self, cmd):
        """Measures (or records) the ADC offsets; the calibration records carry the results."""
        t = self.now()

        def sample(centre, k):
            return centre + r(6 * math.sin(t * 3.7 + k))

        if cmd == SAMPLE_ADC_OFFSETS:
            for k, n in enumerate(['DCBusVoltageOffset', 'LegAVoltageOffset', 'LegBVoltageOffset',
                                   'LegCVoltageOffset', 'ThrottleLevelOffset', 'BrakePressureOffset',
                                   'Aux1CurrentOffset', 'Aux2CurrentOffset', 'Aux3CurrentOffset',
                                   'Aux4CurrentOffset']):
                self.dcal[n] = sample(self.dcal_default[n], k)
            for k, n in enumerate(['DCBusVoltageOffset', 'ChargeCurrentOffset', 'ChargeVoltageOffset',
                                   'UtilityVoltageOffset']):
                self.ccal[n] = sample(self.ccal_default[n], k)
            for k, n in enumerate(['ChargeCurrentOffset', 'LVPackCurrentOffset', 'HVLinkCurrentOffset',
                                   'HVPackVoltageOffset', 'HVPackCurrentOffset', 'ChargeVoltageOffset',
                                   'FaultMonitorOffset']):
                self.pcal[n] = sample(self.pcal_default[n], k)
            for attr in ('drive_mode', 'charger_mode', 'pm_mode'):
                self.transient(attr, MEASURE_VOLTAGE_OFFSETS, 1.5)
        elif cmd == SAMPLE_ACI_OFFSETS:
            for k, n in enumerate(['LegACurrentOffset', 'LegBCurrentOffset', 'LegCCurrentOffset']):
                self.dcal[n] = sample(self.dcal_default[n], k)
            self.ccal['UtilityCurrentOffset'] = sample(self.ccal_default['UtilityCurrentOffset'], 5)
            for attr in ('drive_mode', 'charger_mode'):
                self.transient(attr, MEASURE_CURRENT_OFFSETS, 1.5)
        else:
            self.flash_writes += 1
            for attr in ('drive_mode', 'charger_mode', 'pm_mode'):
                self.transient(attr, RECORD_OFFSETS, 1.0)
        return [self.f_drive_cal(), self.f_charger_cal(), self.f_pm_cal()]


def encode(typ, words):
    return struct.pack('>HH%dH' % len(words), typ, len(words), *[u16(x) for x in words])


class TCPSide:
    def __init__(self, board, port, verbose):
        self.board, self.port, self.verbose = board, port, verbose
        self.out = []
        self.cond = threading.Condition()
        self.conn = None
        self.listener = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
        self.listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        self.listener.bind(('127.0.0.1', port))
        self.listener.listen(1)

    def log(self, text):
        if self.verbose:
            sys.stderr.write('board: %s\n' % text)

    def send(self, frames):
        with self.cond:
            self.out.extend(frames)
            self.board.queue_len = len(self.out)
            self.cond.notify()

    def serve(self):
        while True:
            conn, peer = self.listener.accept()
            conn.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
            self.log('program connected from %s:%d' % peer)
            with self.cond:
                self.out = []
                self.conn = conn
            with self.board.lock:
                self.board.connected = True
            writer = threading.Thread(target=self.writer, args=(conn,), daemon=True)
            writer.start()
            self.reader(conn)
            with self.cond:
                self.conn = None
                self.cond.notify()
            with self.board.lock:
                self.board.connected = False
                self.board.scope_mode = SCOPE_OFF
            conn.close()
            self.log('program disconnected')

    def unread(self, conn):
        """Bytes the program has not read yet (its socket's rx_queue in /proc/net/tcp), so that
        what waits for its next read, with the next frame, never passes MAX_WRITE."""
        try:
            host, port = conn.getpeername()[:2]
            key = '%08X:%04X' % (struct.unpack('<I', socket.inet_aton(host))[0], port)
            with open('/proc/net/tcp') as table:
                for line in table:
                    fields = line.split()
                    if fields[1] == key:
                        return int(fields[4].split(':')[1], 16)
        except (OSError, ValueError, IndexError):
            pass
        return 0

    def writer(self, conn):
        while True:
            with self.cond:
                while not self.out and self.conn is conn:
                    self.cond.wait(0.5)
                if self.conn is not conn:
                    return
                typ, words = self.out.pop(0)
                self.board.queue_len = len(self.out)
            data = encode(typ, words)
            assert len(data) <= MAX_WRITE
            for _ in range(500):
                if self.unread(conn) + len(data) <= MAX_WRITE:
                    break
                time.sleep(0.01)
            try:
                conn.sendall(data)
            except OSError:
                return
            time.sleep(WRITE_GAP)

    def reader(self, conn):
        buf = b''
        while True:
            try:
                chunk = conn.recv(4096)
            except OSError:
                return
            if not chunk:
                return
            buf += chunk
            while len(buf) >= 4:
                typ, n = struct.unpack('>HH', buf[:4])
                if typ > 256 or n > 256:
                    with self.board.lock:
                        self.board.bad_frames += 1
                    self.log('dropped bad header type=%d length=%d' % (typ, n))
                    buf = b''
                    break
                if len(buf) < 4 + 2 * n:
                    break
                words = list(struct.unpack('>%dh' % n, buf[4:4 + 2 * n]))
                buf = buf[4 + 2 * n:]
                with self.board.lock:
                    self.board.rx_frames += 1
                    self.board.rx_bytes += 4 + 2 * n
                    replies = self.board.handle(typ, words)
                    self.log('got type %d %s -> %s' % (typ, words[:8], [f[0] for f in replies or []]))
                    if replies is None:
                        self.board.bad_frames += 1
                        replies = []
                self.send(replies)

    def ticker(self):
        tick, seen = 0, None
        while True:
            time.sleep(0.5)
            with self.board.lock:
                self.board.advance()
            with self.cond:
                if self.conn is not seen:
                    tick, seen = 0, self.conn
                if self.conn is None or len(self.out) > 200:
                    continue
            tick += 1
            with self.board.lock:
                frames = self.board.status_frames()
                if tick % 20 == 1:
                    frames.append(self.board.f_board_data())   # its own BMS poll every 10 s
                if self.board.scope_mode != SCOPE_OFF and tick % 2 == 0:
                    frames += self.board.scope_set()
            self.send(frames)


class RS485Side:
    """The drive node on a pseudo-terminal whose slave is linked at `path`."""

    def __init__(self, board, path, node, verbose):
        self.board, self.path, self.node, self.verbose = board, path, node, verbose
        self.last = None
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        name = os.ttyname(self.slave)
        if os.path.islink(path) or os.path.exists(path):
            os.remove(path)
        os.symlink(name, path)

    def log(self, text):
        if self.verbose:
            sys.stderr.write('board rs485: %s\n' % text)

    def frame(self, address, command, words):
        body = bytes([address & 0xFF, command & 0xFF, len(words) & 0xFF])
        body += b''.join(struct.pack('>H', u16(x)) for x in words)
        check = rs485_check(body)
        return bytes([RS485_SOF]) + body + bytes([check & 0xFF, check >> 8, RS485_CR, RS485_LF])

    def answer(self, address, command, words):
        b = self.board
        with b.lock:
            if command == GET_OPERATING_DATA:
                return GET_OPERATING_DATA, [b.drive_mode, b.error]
            if command == GET_HARDWARE_STATUS:
                st = b.f_iceman_status()[1]
                return GET_HARDWARE_STATUS, [st[0], st[1], st[2], st[10], st[11]]
            if command == GET_TCPIP_STATUS:
                return GET_TCPIP_STATUS, b.tcpip_words()
            if command == RESET_ERROR:
                b.clear_error()
                return RESET_ERROR, [b.drive_mode, b.error]
        return RS485_UNKNOWN, [command]

    def serve(self):
        buf, started = bytearray(), 0.0
        while True:
            ready, _, _ = select.select([self.master], [], [], 0.5)
            if not ready:
                if buf and time.time() - started > 0.5:
                    self.log('dropped a cut-short frame %s' % bytes(buf).hex())
                    buf = bytearray()
                continue
            try:
                data = os.read(self.master, 1024)
            except OSError:
                time.sleep(0.2)
                continue
            if buf and time.time() - started > 0.5:
                buf = bytearray()
            for byte in data:
                if not buf:
                    if byte != RS485_SOF:
                        continue
                    started = time.time()
                buf.append(byte)
                if len(buf) >= 4 and len(buf) == 4 + 2 * buf[3] + 4:
                    self.received(bytes(buf))
                    buf = bytearray()

    def received(self, raw):
        n = raw[3]
        body = raw[1:4 + 2 * n]
        check = raw[4 + 2 * n] | (raw[5 + 2 * n] << 8)
        address, command = raw[1], raw[2]
        if address != self.node:
            self.log('frame for node %d ignored' % address)
            return
        if check != rs485_check(body) or raw[-2:] != bytes([RS485_CR, RS485_LF]):
            reply = (SEND_LRC_ERROR, [command])
        elif command == SEND_LRC_ERROR and self.last:
            reply = self.last
        else:
            words = list(struct.unpack('>%dh' % n, raw[4:4 + 2 * n]))
            reply = self.last = self.answer(address, command, words)
        self.log('command %d -> %d %s' % (command, reply[0], reply[1]))
        os.write(self.master, self.frame(self.node, reply[0], reply[1]))


def main():
    ap = argparse.ArgumentParser(description='Stand-in for the vehicle controller board.')
    ap.add_argument('--port', type=int, default=14139)
    ap.add_argument('--serial', default='./COM1', help='path to link the RS485 pty slave at')
    ap.add_argument('--node', type=int, default=128, help='RS485 node address of the drive')
    ap.add_argument('-v', '--verbose', action='store_true')
    args = ap.parse_args()

    board = Board()
    tcp = TCPSide(board, args.port, args.verbose)
    rs485 = RS485Side(board, args.serial, args.node, args.verbose)
    for target in (tcp.ticker, rs485.serve):
        threading.Thread(target=target, daemon=True).start()
    sys.stderr.write('board stand-in: listening on 127.0.0.1:%d, RS485 at %s -> %s\n'
                     % (args.port, args.serial, os.ttyname(rs485.slave)))
    sys.stderr.flush()
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    try:
        tcp.serve()
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(args.serial):
            os.remove(args.serial)


if __name__ == '__main__':
    main()
