#!/usr/bin/python3
"""Stand-in for the DTU (the data terminal unit, a device) on its two serial links.

Link 1 (--dtu, default /tmp/ipic-serial/dtu-dev): the device end of the DTU cable. It answers the binary
protocol the program speaks: request  AA 55 01 CMD LEN16le payload CRC16/MODBUS-le,
reply AA 55 01 CMD STATUS LEN16le payload CRC, as the program builds and parses them in
IPICConfig/src/DeviceCmd_Collecter.cs and MainFrame.Receive.cs.
Link 2 (--vs, default /tmp/ipic-serial/vs-dev): the DTU's sensor bus, wired to the program's VS port. On
collect (0x20) it polls every enabled sensor with Modbus RTU function 03, stores a record and uploads
<dtuName>-<yyyyMMdd-HHmmss>.csv (UTC wall time of the record's timestamp) to the FTP server of its comm
parameters (0x14/0x15). Defaults: FTP 127.0.0.1:2121 (port: --ftp-port), user "dtu", password "dtu1234", dir "/data".
State (parameters, clock, frame counter, records, firmware info) lives in memory, and in --state FILE
(JSON) when given. Standard library only; run with /usr/bin/python3.
"""
import argparse, calendar, datetime, ftplib, io, json, os, re, select, struct, termios, threading, time, tty, zlib

BLOCK_SIZE = 256            # firmware block size announced in the 0x30 reply
FW_MAX = 1024 * 1024        # largest firmware image accepted by 0x31
FTP_PORT = 2121             # factory FTP port (--ftp-port)
STR = lambda s, n: s.encode('ascii')[:n].ljust(n, b'\0')
TXT = lambda b: b.split(b'\0')[0].decode('ascii', 'replace')
SETS = {0x02: 16, 0x11: 8, 0x13: 64, 0x15: 136, 0x17: 17, 0x19: 7, 0x1B: 258}     # set command: payload size
NEED = {**SETS, **{k: 0 for k in (0x01, 0x03, 0x05, 0x07, 0x0A, 0x0B, 0x10, 0x12, 0x14, 0x16, 0x18, 0x1A, 0x20,
                                       0x21, 0x30, 0x34)}, 0x04: 6, 0x06: 2, 0x0C: 6, 0x23: 11, 0x25: 3, 0x31: 50, 0x33: 2, 0x35: 2}


def crc16(data):
    c = 0xFFFF
    for x in data:
        c ^= x
        for _ in range(8):
            c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    return c


def log(msg):
    print(time.strftime('%H:%M:%S ') + msg, flush=True)


def defaults():
    """Factory parameters, keyed by their set command; the read command is the set command - 1."""
    ids = bytes(range(1, 65))
    return {0x02: STR('DTU0001', 16),
            0x11: struct.pack('<II', 1704067200, 3600),
            0x13: STR('internet', 32) + STR('', 16) + STR('', 16),
            0x15: STR('127.0.0.1', 16) + STR('127.0.0.1', 16) + STR('127.0.0.1', 32) + struct.pack('<H', FTP_PORT)
            + STR('dtu', 16) + STR('dtu1234', 16) + STR('/data', 32) + struct.pack('<IH', 30, 3),
            0x17: b'\0' + STR('', 16),
            0x19: struct.pack('<BIH', 0, 9600, 10),
            0x1B: bytes([2, 0]) + bytes([1, 1, 1] + [0] * 61) + struct.pack('<64H', *[100] * 64) + ids}


def decode_value(b):
    """Inverse of the sensor's 4-byte value: b0 = sign<<4 | hundreds, b1 = tens and units in BCD,
    b2 = tenths and hundredths in BCD, b3 = thousandths."""
    bcd = lambda x: (x >> 4) * 10 + (x & 0x0F)
    v = (b[0] & 0x0F) * 100 + bcd(b[1]) + (bcd(b[2]) * 10 + b[3]) / 1000.0
    return -v if b[0] & 0x10 else v


