#!/usr/bin/env python3
"""Supplier feed stand-in: the suppliers' servers are not reachable here, so this loopback server
serves the sample feeds and images beside it. "{{HOST}}" in a text file becomes this server's own
address. It also answers as an HTTP proxy (http_proxy=http://127.0.0.1:PORT), serving a request for
http://HOST/PATH from the folder HOST/PATH here, as for the Wadima stock list whose address the code
fixes. Usage: server.py [PORT [FOLDER]]  (defaults: 18080, this script's folder)."""
import http.server
import os
import sys
import urllib.parse

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 18080
ROOT = os.path.abspath(sys.argv[2] if len(sys.argv) > 2 else os.path.dirname(os.path.abspath(__file__)))
TYPES = {".xml": "application/xml; charset=utf-8", ".json": "application/json; charset=utf-8",
         ".html": "text/html; charset=utf-8", ".txt": "text/plain; charset=utf-8", ".jpg": "image/jpeg"}


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = url.path
        if url.hostname not in (None, "127.0.0.1", "localhost"):
            path = "/" + url.hostname + path
        file = os.path.normpath(os.path.join(ROOT, urllib.parse.unquote(path).lstrip("/")))
        kind = TYPES.get(os.path.splitext(file)[1])
        if not file.startswith(ROOT + os.sep) or not os.path.isfile(file) or kind is None:
            self.send_error(404)
            return
        with open(file, "rb") as f:
            body = f.read()
        if not kind.startswith("image/"):
            body = body.replace(b"{{HOST}}", f"http://127.0.0.1:{PORT}".encode())
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        sys.stderr.write("feeds: " + format % args + "\n")


http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
