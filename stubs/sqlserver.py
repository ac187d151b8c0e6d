# Stand-in for SQL Server: a small TDS listener that hands each statement to SQLite.
# It answers only what System.Data.SqlClient sends for this site: PRELOGIN (no TLS), LOGIN7 (any
# login), SQL batches and sp_executesql calls with integer and nvarchar parameters.
# Usage: python3 sqlserver.py DBFILE SCHEMA; DBFILE is made from SCHEMA when it is missing.
import os, socket, socketserver, sqlite3, struct, sys

COLLATION = b"\x09\x04\xd0\x00\x34"


def bvarchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def done(status, cmd, count):
    return b"\xfd" + struct.pack("<HHQ", status, cmd, count)


class Connection(socketserver.BaseRequestHandler):
    def handle(self):
        db = sqlite3.connect(sys.argv[1], isolation_level=None)
        data = b""
        while True:
            head = self.request.recv(8, socket.MSG_WAITALL)
            if len(head) < 8:
                return
            data += self.request.recv(struct.unpack(">H", head[2:4])[0] - 8, socket.MSG_WAITALL)
            if head[1] & 1:
                self.send(self.answer(head[0], data, db))
                data = b""

    def send(self, data):
        for i in range(0, len(data), 4088):
            part = data[i:i + 4088]
            self.request.sendall(struct.pack(">BBHHBB", 4, i + 4088 >= len(data), len(part) + 8, 0, 1, 0) + part)

    def answer(self, kind, data, db):
        if kind == 0x12:  # PRELOGIN: VERSION, and ENCRYPTION not supported
            return b"\x00\x00\x0b\x00\x06\x01\x00\x11\x00\x01\xff" + b"\x0f\x00\x00\x00\x00\x00\x02"
        if kind == 0x10:  # LOGIN7: LOGINACK for TDS 7.4, the collation, DONE
            ack = b"\x01\x74\x00\x00\x04" + bvarchar("sqlite") + b"\x0f\x00\x00\x00"
            return token(0xAD, ack) + token(0xE3, b"\x07\x05" + COLLATION + b"\x00") + done(0, 0, 0)
        start = struct.unpack("<I", data[:4])[0]  # past ALL_HEADERS
        if kind == 0x01:
            return self.run(db, data[start:].decode("utf-16-le"), {})
        pos, values = start + 6, []  # RPC: 0xFFFF, proc id 10 (sp_executesql), option flags
        while pos < len(data):
            name = data[pos + 1:pos + 1 + 2 * data[pos]].decode("utf-16-le")
            pos += 2 + 2 * data[pos]
            if data[pos] == 0x26:  # INTN
                size = data[pos + 2]
                value = int.from_bytes(data[pos + 3:pos + 3 + size], "little", signed=True) if size else None
                pos += 3 + size
            else:  # NVARCHAR
                size = struct.unpack("<H", data[pos + 8:pos + 10])[0]
                value = None if size == 0xFFFF else data[pos + 10:pos + 10 + size].decode("utf-16-le")
                pos += 10 + size % 0xFFFF
            values.append((name[1:], value))
        return self.run(db, values[0][1], dict(values[2:]))

    def run(self, db, sql, parameters):
        try:
            cursor = db.execute(sql, parameters)
            rows = cursor.fetchall()
        except Exception as error:
            message = str(error).encode("utf-16-le")
            body = struct.pack("<IBBH", 50000, 1, 16, len(message) // 2) + message
            return token(0xAA, body + bvarchar("sqlite") + bvarchar("") + struct.pack("<I", 1)) + done(2, 0, 0)
        if cursor.description is None:
            return done(0x10, 0, max(cursor.rowcount, 0))
        columns = list(zip(*rows)) or [()] * len(cursor.description)
        numbers = [any(v is not None for v in c) and all(v is None or isinstance(v, int) for v in c) for c in columns]
        out = b"\x81" + struct.pack("<H", len(numbers))
        for (name, *_), number in zip(cursor.description, numbers):
            out += struct.pack("<IH", 0, 1) + (b"\x26\x08" if number else b"\xe7\x40\x1f" + COLLATION) + bvarchar(name)
        for row in rows:
            out += b"\xd1"
            for value, number in zip(row, numbers):
                if value is None:
                    out += b"\x00" if number else b"\xff\xff"
                elif number:
                    out += b"\x08" + struct.pack("<q", value)
                else:
                    text = str(value).encode("utf-16-le")
                    out += struct.pack("<H", len(text)) + text
        return out + done(0x10, 0xC1, len(rows))


if __name__ == "__main__":
    if not os.path.exists(sys.argv[1]):
        with open(sys.argv[2]) as schema:
            sqlite3.connect(sys.argv[1]).executescript(schema.read())
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer(("localhost", 1433), Connection).serve_forever()