class Port:
    """One end of a pty pair, opened raw; reopened when the link is re-created or fails."""
    def __init__(self, path):
        self.path, self.fd, self.real = path, None, None

    def ensure(self):
        real = os.path.realpath(self.path)
        if self.fd is not None and real == self.real:
            return self.fd
        self.close()
        try:
            self.fd = os.open(self.path, os.O_RDWR | os.O_NOCTTY)
            tty.setraw(self.fd)
            self.real = real
            log('opened %s (%s)' % (self.path, real))
        except OSError:
            self.fd = None
        return self.fd

    def close(self):
        if self.fd is not None:
            try:
                os.close(self.fd)
            except OSError:
                pass
        self.fd = None

    def write(self, data):
        fd = self.ensure()
        if fd is not None:
            try:
                os.write(fd, data)
            except OSError:
                self.close()

    def read_answer(self, timeout, gap=0.1):
        """Reads one answer: waits up to timeout for the first byte, then until the Modbus frame is
        complete or the line is quiet for gap seconds."""
        fd, buf, end = self.ensure(), b'', time.time() + timeout
        while fd is not None:
            wait = end - time.time() if not buf else gap
            if wait <= 0 or not select.select([fd], [], [], wait)[0]:
                break
            try:
                buf += os.read(fd, 4096)
            except OSError:
                self.close()
                break
            if len(buf) >= 5 and ((buf[1] == 3 and len(buf) >= 5 + buf[2]) or buf[1] & 0x80):
                break
        return buf


