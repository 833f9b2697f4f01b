#!/usr/bin/env python3
"""Stand-in for the race results server that the Update menu downloads from.

Serves stubs/F1_2008.dat for a GET whose path ends in /download/F1_2008.dat, 404 otherwise,
on 127.0.0.1 at the port of the first argument (default 8008). The program reaches it as its
HTTP proxy: http_proxy=http://127.0.0.1:8008 mono src/bin/Debug/net48/F1.exe
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "F1_2008.dat")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if not self.path.endswith("/download/F1_2008.dat"):
            self.send_error(404)
            return
        with open(DATA, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8008
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
