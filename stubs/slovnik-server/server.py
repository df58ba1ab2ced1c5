#!/usr/bin/env python3
# Stand-in for the dictionary's download server (slovnik.zcu.cz), which cannot be reached here.
# Not that server: a tiny HTTP server on 127.0.0.1 that serves the files below this folder by the
# request's URL path. The updater keeps its address; started with http_proxy=http://127.0.0.1:PORT,
# Mono's WebClient sends "GET http://slovnik.zcu.cz/files/slovnik_data.txt" here, which returns
# files/slovnik_data.txt (a small sample in the source format).
# Usage: server.py PORT
import http.server
import os
import sys
import urllib.parse

SLOZKA = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        cesta = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        soubor = os.path.normpath(os.path.join(SLOZKA, cesta.lstrip("/")))
        if not soubor.startswith(SLOZKA + os.sep) or not os.path.isfile(soubor):
            self.send_error(404)
            return
        with open(soubor, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