class DTU:
    def __init__(self, args):
        self.args, self.lock, self.bus = args, threading.Lock(), threading.Lock()
        self.dtu, self.vs = Port(args.dtu), Port(args.vs)
        self.p, self.frame, self.clock_off, self.recs = defaults(), 0, 0.0, []
        self.info = {'id': 'SIM000000001', 'ver': 'V1.0.0', 'date': '2024-01-01', 'crc': 0}
        self.busy, self.upload_err, self.changed, self.config_until = False, False, False, 0
        self.fw = {'state': 0}
        if args.state and os.path.exists(args.state):
            with open(args.state) as f:
                st = json.load(f)
            self.p.update({int(k): bytes.fromhex(v) for k, v in st['p'].items()})
            self.frame, self.clock_off, self.info = st['frame'], st['clock_off'], st['info']
            self.recs = [bytearray.fromhex(r) for r in st['recs']]

    def save(self):
        if not self.args.state:
            return
        st = {'p': {k: v.hex() for k, v in self.p.items()}, 'frame': self.frame, 'clock_off': self.clock_off,
              'info': self.info, 'recs': [r.hex() for r in self.recs]}
        with open(self.args.state + '.tmp', 'w') as f:
            json.dump(st, f)
        os.replace(self.args.state + '.tmp', self.args.state)

    def now(self):
        return int(time.time() + self.clock_off)

    def comm(self):
        c = self.p[0x15]
        port, = struct.unpack_from('<H', c, 64)
        tmo, retry = struct.unpack_from('<IH', c, 130)
        return TXT(c[32:64]), port, TXT(c[66:82]), TXT(c[82:98]), TXT(c[98:130]), tmo, retry

    def detail(self):
        d = self.p[0x1B]
        return d[0], d[1], [(i, d[194 + i]) for i in range(64) if d[2 + i]]

    # ---------------- DTU link ----------------
    def reply(self, cmd, status, payload=b''):
        f = bytes([0xAA, 0x55, 0x01, cmd, status]) + struct.pack('<H', len(payload)) + payload
        f += struct.pack('<H', crc16(f))
        log('TX %02X st=%02X len=%d %s' % (cmd, status, len(payload), f.hex() if len(f) <= 64 else ''))
        self.dtu.write(f)

    def run(self):
        buf, last = bytearray(), time.time()
        while True:
            fd = self.dtu.ensure()
            if fd is None:
                time.sleep(0.5)
                continue
            if select.select([fd], [], [], 0.2)[0]:
                try:
                    data = os.read(fd, 4096)
                except OSError:
                    data = b''
                if not data:
                    self.dtu.close()
                    time.sleep(0.2)
                    continue
                buf += data
                last = time.time()
            elif buf and time.time() - last > 1.0:
                del buf[:1]     # a partial frame that never completed: resync
                last = time.time()
            while True:
                i = buf.find(b'\xaa\x55\x01')
                if i < 0:
                    del buf[:max(0, len(buf) - 2)]
                    break
                del buf[:i]
                if len(buf) < 6:
                    break
                n, = struct.unpack_from('<H', buf, 4)
                if n > 2048:
                    del buf[:1]
                    continue
                if len(buf) < 8 + n:
                    break
                frame = bytes(buf[:8 + n])
                del buf[:8 + n]
                self.handle(frame)

    def handle(self, frame):
        cmd, pl = frame[3], frame[6:-2]
        log('RX %02X len=%d %s' % (cmd, len(pl), frame.hex() if len(frame) <= 64 else ''))
        if crc16(frame[:-2]) != struct.unpack('<H', frame[-2:])[0]:
            return self.reply(cmd, 0x06)
        if self.config_until > time.time():
            self.config_until = time.time() + 300       # config mode lasts 300 s after the last command
        with self.lock:
            st, out = self.dispatch(cmd, pl)
        self.reply(cmd, st, out)

    def dispatch(self, cmd, pl):
        if cmd not in NEED and cmd not in (0x32, 0x40):
            return 0x01, b''
        if cmd in NEED and len(pl) != NEED[cmd]:
            return 0x07, b''
        if cmd == 0x01:
            i = self.info
            return 0x00, self.p[0x02] + STR(i['id'], 12) + STR(i['ver'], 16) + STR(i['date'], 10) + struct.pack('<I', i['crc'])
        if cmd in SETS:
            if not self.valid(cmd, pl):
                return 0x02, b''
            self.p[cmd], self.changed = bytes(pl), True
            self.save()
            return 0x00, b''
        if cmd + 1 in SETS:
            return 0x00, self.p[cmd + 1]
        if cmd == 0x0A:
            state = 0 if self.config_until > time.time() else 1
            self.config_until = time.time() + 300
            return 0x00, struct.pack('<BH', state, 300)
        if cmd == 0x07:     # state (2 while upgrading), supply 12000 mV (external), CSQ 99 = unknown (no modem)
            return 0x00, struct.pack('<BHBI', 2 if self.fw['state'] in (1, 2, 3, 4) else 0, 12000, 99, 0)
        if cmd == 0x05:
            self.config_until, self.fw = 0, {'state': 0}
            return 0x00, b''
        if cmd == 0x06:
            if pl != b'\x5a\xa5':
                return 0x02, b''
            self.p, self.frame, self.config_until, self.fw = defaults(), 0, 0, {'state': 0}
            self.save()
            return 0x00, b''
        if cmd == 0x03:
            t = time.gmtime(self.now())
            return 0x00, bytes([(t.tm_year - 2000) & 0xFF, t.tm_mon, t.tm_mday, t.tm_hour, t.tm_min, t.tm_sec])
        if cmd == 0x04:
            try:
                t = datetime.datetime(2000 + pl[0], *pl[1:6])
            except ValueError:
                return 0x02, b''
            self.clock_off = calendar.timegm(t.timetuple()) - time.time()
            self.save()
            return 0x00, b''
        if cmd == 0x0B:
            return 0x00, struct.pack('<I', self.frame)
        if cmd == 0x0C:
            if pl[:2] != b'\xaa\x55':
                return 0x02, b''
            self.frame, = struct.unpack_from('<I', pl, 2)
            self.save()
            return 0x00, b''
        if cmd == 0x20:
            return self.collect()
        if cmd == 0x21:
            if self.busy:
                return 0x04, b''
            if self.upload_err:
                self.upload_err = False
                return 0x09, b''
            new = sum(1 for r in self.recs if not r[36])
            return 0x00, struct.pack('<IIIIH', 1024, 0, len(self.recs), new, 0)
        if cmd == 0x23:
            return self.page(pl)
        if cmd == 0x25:
            if pl[1:] != b'\xaa\x55' or pl[0] > 1:
                return 0x02, b''
            if pl[0] == 0:
                self.recs, self.frame = [], 0
            else:
                for r in self.recs:
                    r[36] = 1
            self.save()
            return 0x00, b''
        if cmd == 0x40:
            return self.passthrough(pl)
        return self.firmware(cmd, pl)

    def valid(self, cmd, pl):
        try:
            if cmd == 0x02:
                name = pl.rstrip(b'\0')
                return len(name) > 0 and all(32 <= c <= 126 for c in name)
            if cmd == 0x11:
                return 60 <= struct.unpack_from('<I', pl, 4)[0] <= 604800
            if cmd == 0x15:
                port, = struct.unpack_from('<H', pl, 64)
                tmo, retry = struct.unpack_from('<IH', pl, 130)
                return port > 0 and 10 <= tmo <= 600 and 1 <= retry <= 10 and pl[98:99] == b'/'
            if cmd == 0x17:
                return pl[0] in (0, 1)
            if cmd == 0x19:
                return 1 <= struct.unpack_from('<H', pl, 5)[0] <= 120
            if cmd == 0x1B:
                return pl[0] <= 3 and pl[1] <= 1 and all(pl[2 + i] in (0, 1) and (not pl[2 + i] or 1 <= pl[194 + i] <= 247)
                                                           for i in range(64))
        except struct.error:
            return False
        return True

    # ---------------- records ----------------
    def collect(self):
        if self.busy:
            return 0x04, b''
        dtype, order, sensors = self.detail()
        if not sensors:
            return 0x02, b''
        bitmap = bytearray(8)
        for ch, _ in sensors:
            bitmap[ch // 8] |= 1 << (ch % 8)
        ts, fid, sysst = self.now(), self.frame, 0x40 if self.changed else 0
        self.frame += 1
        self.busy, self.upload_err, self.changed = True, False, False
        head = (self.p[0x02], ts, fid, dtype, order, bytes(bitmap))
        threading.Thread(target=self.collect_worker, args=(head, sensors, sysst), daemon=True).start()
        return 0x00, struct.pack('<16sIIBB8sB', *head, sysst)

    def poll(self, sid, cnt):
        req = bytes([sid, 3, 0, 0, 0, cnt])
        req += struct.pack('<H', crc16(req))
        fd = self.vs.ensure()
        if fd is None:
            return None
        termios.tcflush(fd, termios.TCIFLUSH)
        self.vs.write(req)
        a = self.vs.read_answer(self.args.sensor_timeout)
        log('sensor %d: sent %s got %s' % (sid, req.hex(), a.hex() or '-'))
        if len(a) != 5 + 2 * cnt or a[:3] != bytes([sid, 3, 2 * cnt]) or crc16(a[:-2]) != struct.unpack('<H', a[-2:])[0]:
            return None
        return decode_value(a[3:7]), decode_value(a[7:11]), decode_value(a[27:31]) if cnt == 14 else None

    def collect_worker(self, head, sensors, sysst):
        name, ts, fid, dtype, order, bitmap = head
        has_l, has_t = dtype in (0, 3), dtype in (2, 3)
        with self.bus:
            vals = [self.poll(sid, 14 if has_t else 4) for _, sid in sensors]
        cols = []          # per sensor: list of (axis, text)
        for (ch, _), v in zip(sensors, vals):
            f = (lambda x: '%.3f' % x) if v else (lambda x: '888.888')
            c = [('X', f(v and v[0])), ('Y', f(v and v[1]))]
            c += [('L', '666.666')] if has_l else []
            c += [('T', f(v and v[2]))] if has_t else []
            cols.append([('%d_%s' % (ch + 1, a), t) for a, t in c])
        if order == 0:
            cols = [list(x) for x in zip(*cols)]
        flat = [x for c in cols for x in c]
        data = ','.join(t for _, t in flat).encode('ascii')
        sysst |= 0x10 if None in vals else 0
        rec = bytearray(struct.pack('<H16sIIBB8sBHB', 40 + len(data), name, ts, fid, dtype, order, bitmap, 0, len(data), sysst) + data)
        with self.lock:
            self.recs.append(rec)
            self.save()
        stamp = time.strftime('%Y%m%d-%H%M%S', time.gmtime(ts))
        fname = '%s-%s.csv' % (TXT(name), stamp)
        csv = 'dtu,datetime,count,total,%s\r\n%s,%s,%d,%d,%s\r\n' % (
            ','.join(h for h, _ in flat), TXT(name), time.strftime('%Y-%m-%d %H:%M:%S', time.gmtime(ts)), fid,
            len(sensors), data.decode())
        ok = self.upload(fname, csv.encode('ascii'))
        with self.lock:
            if ok:
                rec[36] = 1
                self.save()
            self.upload_err, self.busy = not ok, False

    def upload(self, fname, content):
        host, port, user, pw, folder, tmo, retry = self.comm()
        for attempt in range(max(1, retry)):
            try:
                with ftplib.FTP() as ftp:
                    ftp.connect(host, port, timeout=tmo)
                    ftp.login(user, pw)
                    for part in [x for x in folder.split('/') if x]:
                        try:
                            ftp.cwd(part)
                        except ftplib.error_perm:
                            ftp.mkd(part)
                            ftp.cwd(part)
                    ftp.storbinary('STOR ' + fname, io.BytesIO(content))
                log('uploaded %s to ftp://%s:%d%s' % (fname, host, port, folder))
                return True
            except (OSError, ftplib.Error) as e:
                log('upload %s try %d failed: %s' % (fname, attempt + 1, e))
                time.sleep(1)
        return False

    def page(self, pl):
        mode, maxc, start, _baud = struct.unpack('<BHII', pl)
        if mode > 1 or not 1 <= maxc <= 100:
            return 0x02, b''
        match = [i for i, r in enumerate(self.recs) if mode == 0 or not r[36]]
        todo = [i for i in match if i >= start]
        out, body = [], b''
        for i in todo[:maxc]:
            if len(body) + len(self.recs[i]) > 60000:
                break
            out.append(i)
            body += bytes(self.recs[i])
        left = len(todo) - len(out)
        nxt = out[-1] + 1 if out and left else 0
        return 0x00, struct.pack('<IHII', len(match), len(out), left, nxt) + body

    def passthrough(self, pl):
        if not pl:
            return 0x02, b''
        if not self.bus.acquire(blocking=False):
            return 0x04, b''
        try:
            fd = self.vs.ensure()
            if fd is not None:
                termios.tcflush(fd, termios.TCIFLUSH)
            self.vs.write(pl)
            a = self.vs.read_answer(max(1.0, self.args.sensor_timeout))
        finally:
            self.bus.release()
        log('pass-through sent %s got %s' % (pl.hex(), a.hex() or '-'))
        return (0x00, a) if a else (0x05, b'')

    # ---------------- firmware upgrade ----------------
    def firmware(self, cmd, pl):
        fw = self.fw
        if cmd == 0x30:
            ok = not self.busy
            if ok:
                self.fw = {'state': 1}
            i = self.info
            return 0x00, struct.pack('<BH', 0 if ok else 1, BLOCK_SIZE) + STR(i['ver'], 16) + STR(i['date'], 10) + struct.pack('<I', i['crc'])
        if cmd == 0x31:
            ver, date = pl[:16].rstrip(b'\0'), TXT(pl[16:26])
            size, crc = struct.unpack_from('<II', pl, 26)
            code = 0
            if fw['state'] != 1:
                code = 255
            elif not ver or not all(32 <= c <= 126 for c in ver):
                code = 1
            elif [int(x) for x in re.findall(rb'\d+', ver)] < [int(x) for x in re.findall(r'\d+', self.info['ver'])]:
                code = 2
            else:
                try:
                    datetime.datetime.strptime(date, '%Y-%m-%d')
                except ValueError:
                    code = 3
            if not code and not 1 <= size <= FW_MAX:
                code = 4
            elif not code and self.args.fw_key and pl[34:50] != bytes.fromhex(self.args.fw_key):
                code = 5
            if not code:
                padded = (size + 3) // 4 * 4
                self.fw = {'state': 2, 'ver': ver.decode(), 'date': date, 'size': size, 'crc': crc,
                           'buf': bytearray(padded), 'next': 0, 'rx': 0}
            return 0x00, bytes([1 if code else 0, code])
        if cmd == 0x32:
            if len(pl) < 4:
                return 0x07, b''
            idx, n = struct.unpack_from('<HH', pl)
            if fw['state'] != 2:
                return 0x00, struct.pack('<HB', idx, 255)
            buf, off = fw['buf'], idx * BLOCK_SIZE
            if off >= len(buf) or idx > fw['next']:
                code = 1
            elif n != min(BLOCK_SIZE, len(buf) - off) or len(pl) != 4 + n:
                code = 2
            else:
                code, buf[off:off + n] = 0, pl[4:]
                if idx == fw['next']:
                    fw['next'], fw['rx'] = idx + 1, fw['rx'] + n
            return 0x00, struct.pack('<HB', idx, code)
        if cmd == 0x33:
            if pl != b'\x5a\xa5' or fw['state'] != 2:
                return 0x00, bytes([1, 255])
            fw['state'] = 3
            if fw['rx'] != len(fw['buf']):
                code = 2
            elif zlib.crc32(bytes(fw['buf'][:fw['size']])) != fw['crc']:
                code = 1
            else:
                code = 0
                self.info.update(ver=fw['ver'], date=fw['date'], crc=fw['crc'])
                self.save()
            fw['state'] = 6 if code else 5
            log('firmware image %s: %d bytes, result %d' % (fw['ver'], fw['size'], code))
            return 0x00, bytes([1 if code else 0, code])
        if cmd == 0x34:
            total, rx = len(fw.get('buf', b'')), fw.get('rx', 0)
            return 0x00, struct.pack('<BBBII', fw['state'], rx * 100 // total if total else 0, 0, rx, total)
        if pl != b'\xa5\x5a':       # 0x35 cancel
            return 0x02, b''
        self.fw = {'state': 0}
        return 0x00, b''


def main():
    ap = argparse.ArgumentParser(description='Stand-in for the DTU device (see the top of this file).')
    ap.add_argument('--dtu', default='/tmp/ipic-serial/dtu-dev', help='device end of the DTU cable pty')
    ap.add_argument('--vs', default='/tmp/ipic-serial/vs-dev', help='device end of the sensor bus pty')
    ap.add_argument('--state', help='JSON file to keep the state across runs')
    ap.add_argument('--sensor-timeout', type=float, default=0.5, help='seconds to wait for each sensor')
    ap.add_argument('--ftp-port', type=int, default=FTP_PORT, help='factory FTP port of the comm parameters')
    ap.add_argument('--fw-key', help='16-byte hex key the firmware upgrade must carry (default: not checked)')
    args = ap.parse_args()
    globals()['FTP_PORT'] = args.ftp_port
    log('DTU stand-in: dtu=%s vs=%s state=%s' % (args.dtu, args.vs, args.state))
    DTU(args).run()


if __name__ == '__main__':
    main()
