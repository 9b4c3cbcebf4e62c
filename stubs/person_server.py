#!/usr/bin/env python3
"""Stand-in for the person server: serves GET /api/person?CCCD=... from a JSON file.

Usage: python3 person_server.py PERSONS.json [--port 8081] --key SECRET
The JSON file is a list of person objects; it is read again on every request.
"""
import argparse
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit


def make_handler(persons_path, key):
    class Handler(BaseHTTPRequestHandler):
        def send_json(self, status, body):
            data = json.dumps(body, ensure_ascii=False).encode("utf-8")
            self.send_response(status)
            self.send_header("Content-Type", "application/json; charset=utf-8")
            self.send_header("Content-Length", str(len(data)))
            self.end_headers()
            self.wfile.write(data)

        def do_GET(self):
            url = urlsplit(self.path)
            if url.path != "/api/person":
                self.send_json(404, {"error": "not found"})
                note = "not found"
            elif self.headers.get("secretKey") != key:
                self.send_json(401, {"error": "wrong secret key"})
                note = "wrong secret key"
            else:
                cccd = parse_qs(url.query).get("CCCD", [""])[0]
                with open(persons_path, encoding="utf-8") as f:
                    persons = json.load(f)
                found = [p for p in persons if str(p.get("CCCD")) == cccd]
                self.send_json(200, {"objects": found})
                note = "%d found" % len(found)
            print("%s %s -> %s" % (self.command, self.path, note), flush=True)

        def log_message(self, format, *args):
            pass

    return Handler


def main():
    parser = argparse.ArgumentParser(description="Person server stand-in")
    parser.add_argument("persons", help="JSON file holding a list of person objects")
    parser.add_argument("--port", type=int, default=8081)
    parser.add_argument("--key", required=True, help="expected value of the secretKey header")
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), make_handler(args.persons, args.key))
    print("person server stand-in on http://127.0.0.1:%d" % args.port, file=sys.stderr, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
