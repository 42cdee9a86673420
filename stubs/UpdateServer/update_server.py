#!/usr/bin/env python3
# Stand-in for the maker's update server (not reachable here): a small HTTP proxy on this
# machine's loopback (localhost, i.e. 127.0.0.1). The program asks its proxy (Options: "Proxy
# Server / Port") for its version file (.../version.txt); this answers that request with the
# version given on the command line, as plain text without a line end. Any other request gets 404.
# Written from the program's update check (FormMain BackgroundWorkerCheckForUpdates_DoWork).
#
#   python3 stubs/UpdateServer/update_server.py VERSION [PORT]      (PORT defaults to 8080)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class VersionProxy(BaseHTTPRequestHandler):
    def do_GET(self):
        # A proxy is sent the whole address: GET http://server/path/version.txt?r=... HTTP/1.1
        if urlsplit(self.path).path.endswith("/version.txt"):
            self.send_response(200)
            body = VERSION.encode("ascii")
        else:
            self.send_response(404)
            body = b"not found"
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    VERSION = sys.argv[1]
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8080
    HTTPServer(("localhost", port), VersionProxy).serve_forever()
