#!/usr/bin/env python3
"""Stand-in for the Internet and the licence server, for machines without them (named in README.md).

SE Calc reaches it as its web proxy, through Mono's http_proxy setting, with no change to the
program's code or its URLs. A plain http request, such as the program's Internet check, gets a
page back. Every https tunnel (CONNECT), such as the download of the list of licensed machines,
is refused: the licence server always refuses, so every licence check here ends in "not licensed".
It listens on 127.0.0.1 only. Usage: python3 stubs/internet.py [PORT]   (8118 if none is given)
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Internet(BaseHTTPRequestHandler):

    def do_GET(self):
        page = f"<html><body>Stand-in for {self.path}</body></html>".encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(page)))
        self.end_headers()
        self.wfile.write(page)

    def do_CONNECT(self):
        self.send_error(403, "The licence server refuses this machine")


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8118), Internet).serve_forever()
