#!/usr/bin/env python3
"""Stand-in for the Firebase Realtime Database that the version check reads, on this machine.

Serves the JSON tree of a data file over HTTP by path: GET /Program/vms-usb.json answers that node
as JSON, or null where there is none. The file is read at each request, so an edit shows at once.
Every request is logged to standard output or to --log.
"""
import argparse
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "firebase.json"))
    parser.add_argument("--port", type=int, default=9410)
    parser.add_argument("--log", help="log file (default: standard output)")
    args = parser.parse_args()
    log = open(args.log, "a", buffering=1) if args.log else sys.stdout

    class Handler(BaseHTTPRequestHandler):
        def do_GET(self):
            with open(args.data, encoding="utf-8") as data:
                node = json.load(data)
            for key in urlsplit(self.path).path.removesuffix(".json").split("/"):
                if key:
                    node = node.get(key) if isinstance(node, dict) else None
            body = json.dumps(node).encode()
            self.send_response(200)
            self.send_header("Content-Type", "application/json; charset=utf-8")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

        def log_message(self, format, *values):
            print(format % values, file=log, flush=True)

    HTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
